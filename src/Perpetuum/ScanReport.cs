using System;
using System.IO;
using Setup;
using Util;

namespace Perpetuum
{
	/// <summary>
	/// What the last scan found in each category, kept in the program's folder for the splash report.
	/// </summary>
	public class ScanReport
	{
		private int[] sums = new int[6];

		private bool scanned;

		/// <summary>Reads the saved report; an empty report when none was saved.</summary>
		public ScanReport()
		{
			try
			{
				if (File.Exists(FilePath))
				{
					Suitcase suitcase = Suitcase.Load(FilePath, false);
					scanned = suitcase.Items.Count > 0 && Convert.ToBoolean(suitcase.Items[0]);
					for (int i = 0; i < sums.Length && i + 1 < suitcase.Items.Count; i++)
					{
						sums[i] = Convert.ToInt32(suitcase.Items[i + 1]);
					}
				}
			}
			catch (Exception ex)
			{
				LastError = ex;
			}
		}

		private static string FilePath
		{
			get { return Path.Combine(Helper.DocumentsFolder, "scanreport.dat"); }
		}

		public Exception LastError { get; private set; }

		public string SumUserPass
		{
			get { return sums[0].ToString(); }
		}

		public string SumProfile
		{
			get { return sums[1].ToString(); }
		}

		public string SumBrowser
		{
			get { return sums[2].ToString(); }
		}

		public string SumImHist
		{
			get { return sums[3].ToString(); }
		}

		public string SumCookies
		{
			get { return sums[4].ToString(); }
		}

		public string SumLocalFiles
		{
			get { return sums[5].ToString(); }
		}

		public string TotalSum
		{
			get { return GetTotal().ToString(); }
		}

		public bool NothingFound
		{
			get { return GetTotal() == 0; }
		}

		public bool NothingScanned
		{
			get { return !scanned; }
		}

		/// <summary>When the report was last saved after a scan; a zero date when nothing was scanned.</summary>
		public DateTime ScanDate
		{
			get { return scanned ? File.GetLastWriteTime(FilePath) : new DateTime(0L); }
		}

		private int GetTotal()
		{
			int total = 0;
			foreach (int sum in sums)
			{
				total += sum;
			}
			return total;
		}

		/// <summary>Takes the engine's counts of scanned items per category and saves them.</summary>
		public bool Save(PrivacyEngine engine)
		{
			try
			{
				Scanner[][] groups = new Scanner[][] { engine.UserPassScanners, engine.ProfileScanners, engine.BrowserHistoryScanners, engine.ImHistScanners, engine.CookieScanners, engine.LocalScanners };
				scanned = false;
				for (int i = 0; i < groups.Length; i++)
				{
					sums[i] = engine.GetTotalItemCountIfScanned(groups[i]);
					foreach (Scanner scanner in groups[i])
					{
						scanned |= scanner.Scanned;
					}
				}
				Suitcase suitcase = new Suitcase(FilePath, false);
				suitcase.Items.Add(scanned.ToString());
				foreach (int sum in sums)
				{
					suitcase.Items.Add(sum.ToString());
				}
				suitcase.SaveContent();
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
