using Setup;

namespace SecretumDominum
{
	public static partial class LocalSettings
	{
		public static bool UpdateAvailable()
		{
			return new Backoffice(Helper.RegisteredKey).IsUpdateAvailable();
		}

		/// <summary>Registers the key online; true only when the back office accepts it.</summary>
		public static bool RegisterCopy(string key)
		{
			return new Backoffice(Helper.RegisteredKey).RegisterOnline(key);
		}
	}
}
