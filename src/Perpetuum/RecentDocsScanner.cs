using System;
using System.Collections.Generic;

namespace Perpetuum
{
	/// <summary>
	/// The recently opened documents: Explorer's list and the shortcuts in the Recent folder.
	/// </summary>
	public class RecentDocsScanner : LocalScanner
	{
		protected override string Title
		{
			get { return Strings.DocumentHistoryItem(); }
		}

		protected override void Collect(List<LocalRecords> records)
		{
			AddRegistryValues(records, "Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\RecentDocs", true);
			AddFiles(records, Environment.GetFolderPath(Environment.SpecialFolder.Recent), "*.lnk", false);
		}
	}
}
