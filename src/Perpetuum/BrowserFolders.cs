using System;
using System.Collections.Generic;
using System.IO;

namespace Perpetuum
{
	/// <summary>
	/// Where the browsers keep their profiles.
	/// </summary>
	public static class BrowserFolders
	{
		public static string ChromeUserData
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Google", "Chrome", "User Data"); }
		}

		/// <summary>Chrome's profile folders: Default and "Profile N".</summary>
		public static List<string> ChromeProfiles()
		{
			List<string> profiles = new List<string>();
			if (Directory.Exists(ChromeUserData))
			{
				foreach (string dir in Directory.GetDirectories(ChromeUserData))
				{
					string name = Path.GetFileName(dir);
					if (name == "Default" || name.StartsWith("Profile "))
					{
						profiles.Add(dir);
					}
				}
			}
			return profiles;
		}

		/// <summary>The profile folders under Firefox's Profiles folder.</summary>
		public static List<string> FirefoxProfiles()
		{
			string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Mozilla", "Firefox", "Profiles");
			return Directory.Exists(root) ? new List<string>(Directory.GetDirectories(root)) : new List<string>();
		}

		/// <summary>Chrome's timestamps count microseconds from 1601.</summary>
		public static DateTime FromChromeTime(object value)
		{
			long time = value is long ? (long)value : 0;
			return time > 0 ? DateTime.FromFileTimeUtc(time * 10).ToLocalTime() : DateTime.MinValue;
		}
	}
}
