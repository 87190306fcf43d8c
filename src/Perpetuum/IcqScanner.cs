using System.Collections.Generic;
using System.IO;

namespace Perpetuum
{
	/// <summary>
	/// ICQ's message archive of each account. ICQ keeps it open while it runs.
	/// </summary>
	public class IcqScanner : ImScanner
	{
		protected override IEnumerable<string> GetLogFolders()
		{
			return InProfiles(Path.Combine(AppData, "ICQ"), "archive");
		}

		/// <summary>True while ICQ runs, as its archive cannot be read or cleaned then.</summary>
		public bool HasToBeClosed()
		{
			return PrivacyEngine.IsRunning("icq");
		}
	}
}
