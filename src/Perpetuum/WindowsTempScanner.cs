using System.Collections.Generic;
using System.IO;

namespace Perpetuum
{
	/// <summary>
	/// The files in the user's temporary folder, which Windows keeps in the local application data.
	/// </summary>
	public class WindowsTempScanner : LocalScanner
	{
		protected override string Title
		{
			get { return Strings.WindowsTempFilesItem(); }
		}

		protected override void Collect(List<LocalRecords> records)
		{
			AddFiles(records, Path.Combine(LocalAppData, "Temp"), "*", true);
		}
	}
}
