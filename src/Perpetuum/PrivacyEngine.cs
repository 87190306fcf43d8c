/*
 * Builds every scanner once and puts them into six category groups, plus Chrome and Firefox
 * groups. The six groups are flattened into AllScanners, whose order is also the order of the
 * saved counts. Scan walks the groups, raises each group's begin event, scans its ticked scanners
 * and raises its completed event with the scanned item count, then raises AllScansCompleted with
 * the total. Events go through Raise, which runs them on the owning window's thread when there is
 * one. Scan and Clean check their cancel delegates before each scanner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Util;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// Holds every scanner, grouped by category, and runs scans, cleans, history replaces,
	/// scheduled cleans and the browsers' session switch. Its files (saved results, sessions) are
	/// kept in the folder it is given.
	/// </summary>
	public partial class PrivacyEngine
	{
		private const string ResultsFile = "results.dat";

		/// <summary>
		/// Null for the engine built by the parameterless constructor, which then neither saves nor
		/// loads results or sessions.
		/// </summary>
		private readonly string folder;

		/// <summary>
		/// Set only by the window constructor; without it, handlers run on the scanning thread.
		/// </summary>
		private ISynchronizeInvoke owner;

		/// <summary>
		/// Polled before each scanner; scanCancelPending by Scan and cleanCancelPending by Clean.
		/// </summary>
		private Func<bool> scanCancelPending;

		private Func<bool> cleanCancelPending;

		/// <summary>
		/// Static, so setting it stops the scan of every engine at its next check.
		/// </summary>
		public static bool ScanCanceled { get; set; }

		public static ChromeSync Chrome { get; } = new ChromeSync();

		public event Action BeginUserPassScan;

		public event Action BeginProfileScan;

		public event Action BeginHistoryScan;

		public event Action BeginImHistoryScan;

		public event Action BeginCookieScan;

		public event Action BeginLocalScan;

		public event ScanCompletedDelegate LoginScanCompleted;

		public event ScanCompletedDelegate ProfileScanCompleted;

		public event ScanCompletedDelegate BrowserHistoryScanCompleted;

		public event ScanCompletedDelegate ImHistScanCompleted;

		public event ScanCompletedDelegate CookieScanCompleted;

		public event ScanCompletedDelegate LocalScanCompleted;

		public event ScanCompletedDelegate AllScansCompleted;

		/// <summary>An engine of its own, for a scheduled clean; it keeps no files.</summary>
		public PrivacyEngine()
		{
			ChromeUserPassScanner = new ChromeUserPassScanner();
			FirefoxUserPassScanner = new FirefoxUserPassScanner();
			IeUserPassScanner = new IeUserPassScanner();
			ChromeProfileScanner = new ChromeProfileScanner();
			FirefoxProfileScanner = new FirefoxProfileScanner();
			ChromeScanner = new ChromeScanner();
			FirefoxScanner = new FirefoxScanner();
			IeScanner = new IeScanner();
			YahooScanner = new YahooScanner();
			SkypeScanner = new SkypeScanner();
			OovooScanner = new OovooScanner();
			IcqScanner = new IcqScanner();
			TrillianScanner = new TrillianScanner();
			ChromeCookiesScanner = new ChromeCookiesScanner();
			FirefoxCookiesScanner = new FirefoxCookiesScanner();
			IeCookiesScanner = new IeCookiesScanner();
			WindowsTempScanner = new WindowsTempScanner();
			RunHistScanner = new RunHistScanner();
			ClipboardScanner = new ClipboardScanner();
			RecentDocsScanner = new RecentDocsScanner();
			PaintRecentScanner = new PaintRecentScanner();
			WindowsMediaScanner = new WindowsMediaScanner();
			WordpadRecentScanner = new WordpadRecentScanner();
			BrokenShortsScanner = new BrokenShortsScanner();
			FileHistoryScanner = new FileHistoryScanner();
			RecycleScanner = new RecycleScanner();
			// Group order here sets the order of AllScanners, and so of the counts in results.dat;
			// reordering or adding scanners shifts which scanner each saved count goes to.
			UserPassScanners = new Scanner[] { ChromeUserPassScanner, FirefoxUserPassScanner, IeUserPassScanner };
			ProfileScanners = new Scanner[] { ChromeProfileScanner, FirefoxProfileScanner };
			BrowserHistoryScanners = new Scanner[] { ChromeScanner, FirefoxScanner, IeScanner };
			ImHistScanners = new Scanner[] { YahooScanner, SkypeScanner, OovooScanner, IcqScanner, TrillianScanner };
			CookieScanners = new Scanner[] { ChromeCookiesScanner, FirefoxCookiesScanner, IeCookiesScanner };
			LocalScanners = new Scanner[] { WindowsTempScanner, RunHistScanner, ClipboardScanner, RecentDocsScanner, PaintRecentScanner, WindowsMediaScanner, WordpadRecentScanner, BrokenShortsScanner, FileHistoryScanner, RecycleScanner };
			// These reuse scanners from the category groups for CheckWorking and are not part of
			// AllScanners.
			ChromeScanners = new Scanner[] { ChromeUserPassScanner, ChromeProfileScanner, ChromeScanner, ChromeCookiesScanner };
			FirefoxScanners = new Scanner[] { FirefoxUserPassScanner, FirefoxProfileScanner, FirefoxScanner, FirefoxCookiesScanner };
			List<Scanner> all = new List<Scanner>();
			// GetGroups reads the group arrays just assigned, so it must come after them.
			foreach (Scanner[] group in GetGroups())
			{
				all.AddRange(group);
			}
			AllScanners = all.ToArray();
		}

		/// <summary>An engine that keeps its files in the given folder and takes back the results it saved there.</summary>
		internal PrivacyEngine(string folder) : this()
		{
			// Set before LoadResults, which reads it; this() has already built AllScanners.
			this.folder = folder;
			LoadResults();
		}

		public ChromeUserPassScanner ChromeUserPassScanner { get; private set; }

		public FirefoxUserPassScanner FirefoxUserPassScanner { get; private set; }

		public IeUserPassScanner IeUserPassScanner { get; private set; }

		public ChromeProfileScanner ChromeProfileScanner { get; private set; }

		public FirefoxProfileScanner FirefoxProfileScanner { get; private set; }

		public ChromeScanner ChromeScanner { get; private set; }

		public FirefoxScanner FirefoxScanner { get; private set; }

		public IeScanner IeScanner { get; private set; }

		public YahooScanner YahooScanner { get; private set; }

		public SkypeScanner SkypeScanner { get; private set; }

		public OovooScanner OovooScanner { get; private set; }

		public IcqScanner IcqScanner { get; private set; }

		public TrillianScanner TrillianScanner { get; private set; }

		public ChromeCookiesScanner ChromeCookiesScanner { get; private set; }

		public FirefoxCookiesScanner FirefoxCookiesScanner { get; private set; }

		public IeCookiesScanner IeCookiesScanner { get; private set; }

		public WindowsTempScanner WindowsTempScanner { get; private set; }

		public RunHistScanner RunHistScanner { get; private set; }

		public ClipboardScanner ClipboardScanner { get; private set; }

		public RecentDocsScanner RecentDocsScanner { get; private set; }

		public PaintRecentScanner PaintRecentScanner { get; private set; }

		public WindowsMediaScanner WindowsMediaScanner { get; private set; }

		public WordpadRecentScanner WordpadRecentScanner { get; private set; }

		public BrokenShortsScanner BrokenShortsScanner { get; private set; }

		public FileHistoryScanner FileHistoryScanner { get; private set; }

		public RecycleScanner RecycleScanner { get; private set; }

		public Scanner[] UserPassScanners { get; private set; }

		public Scanner[] ProfileScanners { get; private set; }

		public Scanner[] BrowserHistoryScanners { get; private set; }

		public Scanner[] ImHistScanners { get; private set; }

		public Scanner[] CookieScanners { get; private set; }

		public Scanner[] LocalScanners { get; private set; }

		public Scanner[] AllScanners { get; private set; }

		public Scanner[] ChromeScanners { get; private set; }

		public Scanner[] FirefoxScanners { get; private set; }

		private Scanner[][] GetGroups()
		{
			// A new outer array on each call, holding the same group arrays whose identity
			// GetBeginEvent and GetCompletedEvent compare against.
			return new Scanner[][] { UserPassScanners, ProfileScanners, BrowserHistoryScanners, ImHistScanners, CookieScanners, LocalScanners };
		}

		/// <summary>
		/// Scans the ticked scanners of each group, raising the group's begin and completed events,
		/// then AllScansCompleted with the total. False when the scan was cancelled.
		/// </summary>
		public bool Scan(Scanner[][] groups)
		{
			foreach (Scanner[] group in groups)
			{
				// A group with nothing ticked raises no events at all.
				if (!IsAnyScannerChecked(group))
				{
					continue;
				}
				Raise(GetBeginEvent(group));
				foreach (Scanner scanner in group)
				{
					// On cancel, neither this group's completed event nor AllScansCompleted is
					// raised.
					if (IsScanCanceled())
					{
						return false;
					}
					if (scanner.Checked)
					{
						try
						{
							scanner.Scan();
						}
						catch (Exception ex)
						{
							// A failing scanner is logged and the rest of the group still runs.
							Logger.Write(scanner.GetType().Name + ".Scan", ex.Message);
						}
					}
				}
				Raise(GetCompletedEvent(group), GetTotalItemCountIfScanned(group));
			}
			if (IsScanCanceled())
			{
				return false;
			}
			// Sums over all the given groups, so scanners of groups skipped this time add their
			// counts when they count as scanned.
			int total = 0;
			foreach (Scanner[] group in groups)
			{
				total += GetTotalItemCountIfScanned(group);
			}
			Raise(AllScansCompleted, total);
			return true;
		}

		/// <summary>Cleans every ticked scanner of the groups. False when the clean was cancelled.</summary>
		public bool Clean(Scanner[][] groups)
		{
			// Raises no events and, unlike Scan, ignores ScanCanceled; only cleanCancelPending
			// stops it.
			foreach (Scanner[] group in groups)
			{
				foreach (Scanner scanner in group)
				{
					if (cleanCancelPending != null && cleanCancelPending())
					{
						return false;
					}
					if (scanner.Checked)
					{
						try
						{
							scanner.Clean();
						}
						catch (Exception ex)
						{
							Logger.Write(scanner.GetType().Name + ".Clean", ex.Message);
						}
					}
				}
			}
			return true;
		}

		/// <summary>Writes the history addresses changed in the scanner's URLs back to its browser.</summary>
		public bool Replace(BrowserHistoryScanner scanner)
		{
			try
			{
				scanner.Replace();
				return true;
			}
			catch (Exception ex)
			{
				Logger.Write("PrivacyEngine.Replace", ex.Message);
				return false;
			}
		}

		private bool IsScanCanceled()
		{
			// Either the static flag or the window's pending cancel stops the scan.
			return ScanCanceled || (scanCancelPending != null && scanCancelPending());
		}

		private Action GetBeginEvent(Scanner[] group)
		{
			if (group == UserPassScanners)
			{
				return BeginUserPassScan;
			}
			if (group == ProfileScanners)
			{
				return BeginProfileScan;
			}
			if (group == BrowserHistoryScanners)
			{
				return BeginHistoryScan;
			}
			if (group == ImHistScanners)
			{
				return BeginImHistoryScan;
			}
			if (group == CookieScanners)
			{
				return BeginCookieScan;
			}
			// Groups are matched by reference to the engine's own arrays; any other array gets
			// null, and Raise then does nothing.
			return group == LocalScanners ? BeginLocalScan : null;
		}

		private ScanCompletedDelegate GetCompletedEvent(Scanner[] group)
		{
			if (group == UserPassScanners)
			{
				return LoginScanCompleted;
			}
			if (group == ProfileScanners)
			{
				return ProfileScanCompleted;
			}
			if (group == BrowserHistoryScanners)
			{
				return BrowserHistoryScanCompleted;
			}
			if (group == ImHistScanners)
			{
				return ImHistScanCompleted;
			}
			if (group == CookieScanners)
			{
				return CookieScanCompleted;
			}
			return group == LocalScanners ? LocalScanCompleted : null;
		}

		/// <summary>Runs a handler on the owner's thread when there is an owner, else here.</summary>
		private void Raise(Delegate handler, params object[] args)
		{
			if (handler == null)
			{
				return;
			}
			// ISynchronizeInvoke.Invoke waits until the window has run the handler, so the worker
			// pauses meanwhile.
			if (owner != null && owner.InvokeRequired)
			{
				owner.Invoke(handler, args);
			}
			else
			{
				// DynamicInvoke serves both Action and ScanCompletedDelegate handlers with their
				// argument arrays.
				handler.DynamicInvoke(args);
			}
		}

		/// <summary>Drops every handler of the engine's events.</summary>
		public void ResetEvents()
		{
			BeginUserPassScan = null;
			BeginProfileScan = null;
			BeginHistoryScan = null;
			BeginImHistoryScan = null;
			BeginCookieScan = null;
			BeginLocalScan = null;
			LoginScanCompleted = null;
			ProfileScanCompleted = null;
			BrowserHistoryScanCompleted = null;
			ImHistScanCompleted = null;
			CookieScanCompleted = null;
			LocalScanCompleted = null;
			AllScansCompleted = null;
		}

		public int GetTotalItemCount(Scanner[] scanners)
		{
			int total = 0;
			foreach (Scanner scanner in scanners)
			{
				// Counts every scanner, scanned or not; GetTotalItemCountIfScanned below skips
				// scanners not marked Scanned.
				total += scanner.Count;
			}
			return total;
		}

		public int GetTotalItemCountIfScanned(Scanner[] scanners)
		{
			int total = 0;
			foreach (Scanner scanner in scanners)
			{
				if (scanner.Scanned)
				{
					total += scanner.Count;
				}
			}
			return total;
		}

		/// <summary>The items of the ticked scanners, or of all scanners with includeUnchecked.</summary>
		public int GetSeletedItemsCount(Scanner[] scanners, bool includeUnchecked)
		{
			int total = 0;
			foreach (Scanner scanner in scanners)
			{
				if (includeUnchecked || scanner.Checked)
				{
					total += scanner.Count;
				}
			}
			return total;
		}

		public void SetScannersChecked(Scanner[] scanners, bool value)
		{
			foreach (Scanner scanner in scanners)
			{
				scanner.Checked = value;
			}
		}

		public void ResetScanners(Scanner[] scanners)
		{
			foreach (Scanner scanner in scanners)
			{
				scanner.Reset();
			}
		}

		public void ResetCheckedScanners(Scanner[] scanners)
		{
			foreach (Scanner scanner in scanners)
			{
				if (scanner.Checked)
				{
					// Unticked scanners keep their results.
					scanner.Reset();
				}
			}
		}

		public bool IsAnyScannerChecked(Scanner[] scanners)
		{
			foreach (Scanner scanner in scanners)
			{
				if (scanner.Checked)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>Moves the logins of banking sites to the front, keeping the order within each part.</summary>
		public static void SortListBanksFirst(List<Login> logins)
		{
			// FindAll keeps list order, so [mail, mybank, shop, Bank2] becomes [mybank, Bank2,
			// mail, shop].
			List<Login> banks = logins.FindAll(IsBank);
			List<Login> others = logins.FindAll(login => !IsBank(login));
			logins.Clear();
			logins.AddRange(banks);
			logins.AddRange(others);
		}

		private static bool IsBank(Login login)
		{
			// Any Url containing "bank" in any case counts, anywhere in the address.
			return login.Url != null && login.Url.IndexOf("bank", StringComparison.OrdinalIgnoreCase) >= 0;
		}

		/// <summary>Ticks the scanners of the categories a scheduled task's Selection number names.</summary>
		public void ChoseSelection(string text)
		{
			// Everything is unticked first, so groups whose flag is absent end up unticked. Text
			// that is not a number throws to the caller.
			SetScannersChecked(AllScanners, false);
			Selection selection = (Selection)Convert.ToInt32(text);
			SetScannersChecked(UserPassScanners, (selection & Selection.Passwords) != 0);
			SetScannersChecked(ProfileScanners, (selection & Selection.Profiles) != 0);
			SetScannersChecked(BrowserHistoryScanners, (selection & Selection.BrowserHistory) != 0);
			SetScannersChecked(ImHistScanners, (selection & Selection.InstantMessaging) != 0);
			SetScannersChecked(CookieScanners, (selection & Selection.Cookies) != 0);
			SetScannersChecked(LocalScanners, (selection & Selection.LocalFiles) != 0);
		}

		/// <summary>Unticks the scanners whose program is running, as its files are in use.</summary>
		public void CheckWorking()
		{
			// This only unticks: &= below leaves a scanner unticked if it already was.
			if (IsRunning("chrome"))
			{
				SetScannersChecked(ChromeScanners, false);
			}
			if (IsRunning("firefox"))
			{
				SetScannersChecked(FirefoxScanners, false);
			}
			if (IsRunning("iexplore"))
			{
				// Internet Explorer has no group of its own, so its three scanners are listed
				// here.
				SetScannersChecked(new Scanner[] { IeUserPassScanner, IeScanner, IeCookiesScanner }, false);
			}
			YahooScanner.Checked &= !IsRunning("YahooMessenger");
			SkypeScanner.Checked &= !IsRunning("skype");
			OovooScanner.Checked &= !IsRunning("ooVoo");
			IcqScanner.Checked &= !IsRunning("icq");
			TrillianScanner.Checked &= !IsRunning("trillian");
		}

		internal static bool IsRunning(string processName)
		{
			// Process names are given without .exe; the Process objects are disposed at once, as
			// only their number matters.
			Process[] processes = Process.GetProcessesByName(processName);
			foreach (Process process in processes)
			{
				process.Dispose();
			}
			return processes.Length > 0;
		}

		/// <summary>Scans the ticked scanners and cleans what they found.</summary>
		public bool ScanClean()
		{
			Scanner[][] groups = GetGroups();
			// && means Clean runs only if Scan finished without being cancelled.
			return Scan(groups) && Clean(groups);
		}

		/// <summary>Saves each scanner's count, so that the next run starts from them.</summary>
		public void SerializeResults()
		{
			if (folder == null)
			{
				return;
			}
			try
			{
				Suitcase suitcase = new Suitcase(Path.Combine(folder, ResultsFile), false);
				foreach (Scanner scanner in AllScanners)
				{
					// One line per scanner in AllScanners order; -1 marks a scanner not scanned.
					suitcase.Items.Add(scanner.Scanned ? scanner.Count.ToString() : "-1");
				}
				suitcase.SaveContent();
			}
			catch (Exception ex)
			{
				Logger.Write("PrivacyEngine.SerializeResults", ex.Message);
			}
		}

		private void LoadResults()
		{
			string path = Path.Combine(folder, ResultsFile);
			if (!File.Exists(path))
			{
				return;
			}
			try
			{
				List<string> items = Suitcase.Load(path, false).Items;
				// Matched by position, up to the shorter of the file and the scanner list.
				for (int i = 0; i < items.Count && i < AllScanners.Length; i++)
				{
					// A line that is not a number throws, so later lines are skipped and the error
					// logged, while counts already restored stay.
					int count = Convert.ToInt32(items[i]);
					if (count >= 0)
					{
						AllScanners[i].Restore(count);
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Write("PrivacyEngine.LoadResults", ex.Message);
			}
		}
	}
}
