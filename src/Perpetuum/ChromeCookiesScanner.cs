using System.Collections.Generic;
using System.IO;

namespace Perpetuum
{
	/// <summary>
	/// The cookies table of each Chrome profile's Cookies file.
	/// </summary>
	public class ChromeCookiesScanner : BrowserCookieScanner
	{
		protected override void Collect()
		{
			foreach (string profile in BrowserFolders.ChromeProfiles())
			{
				string path = Path.Combine(profile, "Cookies");
				if (!File.Exists(path))
				{
					path = Path.Combine(profile, "Network", "Cookies");
				}
				foreach (object[] row in SqliteStore.Query(path, "SELECT rowid FROM cookies"))
				{
					AddCookie(path, row[0]);
				}
			}
		}

		protected override void Delete(string store, List<object> cookies)
		{
			SqliteStore.ExecuteForEach(store, new string[] { "DELETE FROM cookies WHERE rowid = @p0" }, cookies);
		}
	}
}
