using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// What Firefox's profiles remember of personal form fields.
	/// </summary>
	public class FirefoxProfileScanner : BrowserProfileScanner
	{
		protected override void Collect()
		{
			foreach (BrowserProfile profile in new Firefox().ReadProfiles())
			{
				AddProfile(profile.Name, profile);
			}
		}

		protected override void Delete(string store, BrowserProfile profile)
		{
			new Firefox().DeleteProfile(profile);
		}
	}
}
