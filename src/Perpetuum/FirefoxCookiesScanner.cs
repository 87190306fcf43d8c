using System.Collections.Generic;
using System.IO;

namespace Perpetuum
{
	/// <summary>
	/// The moz_cookies table of each Firefox profile's cookies.sqlite.
	/// </summary>
	public class FirefoxCookiesScanner : BrowserCookieScanner
	{
		protected override void Collect()
		{
			foreach (string profile in BrowserFolders.FirefoxProfiles())
			{
				string path = Path.Combine(profile, "cookies.sqlite");
				foreach (object[] row in SqliteStore.Query(path, "SELECT id FROM moz_cookies"))
				{
					AddCookie(path, row[0]);
				}
			}
		}

		protected override void Delete(string store, List<object> cookies)
		{
			SqliteStore.ExecuteForEach(store, new string[] { "DELETE FROM moz_cookies WHERE id = @p0" }, cookies);
		}
	}
}
