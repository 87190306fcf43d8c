using Microsoft.Win32;

namespace Perpetuum
{
	/// <summary>
	/// Chrome's sync, which would bring cleaned data back from the account.
	/// </summary>
	public class ChromeSync
	{
		private const string PolicyKey = "Software\\Policies\\Google\\Chrome";

		/// <summary>Sets the user policy that turns Chrome's sync off.</summary>
		public void DisableSync()
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(PolicyKey))
			{
				key.SetValue("SyncDisabled", 1, RegistryValueKind.DWord);
			}
		}
	}
}
