using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Setup;

namespace Util.Browser
{
	/// <summary>
	/// Internet Explorer's cookie files (nine lines a cookie: name, value, host/path, flags, two
	/// expiry and two creation words, "*") and its typed addresses in the registry. Edge's cookies
	/// are reported with these, through EdgeHelper.
	/// </summary>
	public class InternetExplorer : CookieWatcher
	{
		public const string TypedUrlsKey = @"Software\Microsoft\Internet Explorer\TypedURLs";

		public const string TypedUrlsTimeKey = @"Software\Microsoft\Internet Explorer\TypedURLsTime";

		private const int LinesPerCookie = 9;

		/// <summary>
		/// The cookies folder, and its "Low" folder for protected mode.
		/// </summary>
		public static string[] CookieFolders
		{
			get
			{
				string folder = Environment.GetFolderPath(Environment.SpecialFolder.Cookies);
				if (string.IsNullOrEmpty(folder))
				{
					folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Windows", "Cookies");
				}
				return new string[] { folder, Path.Combine(folder, "Low") };
			}
		}

		public override Browsers Browser
		{
			get { return Browsers.InternetExplorer; }
		}

		public override List<CookieInfo> ReadCookies()
		{
			List<CookieInfo> cookies = new List<CookieInfo>();
			foreach (string file in GetCookieFiles())
			{
				foreach (string[] record in ReadRecords(file))
				{
					cookies.Add(ToCookie(record));
				}
			}
			return cookies;
		}

		public override List<CookieInfo> GetNewCookies()
		{
			List<CookieInfo> found = base.GetNewCookies();
			found.AddRange(EdgeHelper.GetNewCookies());
			return found;
		}

		public override void Reset()
		{
			base.Reset();
			EdgeHelper.ResetEvents();
		}

		/// <summary>
		/// Rewrites each cookie file without the given cookies (a file left empty is deleted), then
		/// removes them from Edge's store.
		/// </summary>
		public override int RemoveCookies(List<CookieInfo> cookies)
		{
			HashSet<CookieInfo> unwanted = new HashSet<CookieInfo>(cookies);
			int removed = 0;
			foreach (string file in GetCookieFiles())
			{
				List<string[]> records = ReadRecords(file);
				List<string> kept = new List<string>();
				foreach (string[] record in records)
				{
					if (unwanted.Contains(ToCookie(record)))
					{
						removed++;
					}
					else
					{
						kept.AddRange(record);
					}
				}
				if (kept.Count == records.Count * LinesPerCookie)
				{
					continue;
				}
				TrialBackupData.Backup(file);
				if (kept.Count == 0)
				{
					File.Delete(file);
				}
				else
				{
					File.WriteAllText(file, string.Join("\n", kept.ToArray()) + "\n");
				}
			}
			return removed + EdgeHelper.RemoveCookies(cookies);
		}

		/// <summary>
		/// Deletes the typed addresses that match the list and numbers the rest url1, url2, ...
		/// again. Returns the addresses removed.
		/// </summary>
		public int RemoveFromHistory(List<URL> urls)
		{
			using (RegistryKey typed = Registry.CurrentUser.OpenSubKey(TypedUrlsKey, true))
			{
				if (typed == null)
				{
					return 0;
				}
				using (RegistryKey times = Registry.CurrentUser.OpenSubKey(TypedUrlsTimeKey, true))
				{
					List<string> keptUrls = new List<string>();
					List<object> keptTimes = new List<object>();
					int removed = 0;
					for (int i = 1; typed.GetValue("url" + i) != null; i++)
					{
						string address = typed.GetValue("url" + i).ToString();
						if (URL.AnyMatches(urls, address))
						{
							removed++;
						}
						else
						{
							keptUrls.Add(address);
							keptTimes.Add(times == null ? null : times.GetValue("url" + i));
						}
					}
					if (removed == 0)
					{
						return 0;
					}
					for (int i = 1; i <= keptUrls.Count + removed; i++)
					{
						typed.DeleteValue("url" + i, false);
						if (times != null)
						{
							times.DeleteValue("url" + i, false);
						}
					}
					for (int i = 0; i < keptUrls.Count; i++)
					{
						typed.SetValue("url" + (i + 1), keptUrls[i]);
						if (times != null && keptTimes[i] != null)
						{
							times.SetValue("url" + (i + 1), keptTimes[i], RegistryValueKind.Binary);
						}
					}
					return removed;
				}
			}
		}

		private static List<string> GetCookieFiles()
		{
			List<string> files = new List<string>();
			foreach (string folder in CookieFolders)
			{
				if (Directory.Exists(folder))
				{
					files.AddRange(Directory.GetFiles(folder, "*.txt"));
				}
			}
			return files;
		}

		private static List<string[]> ReadRecords(string file)
		{
			List<string[]> records = new List<string[]>();
			string[] lines = File.ReadAllText(file).Replace("\r\n", "\n").Split('\n');
			for (int i = 0; i + LinesPerCookie <= lines.Length; i += LinesPerCookie)
			{
				string[] record = new string[LinesPerCookie];
				Array.Copy(lines, i, record, 0, LinesPerCookie);
				records.Add(record);
			}
			return records;
		}

		private static CookieInfo ToCookie(string[] record)
		{
			string location = record[2];
			int slash = location.IndexOf('/');
			return new CookieInfo
			{
				Name = record[0],
				Value = record[1],
				Host = slash < 0 ? location : location.Substring(0, slash),
				Path = slash < 0 ? "/" : location.Substring(slash),
				Browser = Browsers.InternetExplorer
			};
		}
	}
}
