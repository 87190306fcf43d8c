/*
 * Event data carrying a DateLabelProperty state, which is None when built without arguments and
 * read back through GetState.
 */
using System;

public sealed class ProfileStateEventArgs : EventArgs
{
	private DateLabelProperty state;

	public ProfileStateEventArgs()
	{
		this.state = DateLabelProperty.None;
	}

	public ProfileStateEventArgs(DateLabelProperty state)
	{
		this.state = state;
	}

	public DateLabelProperty GetState()
	{
		return this.state;
	}
}
