using System.Collections.Generic;
using Microsoft.Win32;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// Internet Explorer's saved form logins (IntelliForms Storage2 in the registry). Each value is
	/// named by a hash of its site and its data is encrypted with that site's address, so a login
	/// is known by that name.
	/// </summary>
	public class IeUserPassScanner : BrowserLoginScanner
	{
		private const string Storage = "Software\\Microsoft\\Internet Explorer\\IntelliForms\\Storage2";

		protected override List<Login> Read()
		{
			List<Login> logins = new List<Login>();
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Storage))
			{
				if (key == null)
				{
					return logins;
				}
				foreach (string name in key.GetValueNames())
				{
					logins.Add(new Login { Url = name, UserName = string.Empty, Password = string.Empty, Browser = Browsers.InternetExplorer });
				}
			}
			return logins;
		}

		protected override void Delete(List<Login> logins)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Storage, true))
			{
				if (key == null)
				{
					return;
				}
				foreach (Login login in logins)
				{
					key.DeleteValue(login.Url, false);
				}
			}
		}
	}
}
