using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using Util;
using Util.Browser;
using Xunit;

/// <summary>
/// Builds small browser stores with the browsers' own schemas where Environment.GetFolderPath
/// points (XDG_CONFIG_HOME and XDG_DATA_HOME under Mono, set here to a temporary folder).
/// </summary>
public class BrowserTests
{
	private const string ChromeHistory = "CREATE TABLE urls(id INTEGER PRIMARY KEY AUTOINCREMENT,url LONGVARCHAR,title LONGVARCHAR,visit_count INTEGER DEFAULT 0 NOT NULL,typed_count INTEGER DEFAULT 0 NOT NULL,last_visit_time INTEGER NOT NULL,hidden INTEGER DEFAULT 0 NOT NULL);" +
		"CREATE TABLE visits(id INTEGER PRIMARY KEY AUTOINCREMENT,url INTEGER NOT NULL,visit_time INTEGER NOT NULL,from_visit INTEGER,transition INTEGER DEFAULT 0 NOT NULL,segment_id INTEGER,visit_duration INTEGER DEFAULT 0 NOT NULL,incremented_omnibox_typed_score BOOLEAN DEFAULT FALSE NOT NULL);";

	private const string FirefoxCookies = "CREATE TABLE moz_cookies (id INTEGER PRIMARY KEY, originAttributes TEXT NOT NULL DEFAULT '', name TEXT, value TEXT, host TEXT, path TEXT, expiry INTEGER, lastAccessed INTEGER, creationTime INTEGER, isSecure INTEGER, isHttpOnly INTEGER, inBrowserElement INTEGER DEFAULT 0, sameSite INTEGER DEFAULT 0, rawSameSite INTEGER DEFAULT 0, schemeMap INTEGER DEFAULT 0, CONSTRAINT moz_uniqueid UNIQUE (name, host, path, originAttributes));";

	private const string FirefoxPlaces = "CREATE TABLE moz_origins ( id INTEGER PRIMARY KEY, prefix TEXT NOT NULL, host TEXT NOT NULL, frecency INTEGER NOT NULL, UNIQUE (prefix, host) );" +
		"CREATE TABLE moz_places (id INTEGER PRIMARY KEY, url LONGVARCHAR, title LONGVARCHAR, rev_host LONGVARCHAR, visit_count INTEGER DEFAULT 0, hidden INTEGER DEFAULT 0 NOT NULL, typed INTEGER DEFAULT 0 NOT NULL, frecency INTEGER DEFAULT -1 NOT NULL, last_visit_date INTEGER , guid TEXT, foreign_count INTEGER DEFAULT 0 NOT NULL, url_hash INTEGER DEFAULT 0 NOT NULL , description TEXT, preview_image_url TEXT, origin_id INTEGER REFERENCES moz_origins(id));" +
		"CREATE TABLE moz_historyvisits (id INTEGER PRIMARY KEY, from_visit INTEGER, place_id INTEGER, visit_date INTEGER, visit_type INTEGER, session INTEGER, source INTEGER DEFAULT 0 NOT NULL, triggeringPlaceId INTEGER);";

