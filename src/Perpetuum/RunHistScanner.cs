using System.Collections.Generic;

namespace Perpetuum
{
	/// <summary>
	/// The commands typed in the Start menu's Run box.
	/// </summary>
	public class RunHistScanner : LocalScanner
	{
		protected override string Title
		{
			get { return Strings.StartRunHistoryItem(); }
		}

		protected override void Collect(List<LocalRecords> records)
		{
			AddRegistryValues(records, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\RunMRU", false);
		}
	}
}
