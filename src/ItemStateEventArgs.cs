using System;

/// <summary>
/// Handled starts false. A handler sets it to tell the raiser the change was dealt with.
/// </summary>
public sealed class ItemStateEventArgs : EventArgs
{
	// Fields
	private ScanItem item;
	private bool handled;
	private ItemState state;
	private DateTime timestamp;

	// Methods
	public ItemStateEventArgs()
	{
	}

	public ItemStateEventArgs(ScanItem item, DateTime timestamp, ItemState state)
	{
		this.item = item;
		this.timestamp = timestamp;
		this.state = state;
	}

	public ScanItem GetItem()
	{
		return this.item;
	}

	public DateTime GetTimestamp()
	{
		return this.timestamp;
	}

	public ItemState GetState()
	{
		return this.state;
	}

	public void SetHandled(bool value)
	{
		this.handled = value;
	}

	public bool IsHandled()
	{
		return this.handled;
	}
}
