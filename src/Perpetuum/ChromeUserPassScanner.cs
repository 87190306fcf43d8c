using System.Collections.Generic;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// The saved logins of each Chrome profile.
	/// </summary>
	public class ChromeUserPassScanner : BrowserLoginScanner
	{
		protected override List<Login> Read()
		{
			List<Login> logins = new List<Login>();
			foreach (Chrome chrome in BrowserFolders.ChromeProfiles())
			{
				logins.AddRange(chrome.ReadLogins());
			}
			return logins;
		}

		protected override void Delete(List<Login> logins)
		{
			foreach (Chrome chrome in BrowserFolders.ChromeProfiles())
			{
				chrome.RemoveLogins(logins);
			}
		}
	}
}
