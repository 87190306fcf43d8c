using System;
using System.Collections.Generic;
using System.IO;
using Util;

namespace Perpetuum
{
	/// <summary>
	/// The entries of the recycle bin: the per-user folders of $Recycle.Bin on the system drive,
	/// or the desktop trash (files with their .trashinfo notes) in the local application data.
	/// </summary>
	public class RecycleScanner : LocalScanner
	{
		protected override string Title
		{
			get { return Strings.RecycleBinItem(); }
		}

		private static string TrashFiles
		{
			get { return Path.Combine(LocalAppData, "Trash", "files"); }
		}

		protected override void Collect(List<LocalRecords> records)
		{
			List<string> folders = new List<string> { TrashFiles };
			string system = Environment.GetFolderPath(Environment.SpecialFolder.System);
			if (system.Length > 0)
			{
				folders.AddRange(ListFolders(Path.Combine(Path.GetPathRoot(system), "$Recycle.Bin")));
			}
			foreach (string folder in folders)
			{
				if (!Directory.Exists(folder))
				{
					continue;
				}
				foreach (string entry in Directory.GetFileSystemEntries(folder))
				{
					string name = Path.GetFileName(entry);
					if (!name.Equals("desktop.ini", StringComparison.OrdinalIgnoreCase))
					{
						records.Add(new LocalRecords(Title, folder, name));
					}
				}
			}
		}

		protected override void RemoveRecord(LocalRecords record)
		{
			string path = Path.Combine(record.Source, record.Value);
			if (Directory.Exists(path))
			{
				Directory.Delete(path, true);
			}
			else
			{
				FileOperation.SilentDelete(path);
			}
			if (record.Source == TrashFiles)
			{
				FileOperation.SilentDelete(Path.Combine(LocalAppData, "Trash", "info", record.Value + ".trashinfo"));
			}
		}
	}
}
