/*
 * Drives the application's main window end to end as xUnit facts, each starting with no settings
 * in the registry and with fresh temporary folders behind the two environment variables. The
 * constructor saves those variables, points them at new folders under root and deletes the
 * settings and validity keys; Dispose closes any open window and undoes this setup. Each fact
 * plants files or browser databases, calls Open to build and show the window, and then reaches
 * private controls and handlers by name through Get, Call and Set. Pump runs the message loop
 * until a condition holds. Answer arms a timer that clicks a dialog's button even while a modal
 * loop is running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalleTec.UI.ListView;
using Microsoft.Win32;
using Perpetuum;
using SecretumDominum;
using Setup;
using Util;
using Util.Browser;
using Xunit;

/// <summary>
/// Profile details, IM history, the Scan Areas and Log tabs of the settings, the scheduled clean
/// command, the records view and the password and cookie popups, run through MainWindow as the
/// program creates it on a new install with temporary application-data folders (XDG_CONFIG_HOME,
/// XDG_DATA_HOME).
/// </summary>
public class JobTests4 : IDisposable
{
	/// <summary>
	/// The environment variables the constructor redirects into root and Dispose restores.
	/// </summary>
	private static readonly string[] Variables = { "XDG_CONFIG_HOME", "XDG_DATA_HOME" };

	/// <summary>
	/// Each variable's value before the test, null where it was unset; setting null back in Dispose
	/// removes the variable again.
	/// </summary>
	private readonly Dictionary<string, string> saved = new Dictionary<string, string>();

	/// <summary>
	/// A folder unique to each instance, and xUnit makes one instance per fact, so facts never
	/// share planted files.
	/// </summary>
	private readonly string root = Path.Combine(Path.GetTempPath(), "job-tests4-" + Guid.NewGuid().ToString("N"));

	/// <summary>
	/// Set by Open; stays null in a fact that never opens the window, so Dispose then skips the
	/// close.
	/// </summary>
	private MainWindow window;

	public JobTests4()
	{
		foreach (string name in Variables)
		{
			// Saved before the redirect so that Dispose can put the old value back.
			saved[name] = Environment.GetEnvironmentVariable(name);
			// CreateDirectory returns the created folder, so the variable receives its full path.
			Environment.SetEnvironmentVariable(name, Directory.CreateDirectory(Path.Combine(root, name)).FullName);
		}
		// With false as the second argument, a key that is already missing raises no exception.
		Registry.CurrentUser.DeleteSubKeyTree(LabelSetup.SettingsKeyPath, false);
		Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\" + LabelSetup.LabelNameNoSpace + "Validity", false);
	}

	public void Dispose()
	{
		if (window != null)
		{
			// The private flag is raised before Close, so the window closes with it set in every
			// fact.
			Set(window, "closeRequested", true);
			window.Close();
			window.Dispose();
		}
		foreach (string name in Variables)
		{
			Environment.SetEnvironmentVariable(name, saved[name]);
		}
		// Only the settings key is removed here; the constructor clears the validity key before
		// each fact.
		Registry.CurrentUser.DeleteSubKeyTree(LabelSetup.SettingsKeyPath, false);
		// The recursive delete also removes the redirected folders and everything planted in them.
		Directory.Delete(root, true);
	}

	[Fact]
	public void ABrowserProfileFoundByAScanIsShownAndDeletedFromWebData()
	{
		// A Web Data store with one autofill profile, guid g1, plus its name row and its email
		// row.
		string webData = PlantChromeProfile();
		Open();
		window.NavigateTo(AppScreen.ScanClean);
		// Calling the handler with a null sender starts the same scan as a press of the button.
		Get<ScreenScanClean>(window, "scrScanClean").btnScan_Click(null, EventArgs.Empty);
		// Both the profile scanner's flag and the Idle state are awaited, so the profile list is
		// complete when the next line reads it.
		Pump(() => window.GetPrivacyEngine().ChromeProfileScanner.Scanned && window.GetScanState() == ScanState.Idle);

		// Assert.Single fails unless exactly one profile was found, and returns that profile for
		// selection.
		window.SetSelectedBrowserProfile(Assert.Single(window.GetPrivacyEngine().ChromeProfileScanner.Profiles));
		window.NavigateTo(AppScreen.ProfileDetails);
		ScreenProfileDetails screen = Get<ScreenProfileDetails>(window, "scrProfileDetails");
		Assert.Equal("Ann Lee", Get<Label>(screen, "lName").Text);
		// Column 1 of the first row of list2 holds the planted email.
		Assert.Equal("ann@example.com", Get<GlacialList>(screen, "list2").Items.ItemAt(0).SubItems.GetSubItem(1).Text);
		// Armed before the delete, so the timer clicks btnAction if a PopTrial form appears while
		// the delete runs.
		Answer("PopTrial", "btnAction");
		Call(screen, "btnDelete_Click");

		// The deleted profile's row is checked directly in the store's file.
		Assert.Empty(BrowserDatabase.Read(webData, "SELECT guid FROM autofill_profiles"));
		Assert.Null(window.GetSelectedBrowserProfile());
	}

	[Fact]
	public void TheImHistoryScreenFindsMessengerLogsAndCleansThem()
	{
		// The ticked messenger's log; the next file belongs to a second messenger that is left
		// unticked.
		string log = Plant(Environment.SpecialFolder.ApplicationData, "Trillian", "users", "ann", "logs", "bob.log");
		string icq = Plant(Environment.SpecialFolder.ApplicationData, "ICQ", "ann", "archive", "bob.db");
		Open();
		window.NavigateTo(AppScreen.ImHistory);
		ScreenImHist screen = Get<ScreenImHist>(window, "scrImHist");
		// Only this messenger is ticked, so the second file must survive the clean.
		Get<CustomVCheckBox>(screen, "chkTrillian").SetChecked(true);

		screen.btnScan_Click(null, EventArgs.Empty);
		Pump(() => window.GetPrivacyEngine().TrillianScanner.Scanned && window.GetScanState() == ScanState.Idle);
		Assert.Equal(1, window.GetPrivacyEngine().TrillianScanner.Count);
		// The error label shows the number of items found as text.
		Assert.Equal("1", Get<Label>(screen, "lErrTrillian").Text);

		// Both answers are armed before the clean: the trial popup's action button and then the
		// cleaning popup's clean button.
		Answer("PopTrial", "btnAction");
		Answer("CleaningPopup", "btnClean");
		Call(screen, "btnClean_Click");
		// The pump ends only after the planted log is gone and the scan state is back to Idle.
		Pump(() => !File.Exists(log) && window.GetScanState() == ScanState.Idle);

		Assert.True(File.Exists(icq));
	}

	[Fact]
	public void AnAreaUntickedOnTheScanAreasTabIsSavedAndLeftOutOfTheNextScan()
	{
		Open();
		// The Scan Areas tab is opened through the same handler path that OpenSettingsTab uses for
		// every tab.
		ScreenSettings settings = OpenSettingsTab("rbScanAreas");
		Get<CustomCheckBox>(settings, "chkChromeHist").SetChecked(false);
		// Unticking a box must enable Apply before the click.
		Assert.True(Get<Control>(settings, "btnApply").Enabled);

		Call(settings, "btnApply_Click");

		// The stored settings are read after Apply, so they show what Apply persisted.
		Assert.False(LocalSettings.ScanChrome);
		Assert.True(LocalSettings.ScanFirefox);
		PrivacyEngine engine = window.GetPrivacyEngine();
		// After SelectBrowserHist returns true, each scanner's Checked flag has to match its
		// stored setting.
		Assert.True(LocalSettings.SelectBrowserHist(engine));
		Assert.False(engine.ChromeScanner.Checked);
		Assert.True(engine.FirefoxScanner.Checked);
	}

	[Fact]
	public void TheLogTabListsTheLoggedLinesAndItsCleanEmptiesTheLog()
	{
		Open();
		// Written through two different overloads; the first is listed as its category and text
		// joined by a space.
		Logger.Write("Job.First", "one");
		Logger.Write("second entry", false);

		ScreenSettings settings = OpenSettingsTab("rbLog");
		GlacialList list = Get<GlacialList>(settings, "listLog");
		List<string> lines = new List<string>();
		for (int i = 0; i < list.Items.Count; i++)
		{
			lines.Add(list.Items.ItemAt(i).SubItems.GetSubItem(1).Text);
		}
		// Both entries must be present, and the newer "second entry" must come before the older
		// line.
		Assert.True(lines.IndexOf("second entry") >= 0 && lines.IndexOf("second entry") < lines.IndexOf("Job.First one"));

		Call(settings, "btnClean_Click");

		Assert.Equal(0, list.Items.Count);
		// The clean empties both the list and the log file at Helper.MainLogPath.
		Assert.Equal(string.Empty, File.ReadAllText(Helper.MainLogPath));
	}

	[Fact]
	public void ScheduledCleanFromALaterLaunchCleansOnlyTheNamedCategory()
	{
		// A temp file in the local category and a messenger log outside it.
		string temp = Plant(Environment.SpecialFolder.LocalApplicationData, "Temp", "a.tmp");
		string log = Plant(Environment.SpecialFolder.ApplicationData, "Trillian", "users", "ann", "logs", "bob.log");
		Open();

		// The command is "schedc:" followed by the integer value of Selection.LocalFiles, and it
		// is handed to the window already open in this process.
		Assert.True(CommandWatcher.SendToRunningInstance(new[] { "schedc:" + (int)Selection.LocalFiles }));
		// The pump waits only for the temp file, so the checks below run right after the local
		// clean.
		Pump(() => !File.Exists(temp));

		Assert.True(File.Exists(log));
		// The clean ran without marking the temp scanner as scanned.
		Assert.False(window.GetPrivacyEngine().WindowsTempScanner.Scanned);
	}

	[Fact]
	public void ViewRecordsListsTheLocalTracesFoundAndExportLogWritesOneLineEach()
	{
		// Two files under Temp that the scan should list as local traces.
		Plant(Environment.SpecialFolder.LocalApplicationData, "Temp", "a.tmp");
		Plant(Environment.SpecialFolder.LocalApplicationData, "Temp", "b.log");
		Open();
		window.NavigateTo(AppScreen.ScanClean);
		ScreenScanClean scan = Get<ScreenScanClean>(window, "scrScanClean");
		scan.btnScan_Click(null, EventArgs.Empty);
		Pump(() => window.GetPrivacyEngine().WindowsTempScanner.Scanned && window.GetScanState() == ScanState.Idle);

		// The local panel's View Records handler is the route to the records screen.
		Call(Get<ScanLocalPanel>(scan, "spLocal"), "lbViewRecords_Click");
		Assert.True(window.scrRecords.Visible);
		GlacialList list = Get<GlacialList>(window.scrRecords, "list");
		List<string> shown = new List<string>();
		for (int i = 0; i < list.Items.Count; i++)
		{
			shown.Add(list.Items.ItemAt(i).SubItems.GetSubItem(1).Text);
		}
		// Expected paths are joined with a backslash, the form in which the list shows them.
		string temp = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp");
		Assert.Contains(temp + "\\a.tmp", shown);
		Assert.Contains(temp + "\\b.log", shown);

		string file = Path.Combine(root, "records.txt");
		// Presetting FileName and answering DialogForm with its accept button lets the export
		// write to root without user input.
		Get<SaveFileDialog>(window.scrRecords, "saveFileDialog").FileName = file;
		Answer("DialogForm", null);
		Assert.True(Get<Control>(window.scrRecords, "btnExport").Visible);
		Call(window.scrRecords, "btnExport_Click");

		string[] lines = File.ReadAllLines(file);
		// The export writes one line for each listed item.
		Assert.Equal(list.Items.Count, lines.Length);
		// A line for a file ends with " Value: " followed by the file's name.
		Assert.Contains(lines, line => line.EndsWith(" Value: a.tmp"));
	}

	[Fact]
	public void ALoginSavedInChromeBringsThePasswordPopupUntilItsSiteIsDisabled()
	{
		// This login is in the store before launch; the popup awaited below is for a login saved
		// later.
		SaveLogin("https://old.example/", "ann");
		Open();
		// The popup keeps its list of disabled sites where the first popup of this process was made.
		string disabled = (string)typeof(PasswordPopup).GetField("BLOCK_URL_FILE", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		// The folder of the disabled-sites file is created so that the popup can write it.
		Directory.CreateDirectory(Path.GetDirectoryName(disabled));

		SaveLogin("https://bank.example/", "bob");
		Pump(() => Get<PasswordPopup>(window, "passwordPopup").Visible);
		PasswordPopup popup = Get<PasswordPopup>(window, "passwordPopup");
		Assert.Contains("https://bank.example/", Get<Label>(popup, "lMessage").Text);
		Assert.Equal("bob", Get<Label>(popup, "lUserNameMsg").Text);
		// Ticking the box and then running the timer handler by hand ends this popup with its site
		// marked disabled.
		Get<CustomCheckBox>(popup, "chkDisableAlert").SetChecked(true);
		Call(popup, "myTimer_Tick");

		SaveLogin("https://bank.example/", "carl");
		// The wait ends once the window holds a different popup object with _url set, which shows
		// that the login on the disabled site was handled.
		Pump(() => Get<PasswordPopup>(window, "passwordPopup") != popup && Get<string>(Get<PasswordPopup>(window, "passwordPopup"), "_url") != null);
		SaveLogin("https://shop.example/", "dora");
		Pump(() => Get<PasswordPopup>(window, "passwordPopup").Visible);
		// The visible popup names the user of the site that is still enabled.
		Assert.Equal("dora", Get<Label>(Get<PasswordPopup>(window, "passwordPopup"), "lUserNameMsg").Text);
		// Dispose removes only root, so this file is deleted here.
		File.Delete(disabled);
	}

	[Fact]
	public void NewCookiesAreListedByTheCookiePopupAndItsRemoveDeletesExactlyThose()
	{
		// A cookie that already exists before the monitor's first tick.
		string store = SetCookie(".known.example", "kept");
		Open();
		window.SetWindowVisibility(true, false);
		// The first tick runs with only the kept cookie present, so the two cookies added next are
		// the new ones.
		window.TickCookieMonitor();
		SetCookie(".ads.example", "tracker");
		SetCookie(".ads.example", "ad");
		window.TickCookieMonitor();
		Pump(() => Get<CookiePopup>(window, "cookiePopup").Visible);

		CookiePopup popup = Get<CookiePopup>(window, "cookiePopup");
		GlacialList list = Get<GlacialList>(popup, "listCookieData");
		// Exactly the two new cookies are listed, in the order they were written.
		Assert.Equal(2, list.Items.Count);
		Assert.Equal("tracker", list.Items.ItemAt(0).SubItems.GetSubItem(1).Text);
		Assert.Equal("ad", list.Items.ItemAt(1).SubItems.GetSubItem(1).Text);
		Get<CustomCheckBox>(popup, "chkCleanAllNewCookies").SetChecked(true);
		// Ticking the box in the popup leaves the stored setting false at this point.
		Assert.False(LocalSettings.CleanAllNewCookies);

		Call(popup, "btnDeleteEntry_Click");

		// After the removal, only the cookie from before the first tick remains in the store.
		Assert.Equal(new object[] { "kept" }, BrowserDatabase.Read(store, "SELECT name FROM cookies").ConvertAll(row => row[0]));
	}

	private void Open()
	{
		// Each call replaces window, which is the instance Dispose later closes.
		window = new MainWindow();
		window.Show();
		// Waits until the private loaded flag is true and a trial object exists.
		Pump(() => Get<bool>(window, "loaded") && window.GetTrial() != null);
	}

	private ScreenSettings OpenSettingsTab(string tab)
	{
		// The arguments are passed explicitly; Call would supply the same pair if none were given.
		Call(window, "btnSettings_Click", null, EventArgs.Empty);
		ScreenSettings settings = Get<ScreenSettings>(window, "scrSettings");
		RadioButton button = Get<RadioButton>(settings, tab);
		button.Checked = true;
		// The tab switch goes through rbScheduler_Click, with the chosen button as its sender,
		// after Checked is set.
		Call(settings, "rbScheduler_Click", button, EventArgs.Empty);
		// An always-true condition skips the wait and only runs the ten trailing DoEvents passes.
		Pump(() => true);
		return settings;
	}

	private static void Pump(Func<bool> done)
	{
		// If the condition is still false after 60 seconds, the assertion fails with "timed out".
		DateTime end = DateTime.Now.AddSeconds(60);
		while (!done())
		{
			Assert.True(DateTime.Now < end, "timed out");
			Application.DoEvents();
			Thread.Sleep(20);
		}
		// The extra passes let messages queued by the last completed step run before the fact
		// continues.
		for (int i = 0; i < 10; i++)
		{
			Application.DoEvents();
		}
	}

	/// <summary>Clicks the named button (without a name, the accept button) of the first open form of that type once it shows (also inside a modal loop).</summary>
	private static void Answer(string formType, string button)
	{
		// A Windows Forms timer ticks on the UI thread, so it also fires inside a ShowDialog loop.
		// It has no deadline and keeps ticking until a matching form appears.
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms)
			{
				if (form.GetType().Name == formType && form.Visible)
				{
					// The timer is stopped first, so that a click handler that pumps messages
					// cannot make the timer fire again.
					timer.Stop();
					timer.Dispose();
					// A null name picks the form's AcceptButton; otherwise Find searches child
					// controls recursively and [0] throws if nothing matches.
					Control control = button == null ? (Control)form.AcceptButton : form.Controls.Find(button, true)[0];
					// Invoking the protected OnClick raises Click directly, without checking
					// whether the control is enabled or visible.
					typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
					return;
				}
			}
		};
		timer.Start();
	}

	private static string PlantChromeProfile()
	{
		// The schema runs only when the file is missing; see ChromeStore.
		string path = ChromeStore("Web Data",
			"CREATE TABLE autofill_profiles (guid VARCHAR PRIMARY KEY, company_name VARCHAR, street_address VARCHAR, dependent_locality VARCHAR, city VARCHAR, state VARCHAR, zipcode VARCHAR, sorting_code VARCHAR, country_code VARCHAR, date_modified INTEGER NOT NULL DEFAULT 0, origin VARCHAR DEFAULT '', language_code VARCHAR, use_count INTEGER NOT NULL DEFAULT 0, use_date INTEGER NOT NULL DEFAULT 0);" +
			"CREATE TABLE autofill_profile_names (guid VARCHAR, first_name VARCHAR, middle_name VARCHAR, last_name VARCHAR, full_name VARCHAR);" +
			"CREATE TABLE autofill_profile_emails (guid VARCHAR, email VARCHAR);" +
			"CREATE TABLE autofill_profile_phones (guid VARCHAR, number VARCHAR);" +
			"CREATE TABLE credit_cards (guid VARCHAR PRIMARY KEY, name_on_card VARCHAR, expiration_month INTEGER, expiration_year INTEGER, card_number_encrypted BLOB, date_modified INTEGER NOT NULL DEFAULT 0, origin VARCHAR DEFAULT '', use_count INTEGER NOT NULL DEFAULT 0, use_date INTEGER NOT NULL DEFAULT 0, billing_address_id VARCHAR);");
		// One profile row, guid g1; the name and email rows below refer to it by that guid.
		BrowserDatabase.Execute(path, "INSERT INTO autofill_profiles (guid, street_address, city, state, zipcode, country_code) VALUES ('g1', '1 Main St', 'Town', 'ST', '12345', 'US')");
		BrowserDatabase.Execute(path, "INSERT INTO autofill_profile_names VALUES ('g1', 'Ann', '', 'Lee', 'Ann Lee')");
		BrowserDatabase.Execute(path, "INSERT INTO autofill_profile_emails VALUES ('g1', 'ann@example.com')");
		return path;
	}

	/// <summary>Saves a login to Chrome's Login Data as the browser does (its password left unreadable).</summary>
	private static void SaveLogin(string url, string user)
	{
		// The password is an empty blob, and @p0 fills both the origin and the realm.
		BrowserDatabase.Execute(ChromeStore("Login Data", "CREATE TABLE logins (origin_url VARCHAR NOT NULL, action_url VARCHAR, username_element VARCHAR, username_value VARCHAR, password_element VARCHAR, password_value BLOB, submit_element VARCHAR, signon_realm VARCHAR NOT NULL, date_created INTEGER NOT NULL, blacklisted_by_user INTEGER NOT NULL, scheme INTEGER NOT NULL, times_used INTEGER, id INTEGER PRIMARY KEY AUTOINCREMENT)"),
			"INSERT INTO logins (origin_url, username_value, password_value, signon_realm, date_created, blacklisted_by_user, scheme) VALUES (@p0, @p1, x'', @p0, 13300000000000000, 0, 0)", url, user);
	}

	private static string SetCookie(string host, string name)
	{
		string store = ChromeStore(Path.Combine("Network", "Cookies"), "CREATE TABLE meta(key LONGVARCHAR NOT NULL UNIQUE PRIMARY KEY, value LONGVARCHAR);" +
			"CREATE TABLE cookies(creation_utc INTEGER NOT NULL,host_key TEXT NOT NULL,top_frame_site_key TEXT NOT NULL,name TEXT NOT NULL,value TEXT NOT NULL,encrypted_value BLOB NOT NULL,path TEXT NOT NULL,expires_utc INTEGER NOT NULL,is_secure INTEGER NOT NULL,is_httponly INTEGER NOT NULL,last_access_utc INTEGER NOT NULL,has_expires INTEGER NOT NULL,is_persistent INTEGER NOT NULL,priority INTEGER NOT NULL,samesite INTEGER NOT NULL,source_scheme INTEGER NOT NULL,source_port INTEGER NOT NULL,last_update_utc INTEGER NOT NULL,source_type INTEGER NOT NULL,has_cross_site_ancestor INTEGER NOT NULL);");
		// Every call appends one row to the same store, with the host from @p0 and the name from
		// @p1.
		BrowserDatabase.Execute(store, "INSERT INTO cookies VALUES(13300000000000000,@p0,'',@p1,'1',x'','/',13400000000000000,1,0,13300000000000000,1,1,1,0,2,443,13300000000000000,0,0)", host, name);
		return store;
	}

	/// <summary>A store of Chrome's profile folder, made with its tables when missing.</summary>
	private static string ChromeStore(string name, string schema)
	{
		// Resolved under Chrome.DefaultProfileFolder, which lies under the redirected folders.
		string path = Path.Combine(Chrome.DefaultProfileFolder, name);
		if (!File.Exists(path))
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			// An empty file is written first, then the schema is executed on it; an existing file
			// is reused as it is.
			File.WriteAllBytes(path, new byte[0]);
			BrowserDatabase.Execute(path, schema);
		}
		return path;
	}

	private static string Plant(Environment.SpecialFolder folder, params string[] parts)
	{
		// The parts are joined first and then placed under the special folder, for example
		// LocalApplicationData plus "Temp\a.tmp".
		string path = Path.Combine(Environment.GetFolderPath(folder), Path.Combine(parts));
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllText(path, "x");
		return path;
	}

	private static void Call(object target, string method, params object[] args)
	{
		if (args.Length == 0)
		{
			// With no arguments given, the usual handler pair of a null sender and EventArgs.Empty
			// is passed.
			args = new object[] { null, EventArgs.Empty };
		}
		// Only the runtime type is searched, so private methods declared on a base class are not
		// found.
		target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
	}

	private static T Get<T>(object target, string field)
	{
		// The lookup has the same limit as Call: private fields of base classes are not found.
		return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
	}

	private static void Set(object target, string field, object value)
	{
		target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);
	}
}
