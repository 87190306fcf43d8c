using System.Collections.Generic;
using System.IO;

namespace Perpetuum
{
	/// <summary>
	/// Trillian's logs of each user.
	/// </summary>
	public class TrillianScanner : ImScanner
	{
		protected override IEnumerable<string> GetLogFolders()
		{
			return InProfiles(Path.Combine(AppData, "Trillian", "users"), "logs");
		}
	}
}
