using System.Collections.Generic;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// Internet Explorer's cookie files.
	/// </summary>
	public class IeCookiesScanner : BrowserCookieScanner
	{
		protected override IEnumerable<CookieWatcher> GetStores()
		{
			return new CookieWatcher[] { new InternetExplorer() };
		}
	}
}
