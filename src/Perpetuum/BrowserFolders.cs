using System.Collections.Generic;
using System.IO;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// Chrome's profiles, as the engine's scanners read them.
	/// </summary>
	public static class BrowserFolders
	{
		/// <summary>One reader for each Chrome profile folder (Default and "Profile N").</summary>
		public static List<Chrome> ChromeProfiles()
		{
			List<Chrome> profiles = new List<Chrome>();
			if (Directory.Exists(Chrome.UserDataFolder))
			{
				foreach (string dir in Directory.GetDirectories(Chrome.UserDataFolder))
				{
					string name = Path.GetFileName(dir);
					if (name == "Default" || name.StartsWith("Profile "))
					{
						profiles.Add(new Chrome(dir, Browsers.Chrome));
					}
				}
			}
			return profiles;
		}
	}
}
