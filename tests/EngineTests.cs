using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Perpetuum;
using Util.Browser;
using Xunit;

/// <summary>
/// Plants browser, messenger and local traces where Environment.GetFolderPath points (a new
/// temporary XDG_CONFIG_HOME and XDG_DATA_HOME for each test) and in an emptied
/// Software\Microsoft key of the test registry, then runs the engine over them.
/// </summary>
public class EngineTests : IDisposable
{
	private const string RunMru = @"Software\Microsoft\Windows\CurrentVersion\Explorer\RunMRU";

	private const string PaintRecent = @"Software\Microsoft\Windows\CurrentVersion\Applets\Paint\Recent File List";

	private static readonly string[] Variables = { "XDG_CONFIG_HOME", "XDG_DATA_HOME" };

	private readonly Dictionary<string, string> saved = new Dictionary<string, string>();

	private readonly string root = Path.Combine(Path.GetTempPath(), "engine-tests-" + Guid.NewGuid().ToString("N"));

	public EngineTests()
	{
		foreach (string name in Variables)
		{
			saved[name] = Environment.GetEnvironmentVariable(name);
			Environment.SetEnvironmentVariable(name, Directory.CreateDirectory(Path.Combine(root, name)).FullName);
		}
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft", false);
	}

	public void Dispose()
	{
		foreach (string name in Variables)
		{
			Environment.SetEnvironmentVariable(name, saved[name]);
		}
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft", false);
		Directory.Delete(root, true);
	}

	[Fact]
	public void FullScanCountsThePlantedItemsOfEachCategory()
	{
		PlantLogins("https://bank.com", "https://shop.com");
		PlantChromeProfile();
		PlantHistory("https://a.com/", "https://b.com/");
		PlantFirefoxCookies(3);
		PlantLog("Trillian", "users", "ann", "logs", "bob.log");
		PlantTemp("a.tmp", "b.tmp");
		PlantList(RunMru, "notepad", "calc");
		PrivacyEngine engine = new PrivacyEngine(Path.Combine(root, "docs"));
		engine.SetScannersChecked(engine.AllScanners, true);
		engine.ClipboardScanner.Checked = false;
		List<int> counts = new List<int>();
		engine.LoginScanCompleted += counts.Add;
		engine.ProfileScanCompleted += counts.Add;
		engine.BrowserHistoryScanCompleted += counts.Add;
		engine.ImHistScanCompleted += counts.Add;
		engine.CookieScanCompleted += counts.Add;
		engine.LocalScanCompleted += counts.Add;
		engine.AllScansCompleted += counts.Add;

		Assert.True(engine.Scan(Groups(engine)));

		Assert.Equal(new[] { 2, 1, 2, 1, 3, 4, 13 }, counts);
		Assert.Equal("https://a.com/", engine.ChromeScanner.URLs[0]);
		Assert.Equal("Ann Lee", engine.ChromeProfileScanner.Profiles[0].Name);
	}

	[Fact]
	public void CleanRemovesTheTickedItemsOfTickedScannersAndLeavesTheRest()
	{
		string logins = PlantLogins("https://bank.com", "https://shop.com");
		string temp = PlantTemp("a.tmp");
		PlantList(RunMru, "notepad");
		PlantList(PaintRecent, "C:\\p.png");
		PrivacyEngine engine = new PrivacyEngine(Path.Combine(root, "docs"));
		engine.SetScannersChecked(new Scanner[] { engine.ChromeUserPassScanner, engine.WindowsTempScanner, engine.RunHistScanner, engine.PaintRecentScanner }, true);
		engine.Scan(Groups(engine));
		engine.ChromeUserPassScanner.Logins[1].Checked = false;
		engine.PaintRecentScanner.Checked = false;

		Assert.True(engine.Clean(Groups(engine)));

		Assert.Equal("https://shop.com", BrowserDatabase.Text(Assert.Single(BrowserDatabase.Read(logins, "SELECT origin_url FROM logins"))[0]));
		Assert.False(Assert.Single(engine.ChromeUserPassScanner.Logins).Checked);
		Assert.False(File.Exists(temp));
		Assert.Equal(0, engine.RunHistScanner.Count);
		Assert.Empty(Registry.CurrentUser.OpenSubKey(RunMru).GetValueNames());
		Assert.Equal("C:\\p.png", Registry.CurrentUser.OpenSubKey(PaintRecent).GetValue("File1"));
	}