	static BrowserTests()
	{
		string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
		if (config == null || !config.StartsWith(Path.GetTempPath()))
		{
			config = Path.Combine(Path.GetTempPath(), "browser-tests-" + Guid.NewGuid().ToString("N"), "config");
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
		}
		Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetDirectoryName(config), "data"));
	}

	[Fact]
	public void NewFirefoxCookiesAreSeenOnceAndRemoved()
	{
		string profile = FirefoxProfiles.NewFirefoxProfile();
		string cookies = NewDatabase(Path.Combine(profile, "cookies.sqlite"), FirefoxCookies);
		string insert = "INSERT INTO moz_cookies (name, value, host, path, expiry, lastAccessed, creationTime, isSecure, isHttpOnly) VALUES (@p0, @p1, @p2, '/', 1900000000, 0, 0, 0, 0)";
		BrowserDatabase.Execute(cookies, insert, "sid", "1", ".old.com");
		AssertNewCookiesSeenOnceAndRemoved(new Firefox(), () => BrowserDatabase.Execute(cookies, insert, "uid", "42", ".tracker.com"), "42");
		Assert.Single(BrowserDatabase.Read(cookies, "SELECT name FROM moz_cookies"));
	}

	[Fact]
	public void NewInternetExplorerCookiesAreSeenOnceAndRemovedFromTheirFile()
	{
		string folder = InternetExplorer.CookieFolders[0];
		ResetFolder(folder);
		string file = Path.Combine(folder, "user@tracker[1].txt");
		string kept = "sid\n1\nold.com/\n9728\n1\n2\n3\n4\n*\n";
		File.WriteAllText(file, kept);
		AssertNewCookiesSeenOnceAndRemoved(new InternetExplorer(), () => File.AppendAllText(file, "uid\n42\ntracker.com/ads/\n9728\n1\n2\n3\n4\n*\n"), "42");
		Assert.Equal(kept, File.ReadAllText(file));
	}

	[Fact]
	public void SandboxSitesLeaveChromeHistoryByDomainAndByPage()
	{
		string history = NewDatabase(Path.Combine(Chrome.DefaultProfileFolder, "History"), ChromeHistory);
		foreach (string url in new[] { "https://www.news.com/a", "http://sub.news.com/b", "https://shop.com/cart/", "https://shop.com/home", "https://othernews.com/" })
		{
			BrowserDatabase.Execute(history, "INSERT INTO urls (url, title, visit_count, last_visit_time) VALUES (@p0, '', 1, 0)", url);
			BrowserDatabase.Execute(history, "INSERT INTO visits (url, visit_time) SELECT id, 0 FROM urls WHERE url = @p0", url);
		}
		SaveSandbox();

		Assert.Equal(3, BrowserWatcher.RemoveFromHistoryCh());

		Assert.Equal(new[] { "https://shop.com/home", "https://othernews.com/" }, Column(history, "SELECT url FROM urls ORDER BY id"));
		Assert.Equal(2, BrowserDatabase.Read(history, "SELECT id FROM visits").Count);
	}

	[Fact]
	public void SandboxSitesLeaveFirefoxHistoryAndBookmarkedPagesStay()
	{
		string places = NewDatabase(Path.Combine(FirefoxProfiles.NewFirefoxProfile(), "places.sqlite"), FirefoxPlaces);
		string[] urls = { "https://news.com/a", "https://shop.com/cart", "https://shop.com/home" };
		for (int i = 0; i < urls.Length; i++)
		{
			BrowserDatabase.Execute(places, "INSERT INTO moz_places (id, url, visit_count, last_visit_date, foreign_count) VALUES (@p0, @p1, 1, 5, @p2)", i + 1, urls[i], i == 0 ? 1 : 0);
			BrowserDatabase.Execute(places, "INSERT INTO moz_historyvisits (place_id, visit_date, visit_type) VALUES (@p0, 5, 1)", i + 1);
		}
		SaveSandbox();

		BrowserWatcher.RemoveFromHistoryFf();

		Assert.Equal(new[] { "https://news.com/a|0", "https://shop.com/home|1" }, Column(places, "SELECT url || '|' || visit_count FROM moz_places ORDER BY id"));
		Assert.Equal(new[] { "3" }, Column(places, "SELECT place_id FROM moz_historyvisits"));
	}

	[Fact]
	public void SandboxSitesLeaveTypedAddressesWhichAreNumberedAgain()
	{
		Registry.CurrentUser.DeleteSubKeyTree(InternetExplorer.TypedUrlsKey, false);
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(InternetExplorer.TypedUrlsKey))
		{
			key.SetValue("url1", "http://news.com/");
			key.SetValue("url2", "http://shop.com/home");
			key.SetValue("url3", "http://shop.com/cart");
		}
		SaveSandbox();

		Assert.Equal(2, BrowserWatcher.RemoveFromHistoryIe());

		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(InternetExplorer.TypedUrlsKey))
		{
			Assert.Equal(new[] { "url1" }, key.GetValueNames());
			Assert.Equal("http://shop.com/home", key.GetValue("url1"));
		}
		Registry.CurrentUser.DeleteSubKeyTree(InternetExplorer.TypedUrlsKey, false);
	}

	[Fact]
	public void SandboxListSurvivesSaveAndLoad()
	{
		UrlManager.Save(new List<URL> { new URL { Url = "news.com", Checked = false }, new URL { Url = "shop.com/cart", Checked = true } });

		List<URL> loaded = UrlManager.Load();

		Assert.Equal(2, loaded.Count);
		Assert.True(loaded[0].Url == "news.com" && !loaded[0].Checked);
		Assert.True(loaded[1].Url == "shop.com/cart" && loaded[1].Checked);
	}

	[Fact]
	public void LoginsAreTheSameWhenBrowserUrlAndUserMatch()
	{
		List<Login> logins = new List<Login>();
		logins.AddUnique(new Login { Browser = Browsers.Chrome, Url = "https://bank.com", UserName = "ann", Password = "a" });
		logins.AddUnique(new Login { Browser = Browsers.Chrome, Url = "https://bank.com", UserName = "ann", Password = "changed" });
		logins.AddUnique(new Login { Browser = Browsers.Firefox, Url = "https://bank.com", UserName = "ann" });
		logins.AddUnique(new Login { Browser = Browsers.Chrome, Url = "https://bank.com", UserName = "bob" });

		Assert.Equal(3, logins.Count);
		Assert.Contains(new Login { Browser = Browsers.Chrome, Url = "https://bank.com", UserName = "bob", Checked = true }, logins);
	}

	[Fact]
	public void FirefoxLoginsAreDecryptedThroughNssAndRemoved()
	{
		string profile = FirefoxProfiles.NewFirefoxProfile();
		string[] secrets = FirefoxProfiles.NssEncrypt(profile, "ann", "s3cret", "bob", "pw2");
		File.WriteAllText(Path.Combine(profile, "logins.json"), "{\"nextId\":3,\"logins\":[" +
			"{\"id\":1,\"hostname\":\"https://bank.com\",\"encryptedUsername\":\"" + secrets[0] + "\",\"encryptedPassword\":\"" + secrets[1] + "\",\"encType\":1,\"timeCreated\":1600000000000}," +
			"{\"id\":2,\"hostname\":\"https://shop.com\",\"encryptedUsername\":\"" + secrets[2] + "\",\"encryptedPassword\":\"" + secrets[3] + "\",\"encType\":1,\"timeCreated\":1600000000000}],\"version\":3}");
		Firefox firefox = new Firefox();

		List<Login> logins = firefox.ReadLogins();

		Assert.Equal(2, logins.Count);
		Assert.Equal("https://bank.com ann s3cret", logins[0].Url + " " + logins[0].UserName + " " + logins[0].Password);
		Assert.Equal(1, firefox.RemoveLogins(new List<Login> { logins[0] }));
		Assert.Equal("bob", Assert.Single(firefox.ReadLogins()).UserName);
	}

	private static void AssertNewCookiesSeenOnceAndRemoved(CookieWatcher watcher, Action addCookie, string value)
	{
		Assert.Empty(watcher.GetNewCookies());
		addCookie();

		List<CookieInfo> found = watcher.GetNewCookies();

		Assert.Equal(value, Assert.Single(found).Value);
		Assert.Equal(watcher.Browser, found[0].Browser);
		Assert.Empty(watcher.GetNewCookies());
		Assert.Equal(1, watcher.RemoveCookies(found));
		Assert.DoesNotContain(found[0], watcher.ReadCookies());
	}

	private static void SaveSandbox()
	{
		UrlManager.Save(new List<URL> { new URL { Url = "news.com", Checked = false }, new URL { Url = "shop.com/cart", Checked = true } });
	}

	private static string NewDatabase(string path, string schema)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllBytes(path, new byte[0]);
		BrowserDatabase.Execute(path, schema);
		return path;
	}

	private static void ResetFolder(string folder)
	{
		if (Directory.Exists(folder))
		{
			Directory.Delete(folder, true);
		}
		Directory.CreateDirectory(folder);
	}

	private static List<string> Column(string path, string sql)
	{
		return BrowserDatabase.Read(path, sql).ConvertAll(row => BrowserDatabase.Text(row[0]));
	}
}

