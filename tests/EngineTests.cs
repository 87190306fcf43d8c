/*
 * Tests PrivacyEngine on planted traces: Clean honours both scanner and item ticks, RestoreSession
 * undoes later session writes, and the scan report and view records are read back from what Save
 * wrote. The constructor points the XDG variables at new folders under root and clears the
 * registry key; Dispose puts back the old variable values and removes what the test planted. The
 * Plant helpers write the traces in Chrome's SQLite format, as temp files and as MRU registry
 * lists. Groups gives the array of scanner groups that both Scan and Clean take.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Perpetuum;
using Util.Browser;
using Xunit;

/// <summary>
/// Plants browser and local traces where Environment.GetFolderPath points (a new
/// temporary XDG_CONFIG_HOME and XDG_DATA_HOME for each test) and in an emptied
/// Software\Microsoft key of the test registry, then runs the engine over them.
/// </summary>
public class EngineTests : IDisposable
{
	/// <summary>
	/// The two registry lists that PlantList fills. RunMru values are named by letter; any other
	/// list uses File1, File2 and so on.
	/// </summary>
	private const string RunMru = @"Software\Microsoft\Windows\CurrentVersion\Explorer\RunMRU";

	private const string PaintRecent = @"Software\Microsoft\Windows\CurrentVersion\Applets\Paint\Recent File List";

	private static readonly string[] Variables = { "XDG_CONFIG_HOME", "XDG_DATA_HOME" };

	/// <summary>
	/// Holds each variable's value from before the test, null included, so Dispose can restore it.
	/// </summary>
	private readonly Dictionary<string, string> saved = new Dictionary<string, string>();

	/// <summary>
	/// A new Guid for each instance, and xUnit makes an instance per test, so no two tests share
	/// folders.
	/// </summary>
	private readonly string root = Path.Combine(Path.GetTempPath(), "engine-tests-" + Guid.NewGuid().ToString("N"));

	public EngineTests()
	{
		foreach (string name in Variables)
		{
			saved[name] = Environment.GetEnvironmentVariable(name);
			Environment.SetEnvironmentVariable(name, Directory.CreateDirectory(Path.Combine(root, name)).FullName);
		}
		// Passing false means a missing key is not an error, for example on the first run.
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft", false);
	}

	public void Dispose()
	{
		foreach (string name in Variables)
		{
			Environment.SetEnvironmentVariable(name, saved[name]);
		}
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft", false);
		// A recursive delete removes the planted files and the engine's docs folder together.
		Directory.Delete(root, true);
	}

	[Fact]
	public void CleanRemovesTheTickedItemsOfTickedScannersAndLeavesTheRest()
	{
		string logins = PlantLogins("https://bank.com", "https://shop.com");
		string temp = PlantTemp("a.tmp");
		PlantList(RunMru, "notepad");
		PlantList(PaintRecent, "C:\\p.png");
		PrivacyEngine engine = new PrivacyEngine(Path.Combine(root, "docs"));
		// Only these four scanners are ticked, so Scan and Clean leave the other scanners in the
		// groups alone.
		engine.SetScannersChecked(new Scanner[] { engine.ChromeUserPassScanner, engine.WindowsTempScanner, engine.RunHistScanner, engine.PaintRecentScanner }, true);
		engine.Scan(Groups(engine));
		// The ticks are changed after the scan, so Clean must read them again. The second login
		// (shop.com) and the whole Paint scanner are kept back.
		engine.ChromeUserPassScanner.Logins[1].Checked = false;
		engine.PaintRecentScanner.Checked = false;

		Assert.True(engine.Clean(Groups(engine)));

		// Only the unticked shop.com row is left in the database, and the engine's list keeps only
		// that unticked item.
		Assert.Equal("https://shop.com", BrowserDatabase.Text(Assert.Single(BrowserDatabase.Read(logins, "SELECT origin_url FROM logins"))[0]));
		Assert.False(Assert.Single(engine.ChromeUserPassScanner.Logins).Checked);
		Assert.False(File.Exists(temp));
		Assert.Equal(0, engine.RunHistScanner.Count);
		// The whole RunMRU key is emptied, the MRUList value included.
		Assert.Empty(Registry.CurrentUser.OpenSubKey(RunMru).GetValueNames());
		// The unticked Paint scanner leaves File1 as it was.
		Assert.Equal("C:\\p.png", Registry.CurrentUser.OpenSubKey(PaintRecent).GetValue("File1"));
	}

	[Fact]
	public void RestoreReplacesTheSessionTheBrowserWroteMeanwhile()
	{
		string session = Path.Combine(Chrome.DefaultProfileFolder, "Current Session");
		Directory.CreateDirectory(Chrome.DefaultProfileFolder);
		File.WriteAllText(session, "tabs");
		PrivacyEngine engine = new PrivacyEngine(Path.Combine(root, "docs"));
		Assert.True(engine.SaveSession());
		// The file is changed after SaveSession, so "tabs" can come back only if RestoreSession
		// writes the saved copy over it.
		File.WriteAllText(session, "private tabs");

		Assert.True(engine.RestoreSession());

		Assert.Equal("tabs", File.ReadAllText(session));
	}

	[Fact]
	public void ScanReportAndViewRecordsSurviveSaveAndLoad()
	{
		PlantTemp("a.tmp", "b.tmp");
		PrivacyEngine engine = new PrivacyEngine(Path.Combine(root, "docs"));
		// A ScanReport made before any Save says nothing was scanned.
		Assert.True(new ScanReport().NothingScanned);
		engine.WindowsTempScanner.Checked = true;
		engine.Scan(Groups(engine));

		Assert.True(new ScanReport().Save(engine));
		Assert.True(ViewRecords.Save(engine));
		// The values asserted below come from a new ScanReport and from LoadFromFile, not from the
		// engine. They therefore show what the two Save calls wrote.
		ScanReport report = new ScanReport();
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_0);

		Assert.Equal("2", report.SumLocalFiles);
		Assert.Equal("2", report.TotalSum);
		Assert.False(report.NothingScanned || report.NothingFound);
		Assert.Equal(new[] { "a.tmp", "b.tmp" }, ViewRecords.WindowsTempScannerList.ConvertAll(record => record.Value).ToArray());
	}

	private static Scanner[][] Groups(PrivacyEngine engine)
	{
		// The same six groups, in the same order, are handed to both Scan and Clean.
		return new[] { engine.UserPassScanners, engine.ProfileScanners, engine.BrowserHistoryScanners, engine.ImHistScanners, engine.CookieScanners, engine.LocalScanners };
	}

	private static string PlantLogins(params string[] urls)
	{
		// The table copies the NOT NULL columns of Chrome's logins table, so each insert must fill
		// them.
		string path = NewDatabase(Path.Combine(Chrome.DefaultProfileFolder, "Login Data"), "CREATE TABLE logins (origin_url VARCHAR NOT NULL, action_url VARCHAR, username_element VARCHAR, username_value VARCHAR, password_element VARCHAR, password_value BLOB, submit_element VARCHAR, signon_realm VARCHAR NOT NULL, date_created INTEGER NOT NULL, blacklisted_by_user INTEGER NOT NULL, scheme INTEGER NOT NULL, times_used INTEGER, id INTEGER PRIMARY KEY AUTOINCREMENT)");
		foreach (string url in urls)
		{
			// @p0 is bound to both origin_url and signon_realm. An empty blob stands for the
			// password, and fixed numbers fill the other NOT NULL columns.
			BrowserDatabase.Execute(path, "INSERT INTO logins (origin_url, username_value, password_value, signon_realm, date_created, blacklisted_by_user, scheme) VALUES (@p0, 'ann', x'', @p0, 13300000000000000, 0, 0)", url);
		}
		return path;
	}

	private static string PlantTemp(params string[] names)
	{
		// Returns the path of the last file planted, or null when no names are given.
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
				// RunMru gets the names a, b, c and so on; other lists get File1, File2 and so on.
				// The MRUList value is written as "ab" whatever the number of values.
				key.SetValue(keyPath == RunMru ? ((char)('a' + i)).ToString() : "File" + (i + 1), values[i]);
			}
			key.SetValue("MRUList", "ab");
		}
	}

	private static string NewDatabase(string path, string schema)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		// SQLite opens a zero-length file as an empty database, so the schema can then create its
		// tables.
		File.WriteAllBytes(path, new byte[0]);
		BrowserDatabase.Execute(path, schema);
		return path;
	}
}
