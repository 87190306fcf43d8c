using System.Collections.Generic;

namespace Perpetuum
{
	/// <summary>
	/// The files and folders last used in Open and Save dialogs.
	/// </summary>
	public class FileHistoryScanner : LocalScanner
	{
		private const string ComDlg = "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\ComDlg32\\";

		protected override string Title
		{
			get { return Strings.FileHistoryItem(); }
		}

		protected override void Collect(List<LocalRecords> records)
		{
			AddRegistryValues(records, ComDlg + "OpenSaveMRU", true);
			AddRegistryValues(records, ComDlg + "OpenSavePidlMRU", true);
			AddRegistryValues(records, ComDlg + "LastVisitedMRU", false);
			AddRegistryValues(records, ComDlg + "LastVisitedPidlMRU", false);
		}
	}
}
