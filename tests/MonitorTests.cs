using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Util.Browser;
using Xunit;

/// <summary>
/// The monitors tell of what a browser saves after they started: a new login, a new cookie. Chrome's
/// stores are planted with their real schema in a temporary local application data folder.
/// </summary>
public class MonitorTests : IDisposable
{
	private const string CookieSchema = "CREATE TABLE meta(key LONGVARCHAR NOT NULL UNIQUE PRIMARY KEY, value LONGVARCHAR);" +
		"CREATE TABLE cookies(creation_utc INTEGER NOT NULL,host_key TEXT NOT NULL,top_frame_site_key TEXT NOT NULL,name TEXT NOT NULL,value TEXT NOT NULL,encrypted_value BLOB NOT NULL,path TEXT NOT NULL,expires_utc INTEGER NOT NULL,is_secure INTEGER NOT NULL,is_httponly INTEGER NOT NULL,last_access_utc INTEGER NOT NULL,has_expires INTEGER NOT NULL,is_persistent INTEGER NOT NULL,priority INTEGER NOT NULL,samesite INTEGER NOT NULL,source_scheme INTEGER NOT NULL,source_port INTEGER NOT NULL,last_update_utc INTEGER NOT NULL,source_type INTEGER NOT NULL,has_cross_site_ancestor INTEGER NOT NULL);";

	private const string AddCookie = "INSERT INTO cookies VALUES(13300000000000000,@p0,'',@p1,'1',x'','/',13400000000000000,1,0,13300000000000000,1,1,1,0,2,443,13300000000000000,0,0)";

	private const string LoginSchema = "CREATE TABLE logins (origin_url VARCHAR NOT NULL, action_url VARCHAR, username_element VARCHAR, username_value VARCHAR, password_element VARCHAR, password_value BLOB, submit_element VARCHAR, signon_realm VARCHAR NOT NULL, date_created INTEGER NOT NULL, blacklisted_by_user INTEGER NOT NULL, scheme INTEGER NOT NULL, times_used INTEGER, id INTEGER PRIMARY KEY AUTOINCREMENT)";

	private const string AddLogin = "INSERT INTO logins (origin_url, username_value, password_value, signon_realm, date_created, blacklisted_by_user, scheme) VALUES (@p0, @p1, @p2, @p0, 13300000000000000, 0, 0)";

	private readonly string root = Path.Combine(Path.GetTempPath(), "monitor-" + Guid.NewGuid().ToString("N"));

	private readonly string savedDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

	public MonitorTests()
	{
		Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(root).FullName);
	}

	public void Dispose()
	{
		Environment.SetEnvironmentVariable("XDG_DATA_HOME", savedDataHome);
		Directory.Delete(root, true);
	}

	private static string NewStore(string name, string schema)
	{
		string path = Path.Combine(Chrome.DefaultProfileFolder, name);
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllBytes(path, new byte[0]);
		BrowserDatabase.Execute(path, schema);
		return path;
	}

	private static void SaveLogin(string store, string url, string user)
	{
		byte[] password = ProtectedData.Protect(Encoding.UTF8.GetBytes("pw-" + user), null, DataProtectionScope.CurrentUser);
		BrowserDatabase.Execute(store, AddLogin, url, user, password);
	}

	[Fact]
	public void CookieMonitorTellsOfANewCookieOnce()
	{
		string store = NewStore(Path.Combine("Network", "Cookies"), CookieSchema);
		BrowserDatabase.Execute(store, AddCookie, ".known.example", "kept");
		List<CookieInfo> told = new List<CookieInfo>();
		CookieMonitor monitor = new CookieMonitor(0, null, delegate(List<CookieInfo> cookies, bool due)
		{
			told.AddRange(cookies);
			return true;
		}, root);
		monitor.AddWatcher(new Chrome());
		monitor.OnTimer(null);
		BrowserDatabase.Execute(store, AddCookie, ".ads.example", "tracker");
		monitor.OnTimer(null);
		monitor.OnTimer(null);
		monitor.Dispose();
		Assert.Single(told);
		Assert.Equal("tracker", told[0].Name);
		Assert.Equal(Browsers.Chrome, told[0].Browser);
	}

	[Fact]
	public void PasswordMonitorTellsOfALoginSavedAfterItStarted()
	{
		string store = NewStore("Login Data", LoginSchema);
		SaveLogin(store, "https://old.example/", "ann");
		List<Login> told = new List<Login>();
		using (PasswordMonitor monitor = new PasswordMonitor(null, delegate(Login login)
		{
			lock (told)
			{
				told.Add(login);
			}
		}))
		{
			SaveLogin(store, "https://bank.example/", "bob");
			Stopwatch clock = Stopwatch.StartNew();
			while (clock.Elapsed.TotalSeconds < 20 && told.Count == 0)
			{
				Thread.Sleep(100);
			}
			Assert.Contains(monitor.GetAllLogins(), login => login.UserName == "bob");
		}
		Assert.Single(told);
		Assert.Equal("bob", told[0].UserName);
		Assert.Equal("pw-bob", told[0].Password);
	}
}
