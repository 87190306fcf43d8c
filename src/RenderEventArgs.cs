using System;
using System.Drawing;

/// <summary>
/// Only the width and height of the bounds are exposed, not the position.
/// </summary>
public sealed class RenderEventArgs : EventArgs
{
	// Fields
	private Graphics graphics;
	private bool handled;
	private Rectangle bounds;
	private DateTime timestamp;
	private ItemState state;

	// Methods
	public RenderEventArgs()
	{
	}

	public RenderEventArgs(Graphics graphics, Rectangle bounds, DateTime timestamp, ItemState state)
	{
		this.graphics = graphics;
		this.bounds = bounds;
		this.timestamp = timestamp;
		this.state = state;
	}

	public Graphics GetGraphics()
	{
		return this.graphics;
	}

	public DateTime GetTimestamp()
	{
		return this.timestamp;
	}

	public int GetWidth()
	{
		return this.bounds.Width;
	}

	public ItemState GetState()
	{
		return this.state;
	}

	public int GetHeight()
	{
		return this.bounds.Height;
	}

	/// <summary>
	/// A handler sets this to report that it drew the item itself.
	/// </summary>
	public void SetHandled(bool value)
	{
		this.handled = value;
	}

	public bool IsHandled()
	{
		return this.handled;
	}
}
