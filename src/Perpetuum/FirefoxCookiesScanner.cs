using System.Collections.Generic;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// The cookies of Firefox's profiles.
	/// </summary>
	public class FirefoxCookiesScanner : BrowserCookieScanner
	{
		protected override IEnumerable<CookieWatcher> GetStores()
		{
			return new CookieWatcher[] { new Firefox() };
		}
	}
}
