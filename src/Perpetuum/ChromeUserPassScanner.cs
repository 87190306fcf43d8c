using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// The logins table of each Chrome profile's Login Data; passwords are unprotected for the
	/// current user.
	/// </summary>
	public class ChromeUserPassScanner : BrowserLoginScanner
	{
		protected override void Collect()
		{
			foreach (string profile in BrowserFolders.ChromeProfiles())
			{
				string path = Path.Combine(profile, "Login Data");
				foreach (object[] row in SqliteStore.Query(path, "SELECT origin_url, username_value, password_value, date_created FROM logins"))
				{
					Logins.Add(new Login
					{
						Url = row[0] as string,
						UserName = row[1] as string,
						Password = Unprotect(row[2] as byte[]),
						DateTimeCreated = BrowserFolders.FromChromeTime(row[3]),
						Browser = Browsers.Chrome
					});
				}
			}
		}

		private static string Unprotect(byte[] data)
		{
			if (data == null || data.Length == 0)
			{
				return string.Empty;
			}
			try
			{
				return Encoding.UTF8.GetString(ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser));
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		protected override void Delete(List<Login> logins)
		{
			foreach (string profile in BrowserFolders.ChromeProfiles())
			{
				foreach (Login login in logins)
				{
					SqliteStore.Execute(Path.Combine(profile, "Login Data"), "DELETE FROM logins WHERE origin_url = @p0 AND username_value = @p1", login.Url, login.UserName);
				}
			}
		}
	}
}
