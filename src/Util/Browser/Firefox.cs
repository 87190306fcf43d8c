using System;
using System.Collections.Generic;
using System.IO;

namespace Util.Browser
{
	/// <summary>
	/// Firefox's profiles, listed in profiles.ini, each with cookies.sqlite, places.sqlite,
	/// formhistory.sqlite and logins.json.
	/// </summary>
	public class Firefox : CookieWatcher
	{
		public static string AppDataFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Mozilla", "Firefox"); }
		}

		public override Browsers Browser
		{
			get { return Browsers.Firefox; }
		}

		/// <summary>
		/// The folders of the profiles named in profiles.ini that exist.
		/// </summary>
		public static List<string> GetProfileFolders()
		{
			List<string> folders = new List<string>();
			string ini = Path.Combine(AppDataFolder, "profiles.ini");
			if (!File.Exists(ini))
			{
				return folders;
			}
			bool inProfile = false;
			bool relative = true;
			string path = null;
			foreach (string raw in File.ReadAllLines(ini))
			{
				string line = raw.Trim();
				if (line.StartsWith("["))
				{
					AddProfileFolder(folders, path, relative);
					inProfile = line.StartsWith("[Profile", StringComparison.OrdinalIgnoreCase);
					relative = true;
					path = null;
				}
				else if (inProfile && line.StartsWith("Path=", StringComparison.OrdinalIgnoreCase))
				{
					path = line.Substring(5);
				}
				else if (inProfile && line.StartsWith("IsRelative=", StringComparison.OrdinalIgnoreCase))
				{
					relative = line.Substring(11) != "0";
				}
			}
			AddProfileFolder(folders, path, relative);
			return folders;
		}

		public override List<CookieInfo> ReadCookies()
		{
			List<CookieInfo> cookies = new List<CookieInfo>();
			foreach (string folder in GetProfileFolders())
			{
				foreach (object[] row in BrowserDatabase.Read(Path.Combine(folder, "cookies.sqlite"), "SELECT host, name, value, path FROM moz_cookies"))
				{
					cookies.Add(new CookieInfo
					{
						Host = BrowserDatabase.Text(row[0]),
						Name = BrowserDatabase.Text(row[1]),
						Value = BrowserDatabase.Text(row[2]),
						Path = BrowserDatabase.Text(row[3]),
						Browser = Browsers.Firefox
					});
				}
			}
			return cookies;
		}

		public override int RemoveCookies(List<CookieInfo> cookies)
		{
			List<object[]> keys = new List<object[]>();
			foreach (CookieInfo cookie in cookies)
			{
				keys.Add(new object[] { cookie.Host, cookie.Name, cookie.Path });
			}
			int removed = 0;
			foreach (string folder in GetProfileFolders())
			{
				removed += BrowserDatabase.ExecuteEach(Path.Combine(folder, "cookies.sqlite"), "DELETE FROM moz_cookies WHERE host = @p0 AND name = @p1 AND path = @p2", keys);
			}
			return removed;
		}

		/// <summary>
		/// Deletes the visits of the pages that match the list, and the pages no bookmark keeps.
		/// Returns the pages whose visits were removed.
		/// </summary>
		public int RemoveFromHistory(List<URL> urls)
		{
			int removed = 0;
			foreach (string folder in GetProfileFolders())
			{
				string places = Path.Combine(folder, "places.sqlite");
				List<object[]> ids = new List<object[]>();
				foreach (object[] row in BrowserDatabase.Read(places, "SELECT id, url FROM moz_places"))
				{
					if (URL.AnyMatches(urls, BrowserDatabase.Text(row[1])))
					{
						ids.Add(new object[] { row[0] });
					}
				}
				BrowserDatabase.ExecuteEach(places, "DELETE FROM moz_historyvisits WHERE place_id = @p0", ids);
				BrowserDatabase.ExecuteEach(places, "UPDATE moz_places SET visit_count = 0, last_visit_date = NULL WHERE id = @p0", ids);
				BrowserDatabase.ExecuteEach(places, "DELETE FROM moz_places WHERE id = @p0 AND foreign_count = 0", ids);
				removed += ids.Count;
			}
			return removed;
		}

		private static void AddProfileFolder(List<string> folders, string path, bool relative)
		{
			if (string.IsNullOrEmpty(path))
			{
				return;
			}
			path = path.Replace('/', Path.DirectorySeparatorChar);
			string folder = relative ? Path.Combine(AppDataFolder, path) : path;
			if (Directory.Exists(folder))
			{
				folders.Add(folder);
			}
		}
	}
}
