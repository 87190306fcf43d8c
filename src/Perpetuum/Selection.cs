using System;

namespace Perpetuum
{
	/// <summary>
	/// The categories a scheduled clean covers; a task passes the value as a decimal number.
	/// </summary>
	[Flags]
	public enum Selection
	{
		None = 0,
		BrowserHistory = 1,
		InstantMessaging = 2,
		Passwords = 4,
		LocalFiles = 8,
		Cookies = 16,
		Profiles = 32
	}
}
