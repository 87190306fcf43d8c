/*
 * Collects the entries of Media Player's two registry lists, recent files first and then recent
 * addresses, as records under one title.
 */
using System.Collections.Generic;

namespace Perpetuum
{
	/// <summary>
	/// Media Player's recent files and addresses.
	/// </summary>
	public class WindowsMediaScanner : LocalScanner
	{
		protected override string Title
		{
			get { return Strings.MediaPlayerRecentItem(); }
		}

		protected override void Collect(List<LocalRecords> records)
		{
			AddRegistryValues(records, "Software\\Microsoft\\MediaPlayer\\Player\\RecentFileList", false);
			AddRegistryValues(records, "Software\\Microsoft\\MediaPlayer\\Player\\RecentURLList", false);
		}
	}
}
