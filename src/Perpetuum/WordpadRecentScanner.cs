/*
 * Collects the values of WordPad's recent file list from the registry as records titled with the
 * WordPad recent item text.
 */
using System.Collections.Generic;

namespace Perpetuum
{
	/// <summary>
	/// WordPad's recent file list.
	/// </summary>
	public class WordpadRecentScanner : LocalScanner
	{
		protected override string Title
		{
			get { return Strings.WordPadRecentItem(); }
		}

		protected override void Collect(List<LocalRecords> records)
		{
			AddRegistryValues(records, "Software\\Microsoft\\Windows\\CurrentVersion\\Applets\\Wordpad\\Recent File List", false);
		}
	}
}
