/// <summary>
/// Where the main window's scan or clean stands.
/// </summary>
public enum ScanState
{
	None,
	Idle,
	Preparing,
	Working,
	Canceling,
	Canceled,
	ScanComplete,
	Cleaning
}
