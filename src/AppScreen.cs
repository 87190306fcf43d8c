/// <summary>
/// The main window's screens. Values 0 to 10 are indexes into its screen list; the last three are
/// overlays shown over it.
/// </summary>
public enum AppScreen
{
	Status = 0,
	ScanClean = 1,
	UserPass = 2,
	Profile = 3,
	BrowserHistory = 4,
	ImHistory = 5,
	Sandbox = 6,
	ProfileDetails = 7,
	Settings = 8,
	Records = 9,
	CredentialsManager = 10,
	ExitOffer = 11,
	TrialExpired = 12,
	Register = 13
}