/// <summary>
/// A Firefox profile as Firefox lays it out, with NSS to encrypt the names and passwords its logins.json keeps.
/// Apart from BrowserTests, so that using it does not run that class's setup of the data folders.
/// </summary>
internal static class FirefoxProfiles
{
	internal static string NewFirefoxProfile()
	{
		if (Directory.Exists(Firefox.AppDataFolder))
		{
			Directory.Delete(Firefox.AppDataFolder, true);
		}
		string profile = Directory.CreateDirectory(Path.Combine(Firefox.AppDataFolder, "Profiles", "t1.default")).FullName;
		File.WriteAllText(Path.Combine(Firefox.AppDataFolder, "profiles.ini"), "[General]\nStartWithLastProfile=1\n\n[Profile0]\nName=default\nIsRelative=1\nPath=Profiles/t1.default\nDefault=1\n");
		return profile;
	}

	internal static string[] NssEncrypt(string profile, params string[] values)
	{
		Assert.Equal(0, NSS_InitReadWrite("sql:" + profile));
		IntPtr slot = PK11_GetInternalKeySlot();
		PK11_InitPin(slot, null, "");
		PK11_FreeSlot(slot);
		string[] encrypted = Array.ConvertAll(values, value =>
		{
			byte[] data = Encoding.UTF8.GetBytes(value);
			GCHandle pinned = GCHandle.Alloc(data, GCHandleType.Pinned);
			SecItem key = new SecItem();
			SecItem input = new SecItem { Data = pinned.AddrOfPinnedObject(), Length = data.Length };
			SecItem output = new SecItem();
			Assert.Equal(0, PK11SDR_Encrypt(ref key, ref input, ref output, IntPtr.Zero));
			pinned.Free();
			byte[] result = new byte[output.Length];
			Marshal.Copy(output.Data, result, 0, output.Length);
			SECITEM_ZfreeItem(ref output, 0);
			return Convert.ToBase64String(result);
		});
		Assert.Equal(0, NSS_Shutdown());
		return encrypted;
	}

	private struct SecItem
	{
		public int Type;
		public IntPtr Data;
		public int Length;
	}

	[DllImport("nss3")]
	private static extern int NSS_InitReadWrite(string configDir);

	[DllImport("nss3")]
	private static extern int NSS_Shutdown();

	[DllImport("nss3")]
	private static extern IntPtr PK11_GetInternalKeySlot();

	[DllImport("nss3")]
	private static extern void PK11_FreeSlot(IntPtr slot);

	[DllImport("nss3")]
	private static extern void SECITEM_ZfreeItem(ref SecItem item, int freeItem);

	[DllImport("nss3")]
	private static extern int PK11_InitPin(IntPtr slot, string ssoPassword, string userPassword);

	[DllImport("nss3")]
	private static extern int PK11SDR_Encrypt(ref SecItem keyId, ref SecItem data, ref SecItem result, IntPtr context);
}
