/*
 * Event arguments that carry a single EventKind, set when constructed and read back through
 * GetKind.
 */
using System;

public sealed class EnumEventArgs : EventArgs
{
	private EventKind eventKind;

	public EnumEventArgs()
	{
		eventKind = default(EventKind);
	}

	public EnumEventArgs(EventKind kind)
	{
		eventKind = kind;
	}

	public EventKind GetKind()
	{
		return eventKind;
	}
}
