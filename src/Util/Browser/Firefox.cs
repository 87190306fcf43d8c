using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Script.Serialization;
using Setup;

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

		/// <summary>
		/// The saved logins of every profile's logins.json, user names and passwords decrypted
		/// through NSS ("" when they cannot be).
		/// </summary>
		public List<Login> ReadLogins()
		{
			List<Login> logins = new List<Login>();
			foreach (string folder in GetProfileFolders())
			{
				Dictionary<string, object> store = ReadLoginStore(folder);
				if (store == null)
				{
					continue;
				}
				object[] entries = (object[])store["logins"];
				string[] secrets = new string[entries.Length * 2];
				for (int i = 0; i < entries.Length; i++)
				{
					Dictionary<string, object> entry = (Dictionary<string, object>)entries[i];
					secrets[2 * i] = entry["encryptedUsername"] as string;
					secrets[2 * i + 1] = entry["encryptedPassword"] as string;
				}
				string[] plain = Nss.Decrypt(folder, secrets);
				for (int i = 0; i < entries.Length; i++)
				{
					Dictionary<string, object> entry = (Dictionary<string, object>)entries[i];
					logins.Add(new Login
					{
						Url = entry["hostname"] as string,
						UserName = plain[2 * i],
						Password = plain[2 * i + 1],
						DateTimeCreated = FromFirefoxTime(Convert.ToInt64(entry["timeCreated"])),
						Browser = Browsers.Firefox
					});
				}
			}
			return logins;
		}

		/// <summary>
		/// Rewrites each logins.json without the given logins (matched by address and user name).
		/// </summary>
		public int RemoveLogins(List<Login> logins)
		{
			int removed = 0;
			foreach (string folder in GetProfileFolders())
			{
				Dictionary<string, object> store = ReadLoginStore(folder);
				if (store == null)
				{
					continue;
				}
				object[] entries = (object[])store["logins"];
				string[] users = new string[entries.Length];
				for (int i = 0; i < entries.Length; i++)
				{
					users[i] = ((Dictionary<string, object>)entries[i])["encryptedUsername"] as string;
				}
				users = Nss.Decrypt(folder, users);
				List<object> kept = new List<object>();
				for (int i = 0; i < entries.Length; i++)
				{
					Login login = new Login { Url = ((Dictionary<string, object>)entries[i])["hostname"] as string, UserName = users[i], Browser = Browsers.Firefox };
					if (!logins.Contains(login))
					{
						kept.Add(entries[i]);
					}
				}
				if (kept.Count == entries.Length)
				{
					continue;
				}
				removed += entries.Length - kept.Count;
				store["logins"] = kept.ToArray();
				string path = Path.Combine(folder, "logins.json");
				TrialBackupData.Backup(path);
				File.WriteAllText(path, Serializer().Serialize(store));
			}
			return removed;
		}

		/// <summary>
		/// One profile for each browser profile, from the values typed into address, contact and
		/// name fields (formhistory.sqlite); Ids holds the entries' guids.
		/// </summary>
		public List<BrowserProfile> ReadProfiles()
		{
			List<BrowserProfile> profiles = new List<BrowserProfile>();
			foreach (string folder in GetProfileFolders())
			{
				BrowserProfile profile = new BrowserProfile { Name = Path.GetFileName(folder), Browser = Browsers.Firefox };
				bool named = false;
				foreach (object[] row in BrowserDatabase.Read(Path.Combine(folder, "formhistory.sqlite"), "SELECT guid, fieldname, value FROM moz_formhistory ORDER BY timesUsed DESC"))
				{
					string field = BrowserDatabase.Text(row[1]).ToLowerInvariant();
					string value = BrowserDatabase.Text(row[2]);
					List<string> list = FieldList(profile, field);
					if (list != null)
					{
						list.Add(value);
					}
					else if (field.Contains("name") && !field.Contains("user") && !named)
					{
						profile.Name = value;
						named = true;
					}
					else
					{
						continue;
					}
					profile.Ids.Add(BrowserDatabase.Text(row[0]));
				}
				if (profile.Ids.Count > 0)
				{
					profiles.Add(profile);
				}
			}
			return profiles;
		}

		/// <summary>
		/// Deletes the form entries the profile was built from.
		/// </summary>
		public int DeleteProfile(BrowserProfile profile)
		{
			List<object[]> ids = profile.Ids.ConvertAll(id => new object[] { id });
			int removed = 0;
			foreach (string folder in GetProfileFolders())
			{
				removed += BrowserDatabase.ExecuteEach(Path.Combine(folder, "formhistory.sqlite"), "DELETE FROM moz_formhistory WHERE guid = @p0", ids);
			}
			return removed;
		}

		/// <summary>
		/// A time as logins.json keeps it (milliseconds since 1970, UTC) in local time.
		/// </summary>
		public static DateTime FromFirefoxTime(long milliseconds)
		{
			return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(milliseconds).ToLocalTime();
		}

		private static List<string> FieldList(BrowserProfile profile, string field)
		{
			if (field.Contains("mail"))
			{
				return profile.Emails;
			}
			if (field.Contains("phone") || field.Contains("tel"))
			{
				return profile.Phones;
			}
			if (field.Contains("city"))
			{
				return profile.Cities;
			}
			if (field.Contains("zip") || field.Contains("postal") || field.Contains("postcode"))
			{
				return profile.ZipCodes;
			}
			if (field.Contains("state") || field.Contains("province") || field.Contains("region"))
			{
				return profile.States;
			}
			if (field.Contains("country"))
			{
				return profile.Countries;
			}
			if (field.Contains("address") || field.Contains("street"))
			{
				return profile.Addresses;
			}
			return null;
		}

		private static Dictionary<string, object> ReadLoginStore(string folder)
		{
			string path = Path.Combine(folder, "logins.json");
			if (!File.Exists(path))
			{
				return null;
			}
			Dictionary<string, object> store = Serializer().DeserializeObject(File.ReadAllText(path)) as Dictionary<string, object>;
			return store != null && store.ContainsKey("logins") && store["logins"] is object[] ? store : null;
		}

		private static JavaScriptSerializer Serializer()
		{
			return new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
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
