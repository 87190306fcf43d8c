using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Setup;
using Util;
using Util.CryptoTools;

namespace SecretumDominum
{
	/// <summary>
	/// The program's settings, kept in the registry under
	/// HKCU\Software\&lt;CompanyName&gt;\&lt;LabelNameNoSpace&gt;. Writes between BeginUpdate and EndUpdate are
	/// held and written together at EndUpdate.
	/// </summary>
	public static partial class LocalSettings
	{
		private static readonly object sync = new object();

		private static Dictionary<string, object> pending;

		private static int updateDepth;

		public static bool Regged
		{
			get { return GetString("Regged", string.Empty) == bool.TrueString; }
			set { SetString("Regged", value.ToString()); }
		}

		public static string Password
		{
			get { return GetString("Password", string.Empty); }
			set { SetString("Password", value); }
		}

		public static int CookieInterval
		{
			get { return Convert.ToInt32(GetValue("CookieInterval", 24)); }
			set { SetValue("CookieInterval", value); }
		}

		public static DateTime CleanDateFrom
		{
			get { return GetDate("CleanDateFrom", DateTime.Today.AddMonths(-1)); }
			set { SetValue("CleanDateFrom", value.Ticks); }
		}

		public static DateTime CleanDateTo
		{
			get { return GetDate("CleanDateTo", DateTime.Today); }
			set { SetValue("CleanDateTo", value.Ticks); }
		}

		public static DateTime PushUpdateDateTime
		{
			get { return GetDate("PushUpdateDateTime", DateTime.MinValue); }
			set { SetValue("PushUpdateDateTime", value.Ticks); }
		}

		public static bool IsPasswordCreated
		{
			get { return GetBool("IsPasswordCreated", false); }
			set { SetValue("IsPasswordCreated", value ? 1 : 0); }
		}

		public static bool HidePasswords
		{
			get { return GetBool("HidePasswords", true); }
			set { SetValue("HidePasswords", value ? 1 : 0); }
		}

		public static bool ShowPasswordPopup
		{
			get { return GetBool("ShowPasswordPopup", true); }
			set { SetValue("ShowPasswordPopup", value ? 1 : 0); }
		}

		public static bool RecentLoginsPopupEnabled
		{
			get { return GetBool("RecentLoginsPopupEnabled", true); }
			set { SetValue("RecentLoginsPopupEnabled", value ? 1 : 0); }
		}

		public static bool ShowCookiePopup
		{
			get { return GetBool("ShowCookiePopup", true); }
			set { SetValue("ShowCookiePopup", value ? 1 : 0); }
		}

		public static bool CleanAllNewCookies
		{
			get { return GetBool("CleanAllNewCookies", false); }
			set { SetValue("CleanAllNewCookies", value ? 1 : 0); }
		}

		public static bool ScanOnStart
		{
			get { return GetBool("ScanOnStart", false); }
			set { SetValue("ScanOnStart", value ? 1 : 0); }
		}

		public static bool LaunchAtStartup
		{
			get { return GetBool("LaunchAtStartup", false); }
			set { SetValue("LaunchAtStartup", value ? 1 : 0); }
		}

		public static bool IsScanPerformed
		{
			get { return GetBool("IsScanPerformed", false); }
			set { SetValue("IsScanPerformed", value ? 1 : 0); }
		}

		public static bool DisableScanNotificationPopup
		{
			get { return GetBool("DisableScanNotificationPopup", false); }
			set { SetValue("DisableScanNotificationPopup", value ? 1 : 0); }
		}

		public static bool DisableRenewSplashPopup
		{
			get { return GetBool("DisableRenewSplashPopup", false); }
			set { SetValue("DisableRenewSplashPopup", value ? 1 : 0); }
		}

		public static bool CloseAfterClean
		{
			get { return GetBool("CloseAfterClean", false); }
			set { SetValue("CloseAfterClean", value ? 1 : 0); }
		}

		public static bool CheckForUpdate
		{
			get { return GetBool("CheckForUpdate", true); }
			set { SetValue("CheckForUpdate", value ? 1 : 0); }
		}

		public static bool PlaySounds
		{
			get { return GetBool("PlaySounds", true); }
			set { SetValue("PlaySounds", value ? 1 : 0); }
		}

		public static bool VoiceEnabled
		{
			get { return GetBool("VoiceEnabled", true); }
			set { SetValue("VoiceEnabled", value ? 1 : 0); }
		}

