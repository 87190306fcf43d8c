/*
 * Exposes one fixed setting, the mask character '*', through a shared instance.
 */
namespace SecretumDominum.Properties
{
	/// <summary>Fixed program settings.</summary>
	internal sealed class Settings
	{
		public static Settings Default { get; } = new Settings();

		public char PasswordChar
		{
			get { return '*'; }
		}
	}
}
