using System;
using System.Collections.Generic;
using System.IO;
using Setup;
using Util;

namespace Perpetuum
{
	/// <summary>
	/// The local traces of the last scan of each local scanner, kept in the program's folder so that
	/// the records view can show them in a later run.
	/// </summary>
	public static class ViewRecords
	{
		/// <summary>The local scanners, in the order of PrivacyEngine.LocalScanners.</summary>
		public enum ScannerType
		{
			const_0,
			const_1,
			const_2,
			const_3,
			const_4,
			const_5,
			const_6,
			const_7,
			const_8,
			const_9
		}

		private static readonly List<LocalRecords>[] lists = new List<LocalRecords>[10];

		public static Exception LastError { get; private set; }

		public static List<LocalRecords> WindowsTempScannerList
		{
			get { return lists[0]; }
		}

		public static List<LocalRecords> ClipboardScannerList
		{
			get { return lists[2]; }
		}

		public static List<LocalRecords> WindowsMediaScannerList
		{
			get { return lists[5]; }
		}

		public static List<LocalRecords> WordpadRecentScannerList
		{
			get { return lists[6]; }
		}

		public static List<LocalRecords> BrokenShortsScannerList
		{
			get { return lists[7]; }
		}

		public static List<LocalRecords> RecycleScannerList
		{
			get { return lists[9]; }
		}

		private static string GetPath(ScannerType type)
		{
			return Path.Combine(Helper.DocumentsFolder, "records" + (int)type + ".dat");
		}

		/// <summary>Reads the saved records of one scanner; an empty list when none were saved.</summary>
		public static void LoadFromFile(ScannerType type)
		{
			List<LocalRecords> records = new List<LocalRecords>();
			try
			{
				string path = GetPath(type);
				if (File.Exists(path))
				{
					foreach (string line in Suitcase.Load(path, false).Items)
					{
						string[] parts = line.Split('\t');
						if (parts.Length == 3)
						{
							records.Add(new LocalRecords(parts[0], parts[1], parts[2]));
						}
					}
				}
			}
			catch (Exception ex)
			{
				LastError = ex;
			}
			lists[(int)type] = records;
		}

		/// <summary>
		/// Saves, for each local scanner, the records of this run's scan, or else the records loaded
		/// before.
		/// </summary>
		public static bool Save(PrivacyEngine engine)
		{
			try
			{
				Scanner[] scanners = engine.LocalScanners;
				for (int i = 0; i < lists.Length; i++)
				{
					if (scanners[i].Scanned && scanners[i].Rezultati != null)
					{
						lists[i] = new List<LocalRecords>(scanners[i].Rezultati);
					}
					Suitcase suitcase = new Suitcase(GetPath((ScannerType)i), false);
					foreach (LocalRecords record in lists[i] ?? new List<LocalRecords>())
					{
						suitcase.Items.Add(record.Title + "\t" + record.Source + "\t" + record.Value);
					}
					suitcase.SaveContent();
				}
				return true;
			}
			catch (Exception ex)
			{
				LastError = ex;
				return false;
			}
		}
	}
}