		public static bool NotifierTask
		{
			get { return GetBool("NotifierTask", false); }
			set { SetValue("NotifierTask", value ? 1 : 0); }
		}

		public static bool CleanByDate
		{
			get { return GetBool("CleanByDate", false); }
			set { SetValue("CleanByDate", value ? 1 : 0); }
		}

		public static bool RestoredAfterTrialExp
		{
			get { return GetBool("RestoredAfterTrialExp", false); }
			set { SetValue("RestoredAfterTrialExp", value ? 1 : 0); }
		}

		public static bool ScanFirefox
		{
			get { return GetBool("ScanFirefox", true); }
			set { SetValue("ScanFirefox", value ? 1 : 0); }
		}

		public static bool ScanChrome
		{
			get { return GetBool("ScanChrome", true); }
			set { SetValue("ScanChrome", value ? 1 : 0); }
		}

		public static bool ScanIe
		{
			get { return GetBool("ScanIe", true); }
			set { SetValue("ScanIe", value ? 1 : 0); }
		}

		public static bool ScanFirefoxCookies
		{
			get { return GetBool("ScanFirefoxCookies", true); }
			set { SetValue("ScanFirefoxCookies", value ? 1 : 0); }
		}

		public static bool ScanChromeCookies
		{
			get { return GetBool("ScanChromeCookies", true); }
			set { SetValue("ScanChromeCookies", value ? 1 : 0); }
		}

		public static bool ScanIeCookies
		{
			get { return GetBool("ScanIeCookies", true); }
			set { SetValue("ScanIeCookies", value ? 1 : 0); }
		}

		public static bool ScanFirefoxUserPass
		{
			get { return GetBool("ScanFirefoxUserPass", true); }
			set { SetValue("ScanFirefoxUserPass", value ? 1 : 0); }
		}

		public static bool ScanChromeUserPass
		{
			get { return GetBool("ScanChromeUserPass", true); }
			set { SetValue("ScanChromeUserPass", value ? 1 : 0); }
		}

		public static bool ScanIeUserPass
		{
			get { return GetBool("ScanIeUserPass", true); }
			set { SetValue("ScanIeUserPass", value ? 1 : 0); }
		}

		public static bool ScanFirefoxProfiles
		{
			get { return GetBool("ScanFirefoxProfiles", true); }
			set { SetValue("ScanFirefoxProfiles", value ? 1 : 0); }
		}

		public static bool ScanChromeProfiles
		{
			get { return GetBool("ScanChromeProfiles", true); }
			set { SetValue("ScanChromeProfiles", value ? 1 : 0); }
		}

		public static bool ScanIeProfiles
		{
			get { return GetBool("ScanIeProfiles", true); }
			set { SetValue("ScanIeProfiles", value ? 1 : 0); }
		}

		public static bool ScanYahoo
		{
			get { return GetBool("ScanYahoo", true); }
			set { SetValue("ScanYahoo", value ? 1 : 0); }
		}

		public static bool ScanSkype
		{
			get { return GetBool("ScanSkype", true); }
			set { SetValue("ScanSkype", value ? 1 : 0); }
		}

		public static bool ScanIcq
		{
			get { return GetBool("ScanIcq", true); }
			set { SetValue("ScanIcq", value ? 1 : 0); }
		}

		public static bool ScanTrillian
		{
			get { return GetBool("ScanTrillian", true); }
			set { SetValue("ScanTrillian", value ? 1 : 0); }
		}

		public static bool ScanOoVoo
		{
			get { return GetBool("ScanOoVoo", true); }
			set { SetValue("ScanOoVoo", value ? 1 : 0); }
		}

		public static bool ScanWinTemp
		{
			get { return GetBool("ScanWinTemp", true); }
			set { SetValue("ScanWinTemp", value ? 1 : 0); }
		}

		public static bool ScanStartRun
		{
			get { return GetBool("ScanStartRun", true); }
			set { SetValue("ScanStartRun", value ? 1 : 0); }
		}

		public static bool ScanClipboard
		{
			get { return GetBool("ScanClipboard", true); }
			set { SetValue("ScanClipboard", value ? 1 : 0); }
		}

		public static bool ScanDocHistory
		{
			get { return GetBool("ScanDocHistory", true); }
			set { SetValue("ScanDocHistory", value ? 1 : 0); }
		}

		public static bool ScanPaintRecent
		{
			get { return GetBool("ScanPaintRecent", true); }
			set { SetValue("ScanPaintRecent", value ? 1 : 0); }
		}

