using System.Collections.Generic;
using System.IO;

namespace Perpetuum
{
	/// <summary>
	/// ooVoo's chat history of each user.
	/// </summary>
	public class OovooScanner : ImScanner
	{
		protected override IEnumerable<string> GetLogFolders()
		{
			return InProfiles(Path.Combine(AppData, "ooVoo Details"), "History");
		}
	}
}