	[Fact]
	public void ReplaceWritesTheChangedHistoryAddressBack()
	{
		string history = PlantHistory("https://a.com/", "https://b.com/");
		PrivacyEngine engine = new PrivacyEngine(Path.Combine(root, "docs"));
		engine.ChromeScanner.Checked = true;
		engine.Scan(Groups(engine));
		engine.ChromeScanner.URLs[1] = "https://c.com/";

		Assert.True(engine.Replace(engine.ChromeScanner));

		Assert.Equal(new object[] { "https://a.com/", "https://c.com/" }, BrowserDatabase.Read(history, "SELECT url FROM urls ORDER BY id").ConvertAll(row => row[0]));
	}

	[Fact]
	public void ScheduledCleanCleansExactlyTheCategoriesItsSelectionNames()
	{
		string temp = PlantTemp("a.tmp");
		string log = PlantLog("Trillian", "users", "ann", "logs", "bob.log");
		string history = PlantHistory("https://a.com/");
		PrivacyEngine engine = new PrivacyEngine();

		engine.ChoseSelection(((int)(Selection.LocalFiles | Selection.InstantMessaging)).ToString());
		engine.CheckWorking();
		Assert.True(engine.ScanClean());

		Assert.False(File.Exists(temp));
		Assert.False(File.Exists(log));
		Assert.Single(BrowserDatabase.Read(history, "SELECT url FROM urls"));
		Assert.False(engine.ChromeScanner.Scanned);
	}

	[Fact]
	public void SavedSessionFilesArePutBackOnRestore()
	{
		string session = Path.Combine(Chrome.DefaultProfileFolder, "Current Session");
		Directory.CreateDirectory(Chrome.DefaultProfileFolder);
		File.WriteAllText(session, "tabs");
		PrivacyEngine engine = new PrivacyEngine(Path.Combine(root, "docs"));

		Assert.True(engine.SaveSession());
		Assert.False(File.Exists(session));
		Assert.True(engine.IsSessionActive(Browsers.Chrome));
		File.WriteAllText(session, "private tabs");
		Assert.True(engine.RestoreSession());

		Assert.Equal("tabs", File.ReadAllText(session));
		Assert.False(engine.IsAnySessionActive);
	}

	[Fact]
	public void ScanReportAndViewRecordsSurviveSaveAndLoad()
	{
		PlantTemp("a.tmp", "b.tmp");
		PrivacyEngine engine = new PrivacyEngine(Path.Combine(root, "docs"));
		Assert.True(new ScanReport().NothingScanned);
		engine.WindowsTempScanner.Checked = true;
		engine.Scan(Groups(engine));

		Assert.True(new ScanReport().Save(engine));
		Assert.True(ViewRecords.Save(engine));
		ScanReport report = new ScanReport();
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_0);

