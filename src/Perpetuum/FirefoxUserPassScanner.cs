using System.Collections.Generic;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// The saved logins of Firefox's profiles.
	/// </summary>
	public class FirefoxUserPassScanner : BrowserLoginScanner
	{
		protected override List<Login> Read()
		{
			return new Firefox().ReadLogins();
		}

		protected override void Delete(List<Login> logins)
		{
			new Firefox().RemoveLogins(logins);
		}
	}
}
