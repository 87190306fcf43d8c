using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// The autofill addresses and cards of each Chrome profile.
	/// </summary>
	public class ChromeProfileScanner : BrowserProfileScanner
	{
		protected override void Collect()
		{
			foreach (Chrome chrome in BrowserFolders.ChromeProfiles())
			{
				foreach (BrowserProfile profile in chrome.ReadProfiles())
				{
					AddProfile(chrome.ProfileFolder, profile);
				}
			}
		}

		protected override void Delete(string store, BrowserProfile profile)
		{
			new Chrome(store, Browsers.Chrome).DeleteProfile(profile);
		}
	}
}