		Assert.Equal("2", report.SumLocalFiles);
		Assert.Equal("2", report.TotalSum);
		Assert.False(report.NothingScanned || report.NothingFound);
		Assert.Equal(new[] { "a.tmp", "b.tmp" }, ViewRecords.WindowsTempScannerList.ConvertAll(record => record.Value).ToArray());
	}

	private static Scanner[][] Groups(PrivacyEngine engine)
	{
		return new[] { engine.UserPassScanners, engine.ProfileScanners, engine.BrowserHistoryScanners, engine.ImHistScanners, engine.CookieScanners, engine.LocalScanners };
	}

	private static string PlantLogins(params string[] urls)
	{
		string path = NewDatabase(Path.Combine(Chrome.DefaultProfileFolder, "Login Data"), "CREATE TABLE logins (origin_url VARCHAR NOT NULL, action_url VARCHAR, username_element VARCHAR, username_value VARCHAR, password_element VARCHAR, password_value BLOB, submit_element VARCHAR, signon_realm VARCHAR NOT NULL, date_created INTEGER NOT NULL, blacklisted_by_user INTEGER NOT NULL, scheme INTEGER NOT NULL, times_used INTEGER, id INTEGER PRIMARY KEY AUTOINCREMENT)");
		foreach (string url in urls)
		{
			BrowserDatabase.Execute(path, "INSERT INTO logins (origin_url, username_value, password_value, signon_realm, date_created, blacklisted_by_user, scheme) VALUES (@p0, 'ann', x'', @p0, 13300000000000000, 0, 0)", url);
		}
		return path;
	}

	private static void PlantChromeProfile()
	{
		string path = NewDatabase(Path.Combine(Chrome.DefaultProfileFolder, "Web Data"),
			"CREATE TABLE autofill_profiles (guid VARCHAR PRIMARY KEY, company_name VARCHAR, street_address VARCHAR, dependent_locality VARCHAR, city VARCHAR, state VARCHAR, zipcode VARCHAR, sorting_code VARCHAR, country_code VARCHAR, date_modified INTEGER NOT NULL DEFAULT 0, origin VARCHAR DEFAULT '', language_code VARCHAR, use_count INTEGER NOT NULL DEFAULT 0, use_date INTEGER NOT NULL DEFAULT 0);" +
			"CREATE TABLE autofill_profile_names (guid VARCHAR, first_name VARCHAR, middle_name VARCHAR, last_name VARCHAR, full_name VARCHAR);" +
			"CREATE TABLE autofill_profile_emails (guid VARCHAR, email VARCHAR);" +
			"CREATE TABLE autofill_profile_phones (guid VARCHAR, number VARCHAR);" +
			"CREATE TABLE credit_cards (guid VARCHAR PRIMARY KEY, name_on_card VARCHAR, expiration_month INTEGER, expiration_year INTEGER, card_number_encrypted BLOB, date_modified INTEGER NOT NULL DEFAULT 0, origin VARCHAR DEFAULT '', use_count INTEGER NOT NULL DEFAULT 0, use_date INTEGER NOT NULL DEFAULT 0, billing_address_id VARCHAR);");
		BrowserDatabase.Execute(path, "INSERT INTO autofill_profiles (guid, street_address, city, state, zipcode, country_code) VALUES ('g1', '1 Main St', 'Town', 'ST', '12345', 'US')");
		BrowserDatabase.Execute(path, "INSERT INTO autofill_profile_names VALUES ('g1', 'Ann', '', 'Lee', 'Ann Lee')");
		BrowserDatabase.Execute(path, "INSERT INTO autofill_profile_emails VALUES ('g1', 'ann@example.com')");
	}

	private static string PlantHistory(params string[] urls)
	{
		string path = NewDatabase(Path.Combine(Chrome.DefaultProfileFolder, "History"),
			"CREATE TABLE urls(id INTEGER PRIMARY KEY AUTOINCREMENT,url LONGVARCHAR,title LONGVARCHAR,visit_count INTEGER DEFAULT 0 NOT NULL,typed_count INTEGER DEFAULT 0 NOT NULL,last_visit_time INTEGER NOT NULL,hidden INTEGER DEFAULT 0 NOT NULL);" +
			"CREATE TABLE visits(id INTEGER PRIMARY KEY AUTOINCREMENT,url INTEGER NOT NULL,visit_time INTEGER NOT NULL,from_visit INTEGER,transition INTEGER DEFAULT 0 NOT NULL,segment_id INTEGER,visit_duration INTEGER DEFAULT 0 NOT NULL,incremented_omnibox_typed_score BOOLEAN DEFAULT FALSE NOT NULL);");
		foreach (string url in urls)
		{
			BrowserDatabase.Execute(path, "INSERT INTO urls (url, title, visit_count, last_visit_time) VALUES (@p0, '', 1, 0)", url);
		}
		return path;
	}

	private static void PlantFirefoxCookies(int count)
	{
		Directory.CreateDirectory(Firefox.AppDataFolder);
		File.WriteAllText(Path.Combine(Firefox.AppDataFolder, "profiles.ini"), "[Profile0]\nName=default\nIsRelative=1\nPath=Profiles/t1.default\n");
		string path = NewDatabase(Path.Combine(Firefox.AppDataFolder, "Profiles", "t1.default", "cookies.sqlite"), "CREATE TABLE moz_cookies (id INTEGER PRIMARY KEY, originAttributes TEXT NOT NULL DEFAULT '', name TEXT, value TEXT, host TEXT, path TEXT, expiry INTEGER, lastAccessed INTEGER, creationTime INTEGER, isSecure INTEGER, isHttpOnly INTEGER, inBrowserElement INTEGER DEFAULT 0, sameSite INTEGER DEFAULT 0, rawSameSite INTEGER DEFAULT 0, schemeMap INTEGER DEFAULT 0, CONSTRAINT moz_uniqueid UNIQUE (name, host, path, originAttributes));");
		for (int i = 0; i < count; i++)
		{
			BrowserDatabase.Execute(path, "INSERT INTO moz_cookies (name, value, host, path) VALUES (@p0, '1', '.site.com', '/')", "c" + i);
		}
	}

	private static string PlantLog(params string[] parts)
	{
		string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Path.Combine(parts));
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllText(path, "hello");
		return path;
	}

	private static string PlantTemp(params string[] names)
	{
		string path = null;
		foreach (string name in names)
		{
			path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp", name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, "x");
		}
		return path;
	}

	private static void PlantList(string keyPath, params string[] values)
	{
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath))
		{
			for (int i = 0; i < values.Length; i++)
			{
				key.SetValue(keyPath == RunMru ? ((char)('a' + i)).ToString() : "File" + (i + 1), values[i]);
			}
			key.SetValue("MRUList", "ab");
		}
	}

	private static string NewDatabase(string path, string schema)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllBytes(path, new byte[0]);
		BrowserDatabase.Execute(path, schema);
		return path;
	}
}
