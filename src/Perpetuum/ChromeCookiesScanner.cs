using System.Collections.Generic;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// The cookies of each Chrome profile.
	/// </summary>
	public class ChromeCookiesScanner : BrowserCookieScanner
	{
		protected override IEnumerable<CookieWatcher> GetStores()
		{
			return BrowserFolders.ChromeProfiles().ConvertAll(chrome => (CookieWatcher)chrome);
		}
	}
}
