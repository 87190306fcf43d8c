/*
 * Tests MainWindow as the user meets it: first launch, a full scan, cleaning one category, the
 * restore that follows an expired trial, and a command sent from a second launch. Open shows a
 * window and waits until it is loaded, and Scan starts a scan from the scan screen and waits until
 * it is idle. Both rely on Pump, which runs the message loop until a condition holds. Modal forms
 * are answered by Answer, which must be set up before the click that shows the form. The window
 * field is the state the tests share; Dispose closes it without the exit offer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Setup;
using Util.Browser;
using Xunit;

/// <summary>
/// The jobs of the main window, run through MainWindow as the program creates it, on a new install:
/// fresh settings keys and temporary application-data folders (XDG_CONFIG_HOME, XDG_DATA_HOME) in
/// which browser, messenger and local traces are planted in their own formats.
/// </summary>
public class JobTests : IDisposable
{
	private const string ChromeCookies = "CREATE TABLE meta(key LONGVARCHAR NOT NULL UNIQUE PRIMARY KEY, value LONGVARCHAR);" +
		"CREATE TABLE cookies(creation_utc INTEGER NOT NULL,host_key TEXT NOT NULL,top_frame_site_key TEXT NOT NULL,name TEXT NOT NULL,value TEXT NOT NULL,encrypted_value BLOB NOT NULL,path TEXT NOT NULL,expires_utc INTEGER NOT NULL,is_secure INTEGER NOT NULL,is_httponly INTEGER NOT NULL,last_access_utc INTEGER NOT NULL,has_expires INTEGER NOT NULL,is_persistent INTEGER NOT NULL,priority INTEGER NOT NULL,samesite INTEGER NOT NULL,source_scheme INTEGER NOT NULL,source_port INTEGER NOT NULL,last_update_utc INTEGER NOT NULL,source_type INTEGER NOT NULL,has_cross_site_ancestor INTEGER NOT NULL);";

	private const string ChromeCookie = "INSERT INTO cookies VALUES(13300000000000000,@p0,'',@p1,'1',x'','/',13400000000000000,1,0,13300000000000000,1,1,1,0,2,443,13300000000000000,0,0)";

	/// <summary>
	/// Chrome's urls and visits tables. PlantTraces puts rows in urls only.
	/// </summary>
	private const string ChromeHistory = "CREATE TABLE urls(id INTEGER PRIMARY KEY AUTOINCREMENT,url LONGVARCHAR,title LONGVARCHAR,visit_count INTEGER DEFAULT 0 NOT NULL,typed_count INTEGER DEFAULT 0 NOT NULL,last_visit_time INTEGER NOT NULL,hidden INTEGER DEFAULT 0 NOT NULL);" +
		"CREATE TABLE visits(id INTEGER PRIMARY KEY AUTOINCREMENT,url INTEGER NOT NULL,visit_time INTEGER NOT NULL,from_visit INTEGER,transition INTEGER DEFAULT 0 NOT NULL,segment_id INTEGER,visit_duration INTEGER DEFAULT 0 NOT NULL,incremented_omnibox_typed_score BOOLEAN DEFAULT FALSE NOT NULL);";

	private static readonly string[] Variables = { "XDG_CONFIG_HOME", "XDG_DATA_HOME" };

	private readonly Dictionary<string, string> saved = new Dictionary<string, string>();

	private readonly string root = Path.Combine(Path.GetTempPath(), "job-tests-" + Guid.NewGuid().ToString("N"));

	/// <summary>
	/// Null until Open runs. WhatATrialCleanRemoved... swaps in a second window, and Dispose closes
	/// only the window held at the end.
	/// </summary>
	private MainWindow window;

	public JobTests()
	{
		foreach (string name in Variables)
		{
			saved[name] = Environment.GetEnvironmentVariable(name);
			Environment.SetEnvironmentVariable(name, Directory.CreateDirectory(Path.Combine(root, name)).FullName);
		}
		Registry.CurrentUser.DeleteSubKeyTree(LabelSetup.SettingsKeyPath, false);
		// The Validity key is removed as well, so each test starts as a new install. Dispose
		// clears only the settings key.
		Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\" + LabelSetup.LabelNameNoSpace + "Validity", false);
	}

	public void Dispose()
	{
		if (window != null)
		{
			// Without this flag, Close goes through the exit offer that
			// ClosingWhileUnregisteredShowsTheExitOffer expects, and that offer would wait for an
			// answer.
			Set(window, "closeRequested", true);
			window.Close();
			window.Dispose();
		}
		foreach (string name in Variables)
		{
			Environment.SetEnvironmentVariable(name, saved[name]);
		}
		Registry.CurrentUser.DeleteSubKeyTree(LabelSetup.SettingsKeyPath, false);
		Directory.Delete(root, true);
	}

	[Fact]
	public void MainWindowOpensOnTheHomeScreenWithTheTrialDaysLeft()
	{
		Open();

		Assert.Equal(AppScreen.Status, window.GetScreenHistory().Current);
		Label trial = Get<Label>(window, "lbTrial");
		Assert.True(trial.Visible);
		// The text on a new install is the trial message formatted with the full TrialDays count
		// from LabelConfig.
		Assert.Equal(string.Format(Strings.TrialExpiresInDaysText(), new LabelConfig().TrialDays), trial.Text);
	}

	[Fact]
	public void FullScanFromTheScanScreenShowsTheCountsOfThePlantedItems()
	{
		PlantTraces();
		// The Web Data columns carry no types. Only names are planted, one per profile.
		string webData = NewDatabase(Path.Combine(Chrome.DefaultProfileFolder, "Web Data"), "CREATE TABLE autofill_profiles (guid, street_address, city, state, country_code, zipcode);" +
			"CREATE TABLE autofill_profile_names (guid, full_name); CREATE TABLE autofill_profile_emails (guid, email); CREATE TABLE autofill_profile_phones (guid, number);" +
			"CREATE TABLE credit_cards (guid, name_on_card, expiration_month, expiration_year, card_number_encrypted);");
		foreach (string name in new[] { "Alice", "Bob", "Carol" })
		{
			// Each name is used both as the guid and as the full_name.
			BrowserDatabase.Execute(webData, "INSERT INTO autofill_profiles VALUES (@p0, '', '', '', '', ''); INSERT INTO autofill_profile_names VALUES (@p0, @p0)", name);
		}
		Open();

		Scan();

		ScreenScanClean screen = Get<ScreenScanClean>(window, "scrScanClean");
		List<string> tiles = new List<string>();
		foreach (ProfileButton tile in Get<FlowLayoutPanel>(Get<ScanProfilePanel>(screen, "spProfile"), "fpProfiles").Controls)
		{
			tiles.Add(tile.GetText());
		}
		// The profile tiles appear in the order the profiles were inserted.
		Assert.Equal(new[] { "Alice", "Bob", "Carol" }, tiles);
		Assert.Equal(2, Get<ScanElement>(screen, "seBrowserHist").GetIssueCount());
		Assert.Equal(3, Get<ScanElement>(screen, "seCookies").GetIssueCount());
		Assert.Equal(1, Get<ScanElement>(screen, "seImHist").GetIssueCount());
		Assert.Equal(2, window.GetPrivacyEngine().WindowsTempScanner.Count);
		int local = Get<ScanElement>(screen, "seLocal").GetIssueCount();
		Assert.Equal(window.GetPrivacyEngine().GetTotalItemCount(window.GetPrivacyEngine().LocalScanners), local);
		// Worked total: 2 history + 3 cookies + 1 IM log + 3 profiles = 9. The local count is read
		// from the screen and checked against the engine, not fixed, so only the planted non-local
		// items have fixed counts.
		Assert.Equal((9 + local).ToString(), Get<Label>(screen, "lTotalIssueCount").Text);
		window.NavigateTo(AppScreen.Status);
		// After a scan, the status screen's last-scan label no longer shows the never text.
		Assert.DoesNotContain(Strings.NeverLabel(), Get<Label>(Get<ScreenStatus>(window, "scrStatus"), "lbLastScan").Text);
	}

	[Fact]
	public void CleaningLocalTracesRemovesThemAndKeepsTheOtherCategories()
	{
		List<string> temp = PlantTraces();
		Open();
		Scan();

		// Both answers are set up before the click. The forms open modally inside the click, and
		// Forms timers still tick in their loop; PopTrial is answered first, then CleaningPopup.
		Answer("PopTrial", "btnAction");
		Answer("CleaningPopup", "btnClean");
		Get<ScanElement>(Get<ScreenScanClean>(window, "scrScanClean"), "seLocal").btnAction_Click(null, EventArgs.Empty);
		Pump(() => window.GetScanState() == ScanState.Idle && window.GetPrivacyEngine().WindowsTempScanner.Scanned);

		Assert.False(File.Exists(temp[0]) || File.Exists(temp[1]));
		// The two planted history rows are still there, so only the local category was cleaned.
		Assert.Equal(2, BrowserDatabase.Read(Path.Combine(Chrome.DefaultProfileFolder, "History"), "SELECT url FROM urls").Count);
	}

	[Fact]
	public void WhatATrialCleanRemovedComesBackOnceTheTrialHasRunOut()
	{
		List<string> temp = PlantTraces();
		string cookies = Path.Combine(Chrome.DefaultProfileFolder, "Network", "Cookies");
		string profile = FirefoxProfiles.NewFirefoxProfile();
		// The user name and password are encrypted for this profile, and logins.json then refers
		// to them as a saved login.
		string[] secrets = FirefoxProfiles.NssEncrypt(profile, "ann", "s3cret");
		File.WriteAllText(Path.Combine(profile, "logins.json"), "{\"nextId\":2,\"logins\":[{\"id\":1,\"hostname\":\"https://social.example\",\"encryptedUsername\":\"" + secrets[0] + "\",\"encryptedPassword\":\"" + secrets[1] + "\",\"encType\":1,\"timeCreated\":1600000000000}],\"version\":3}");
		// The planting stands in for the browsers; the copies kept on the way are dropped, as on a new install.
		Directory.Delete(Helper.DocumentsFolder, true);
		Open();
		Scan();
		foreach (string element in new[] { "seCookies", "seLocal" })
		{
			Answer("PopTrial", "btnAction");
			Answer("CleaningPopup", "btnClean");
			Get<ScanElement>(Get<ScreenScanClean>(window, "scrScanClean"), element).btnAction_Click(null, EventArgs.Empty);
			Pump(() => window.GetScanState() == ScanState.Idle && window.GetPrivacyEngine().WindowsTempScanner.Scanned);
		}
		// The loop cleans only cookies and local traces, so the Firefox logins are cleaned through
		// their scanner.
		window.GetPrivacyEngine().FirefoxUserPassScanner.Clean();
		Assert.Empty(BrowserDatabase.Read(cookies, "SELECT name FROM cookies"));
		Assert.False(File.Exists(temp[0]));
		Assert.Empty(new Firefox().ReadLogins());

		// The first-run date is moved 20 days back, and the window is closed and opened again. The
		// new window must then see the trial as over and start the restore.
		SecretumDominum.LocalSettings.FirstRunDate = DateTime.Now.AddDays(-20);
		Set(window, "closeRequested", true);
		window.Close();
		window.Dispose();
		Open();
		Pump(() => SecretumDominum.LocalSettings.RestoredAfterTrialExp);

		// All three planted cookies are back, as are both temp files and the Firefox login.
		Assert.Equal(3, BrowserDatabase.Read(cookies, "SELECT name FROM cookies").Count);
		Assert.True(File.Exists(temp[0]) && File.Exists(temp[1]));
		Assert.Equal("ann", Assert.Single(new Firefox().ReadLogins()).UserName);
	}

	[Fact]
	public void StartscanFromALaterLaunchMakesTheRunningProgramScan()
	{
		PlantTraces();
		Open();
		// The window is made visible before the command is sent from outside.
		window.SetWindowVisibility(true, false);

		// True means the running instance received the command; the scan then starts there, not
		// here.
		Assert.True(CommandWatcher.SendToRunningInstance(new[] { "startscan" }));
		Pump(() => window.GetPrivacyEngine().ChromeScanner.Scanned && window.GetScanState() == ScanState.Idle);

		Assert.Equal(2, window.GetPrivacyEngine().ChromeScanner.Count);
		Assert.True(SecretumDominum.LocalSettings.IsScanPerformed);
	}

	private void Open()
	{
		window = new MainWindow();
		window.Show();
		// loaded is a private field of the window. The trial object is also awaited, because the
		// trial label depends on it.
		Pump(() => Get<bool>(window, "loaded") && window.GetTrial() != null);
	}

	private void Scan()
	{
		window.NavigateTo(AppScreen.ScanClean);
		Get<ScreenScanClean>(window, "scrScanClean").btnScan_Click(null, EventArgs.Empty);
		// The scan counts as finished once ChromeScanner has scanned and the scan state is Idle
		// again.
		Pump(() => window.GetPrivacyEngine().ChromeScanner.Scanned && window.GetScanState() == ScanState.Idle);
	}

	private static void Pump(Func<bool> done)
	{
		DateTime end = DateTime.Now.AddSeconds(60);
		while (!done())
		{
			// A 60-second limit: the assertion fails the test instead of waiting forever.
			Assert.True(DateTime.Now < end, "timed out");
			Application.DoEvents();
			Thread.Sleep(20);
		}
		// Ten more passes handle messages posted after the condition became true, such as screen
		// updates, before the assertions run.
		for (int i = 0; i < 10; i++)
		{
			Application.DoEvents();
		}
	}

	/// <summary>Clicks the named button of the first open form of that type once it shows (also inside a modal loop).</summary>
	private static void Answer(string formType, string button)
	{
		// A Forms timer ticks on the UI thread and also inside a modal dialog's loop. It can
		// therefore answer a dialog that opens during a click that has not yet returned.
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms)
			{
				// Forms are matched by their simple type name, and the first visible match is
				// used.
				if (form.GetType().Name == formType && form.Visible)
				{
					// The timer is stopped before the click so the form is answered only once.
					// There is no deadline, so the timer ticks until a matching form shows.
					timer.Stop();
					timer.Dispose();
					// The search goes through all child controls, and indexing [0] throws when no
					// control has that name.
					Control control = form.Controls.Find(button, true)[0];
					// OnClick raises Click directly, whether or not the control is enabled.
					typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
					return;
				}
			}
		};
		timer.Start();
	}

	private static List<string> PlantTraces()
	{
		string history = NewDatabase(Path.Combine(Chrome.DefaultProfileFolder, "History"), ChromeHistory);
		foreach (string url in new[] { "https://a.com/", "https://b.com/" })
		{
			BrowserDatabase.Execute(history, "INSERT INTO urls (url, title, visit_count, last_visit_time) VALUES (@p0, '', 1, 0)", url);
		}
		string cookies = NewDatabase(Path.Combine(Chrome.DefaultProfileFolder, "Network", "Cookies"), ChromeCookies);
		for (int i = 0; i < 3; i++)
		{
			// Three cookies, on .site0.com, .site1.com and .site2.com, each named sid.
			BrowserDatabase.Execute(cookies, ChromeCookie, ".site" + i + ".com", "sid");
		}
		// One Trillian log file, which the scan counts as the single IM history item.
		Plant(Environment.SpecialFolder.ApplicationData, "Trillian", "users", "ann", "logs", "bob.log");
		return new List<string> { Plant(Environment.SpecialFolder.LocalApplicationData, "Temp", "a.tmp"), Plant(Environment.SpecialFolder.LocalApplicationData, "Temp", "b.tmp") };
	}

	private static string Plant(Environment.SpecialFolder folder, params string[] parts)
	{
		string path = Path.Combine(Environment.GetFolderPath(folder), Path.Combine(parts));
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllText(path, "x");
		return path;
	}

	private static string NewDatabase(string path, string schema)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllBytes(path, new byte[0]);
		BrowserDatabase.Execute(path, schema);
		return path;
	}

	private static T Get<T>(object target, string field)
	{
		// GetField looks only at the runtime type, so a private field declared in a base class is
		// not found and the cast fails.
		return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
	}

	private static void Set(object target, string field, object value)
	{
		target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
	}
}
