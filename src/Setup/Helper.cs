using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using SecretumDominum;
using Util;

namespace Setup
{
	/// <summary>
	/// The program's folders and files, language, fonts, browser paths and report fields.
	/// </summary>
	public static class Helper
	{
		private const string LanguageValue = "Language";
		private const string DefaultLanguage = "en";

		/// <summary>
		/// The folder of the program's own files, in the user's application data; made if missing.
		/// </summary>
		public static string DocumentsFolder
		{
			get
			{
				string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), LabelSetup.CompanyName, LabelSetup.LabelNameNoSpace);
				Directory.CreateDirectory(path);
				return path;
			}
		}

		public static string MainLogPath
		{
			get { return Path.Combine(DocumentsFolder, "log.txt"); }
		}

		public static string MasterTaskFilePath
		{
			get { return Path.Combine(DocumentsFolder, LabelSetup.LabelNameNoSpace + "_Master.xml"); }
		}

		private static string SavedLogsPath
		{
			get { return Path.Combine(DocumentsFolder, "savedlogs.txt"); }
		}

		public static string VersionString
		{
			get { return typeof(Helper).Assembly.GetName().Version.ToString(); }
		}

		/// <summary>
		/// The language code chosen in the settings, English until one is chosen.
		/// </summary>
		public static string MyCultureInfo()
		{
			try
			{
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LabelSetup.SettingsKeyPath))
				{
					string value = key == null ? null : key.GetValue(LanguageValue) as string;
					if (!string.IsNullOrEmpty(value))
					{
						return value;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Write("Helper.MyCultureInfo()", ex.Message);
			}
			return DefaultLanguage;
		}

		public static void SaveLang(string code)
		{
			if (string.IsNullOrEmpty(code))
			{
				return;
			}
			try
			{
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LabelSetup.SettingsKeyPath))
				{
					key.SetValue(LanguageValue, code);
				}
			}
			catch (Exception ex)
			{
				Logger.Write("Helper.SaveLang()", ex.Message);
			}
		}

		public static Font GetDefaultFont(float size)
		{
			return new Font("Trebuchet MS", size);
		}

		public static void DeleteFile(string path)
		{
			try
			{
				if (File.Exists(path))
				{
					File.Delete(path);
				}
			}
			catch (Exception ex)
			{
				Logger.Write("Helper.DeleteFile(): " + path, ex.Message);
			}
		}

		/// <summary>
		/// Records where the user saved an exported log, one path a line, each path once.
		/// </summary>
		public static void SavedLogsLocations(string path)
		{
			try
			{
				List<string> paths = File.Exists(SavedLogsPath) ? new List<string>(File.ReadAllLines(SavedLogsPath)) : new List<string>();
				if (!paths.Contains(path))
				{
					File.AppendAllText(SavedLogsPath, path + Environment.NewLine);
				}
			}
			catch (Exception ex)
			{
				Logger.Write("Helper.SavedLogsLocations()", ex.Message);
			}
		}

		/// <summary>
		/// The current user first, then the other users with a profile on this machine.
		/// </summary>
		public static IEnumerable<string> EnumerateUserNames()
		{
			List<string> names = new List<string>();
			names.Add(Environment.UserDomainName + "\\" + Environment.UserName);
			try
			{
				using (RegistryKey list = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\ProfileList"))
				{
					if (list != null)
					{
						foreach (string sid in list.GetSubKeyNames())
						{
							if (!sid.StartsWith("S-1-5-21-", StringComparison.Ordinal))
							{
								continue;
							}
							using (RegistryKey profile = list.OpenSubKey(sid))
							{
								string folder = profile == null ? null : profile.GetValue("ProfileImagePath") as string;
								if (string.IsNullOrEmpty(folder))
								{
									continue;
								}
								string name = Environment.UserDomainName + "\\" + Path.GetFileName(folder.TrimEnd('\\', '/'));
								if (!names.Exists(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)))
								{
									names.Add(name);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Write("Helper.EnumerateUserNames()", ex.Message);
			}
			return names;
		}

		/// <summary>
		/// Chrome's program as registered in App Paths; empty when it is not installed.
		/// </summary>
		public static string GetChromePath()
		{
			return GetAppPath("chrome.exe");
		}

		/// <summary>
		/// Chrome as older per-user installations placed it; empty when it is not there.
		/// </summary>
		public static string GetChromeOldPath()
		{
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Google", "Chrome", "Application", "chrome.exe");
			return File.Exists(path) ? path : string.Empty;
		}

		public static string GetFirefoxPath()
		{
			string path = GetAppPath("firefox.exe");
			if (path.Length > 0)
			{
				return path;
			}
			path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Mozilla Firefox", "firefox.exe");
			return File.Exists(path) ? path : string.Empty;
		}

		public static void StartChrome()
		{
			try
			{
				string path = GetChromePath();
				if (path.Length == 0)
				{
					path = GetChromeOldPath();
				}
				if (path.Length == 0)
				{
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Google", "Chrome", "Application", "chrome.exe");
				}
				Process.Start(path);
			}
			catch (Exception ex)
			{
				Logger.Write("Helper.StartChrome()", ex.Message);
			}
		}

		/// <summary>
		/// The licence key registered with this copy; empty without one.
		/// </summary>
		public static string RegisteredKey
		{
			get { return LocalSettings.LicenseKey; }
		}

		/// <summary>
		/// The local form check of a licence key: four groups of five letters or digits joined by
		/// '-' (XXXXX-XXXXX-XXXXX-XXXXX). An empty key passes only with allowEmpty.
		/// </summary>
		public static bool CheckKey(string key, bool allowEmpty)
		{
			if (string.IsNullOrEmpty(key))
			{
				return allowEmpty;
			}
			return Regex.IsMatch(key, "^[A-Za-z0-9]{5}(-[A-Za-z0-9]{5}){3}\\z");
		}

		/// <summary>
		/// Whether this copy is registered with a well-formed key; with init the back office must
		/// accept the key as well. The key is handed out either way.
		/// </summary>
		public static bool KeyValid(bool init, out string key)
		{
			key = RegisteredKey;
			if (!LocalSettings.Regged || !CheckKey(key, false))
			{
				return false;
			}
			return !init || new KeyValidator().Validate(key).GetStatus() == KeyValidator.KeyValid;
		}

		public static void SetUserRegistered(bool registered)
		{
			LocalSettings.Regged = registered;
		}

		/// <summary>
		/// Asks the back office for the label configuration of the registered copy.
		/// </summary>
		public static LabelConfig GetReviverConfig()
		{
			return new Backoffice(RegisteredKey).RemoteConfig(null);
		}

		/// <summary>
		/// The form fields that identify this copy in a request to the label's server.
		/// </summary>
		public static string ReportString(string key, bool registered, string action)
		{
			return string.Format("action={0}&product={1}&version={2}&registered={3}&lang={4}&key={5}",
				Uri.EscapeDataString(action ?? string.Empty),
				Uri.EscapeDataString(LabelSetup.LabelNameNoSpace),
				Uri.EscapeDataString(VersionString),
				registered ? 1 : 0,
				Uri.EscapeDataString(MyCultureInfo()),
				Uri.EscapeDataString(key ?? string.Empty));
		}

		private static string GetAppPath(string exe)
		{
			foreach (RegistryKey root in new[] { Registry.CurrentUser, Registry.LocalMachine })
			{
				try
				{
					using (RegistryKey key = root.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\" + exe))
					{
						string path = key == null ? null : key.GetValue(string.Empty) as string;
						if (!string.IsNullOrEmpty(path))
						{
							path = path.Trim('"');
							if (File.Exists(path))
							{
								return path;
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}
			return string.Empty;
		}
	}
}
