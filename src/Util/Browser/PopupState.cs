namespace Util.Browser
{
	/// <summary>
	/// What the cookie popup shows: new cookies found (for an unregistered or registered user), or
	/// cookies left for removal after the browser closes.
	/// </summary>
	public enum PopupState
	{
		LateCheck,
		NewCheck,
		NewCheck_Reg
	}
}
