/*
 * Reports each entry of Paint's recent-file registry list as a record with the Paint title, which
 * LocalScanner later deletes by value name.
 */
using System.Collections.Generic;

namespace Perpetuum
{
	/// <summary>
	/// Paint's recent file list.
	/// </summary>
	public class PaintRecentScanner : LocalScanner
	{
		protected override string Title
		{
			get { return Strings.PaintRecentItem(); }
		}

		protected override void Collect(List<LocalRecords> records)
		{
			// Only this key, not its subkeys, and without its MRUList order values.
			AddRegistryValues(records, "Software\\Microsoft\\Windows\\CurrentVersion\\Applets\\Paint\\Recent File List", false);
		}
	}
}