		public static bool ScanMediaRecent
		{
			get { return GetBool("ScanMediaRecent", true); }
			set { SetValue("ScanMediaRecent", value ? 1 : 0); }
		}

		public static bool ScanWordpadRecent
		{
			get { return GetBool("ScanWordpadRecent", true); }
			set { SetValue("ScanWordpadRecent", value ? 1 : 0); }
		}

		public static bool ScanBrokenShorts
		{
			get { return GetBool("ScanBrokenShorts", true); }
			set { SetValue("ScanBrokenShorts", value ? 1 : 0); }
		}

		public static bool ScanFileHist
		{
			get { return GetBool("ScanFileHist", true); }
			set { SetValue("ScanFileHist", value ? 1 : 0); }
		}

		public static bool ScanRecycle
		{
			get { return GetBool("ScanRecycle", true); }
			set { SetValue("ScanRecycle", value ? 1 : 0); }
		}

		public static void BeginUpdate()
		{
			lock (sync)
			{
				if (updateDepth++ == 0)
				{
					pending = new Dictionary<string, object>();
				}
			}
		}

		/// <summary>Writes the values set since the matching BeginUpdate.</summary>
		public static void EndUpdate()
		{
			lock (sync)
			{
				if (updateDepth == 0 || --updateDepth > 0)
				{
					return;
				}
				Dictionary<string, object> values = pending;
				pending = null;
				Write(values);
			}
		}

		/// <summary>Ticks or unticks every local trace file area.</summary>
		public static void SetLocal(bool value)
		{
			BeginUpdate();
			ScanWinTemp = value;
			ScanStartRun = value;
			ScanClipboard = value;
			ScanDocHistory = value;
			ScanPaintRecent = value;
			ScanMediaRecent = value;
			ScanWordpadRecent = value;
			ScanBrokenShorts = value;
			ScanFileHist = value;
			ScanRecycle = value;
			EndUpdate();
		}

		public static bool IfRunningAtAll(string processName)
		{
			return Process.GetProcessesByName(processName).Length > 0;
		}

		/// <summary>Starts the updater beside the program with the given arguments.</summary>
		public static void Update(string arguments, bool elevated)
		{
			try
			{
				string fileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "update.exe");
				ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments);
				if (elevated)
				{
					startInfo.Verb = "runas";
				}
				Process.Start(startInfo);
			}
			catch (Exception ex)
			{
				Logger.Write("Update: " + ex.Message, false);
			}
		}

		private static object GetValue(string name, object defaultValue)
		{
			lock (sync)
			{
				object value;
				if (pending != null && pending.TryGetValue(name, out value))
				{
					return value;
				}
			}
			try
			{
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LabelSetup.SettingsKeyPath))
				{
					return key?.GetValue(name) ?? defaultValue;
				}
			}
			catch (Exception ex)
			{
				Logger.Write("Settings read " + name + ": " + ex.Message, false);
				return defaultValue;
			}
		}

		private static bool GetBool(string name, bool defaultValue)
		{
			return Convert.ToInt32(GetValue(name, defaultValue ? 1 : 0)) != 0;
		}

		private static DateTime GetDate(string name, DateTime defaultValue)
		{
			return new DateTime(Convert.ToInt64(GetValue(name, defaultValue.Ticks)));
		}

		/// <summary>Encrypted string values; an empty string is kept as it is.</summary>
		private static string GetString(string name, string defaultValue)
		{
			string value = GetValue(name, defaultValue) as string;
			if (string.IsNullOrEmpty(value))
			{
				return defaultValue;
			}
			try
			{
				return Crypto.DecryptStringAes(value);
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		private static void SetString(string name, string value)
		{
			SetValue(name, string.IsNullOrEmpty(value) ? string.Empty : Crypto.EncryptStringAes(value));
		}

		private static void SetValue(string name, object value)
		{
			lock (sync)
			{
				if (pending != null)
				{
					pending[name] = value;
					return;
				}
			}
			Write(new Dictionary<string, object> { { name, value } });
		}

		private static void Write(Dictionary<string, object> values)
		{
			try
			{
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LabelSetup.SettingsKeyPath))
				{
					foreach (KeyValuePair<string, object> value in values)
					{
						key.SetValue(value.Key, value.Value, value.Value is long ? RegistryValueKind.QWord : (value.Value is int ? RegistryValueKind.DWord : RegistryValueKind.String));
					}
					key.Flush();
				}
			}
			catch (Exception ex)
			{
				Logger.Write("Settings write: " + ex.Message, false);
			}
		}
	}
}
