using System;
using System.Drawing;

/// <summary>
/// The default constructor leaves all four values 0 and the bounds empty.
/// </summary>
public sealed class ScanItemEventArgs : EventArgs
{
	// Fields
	private string date;
	private int firstValue;
	private int secondValue;
	private int thirdValue;
	private int fourthValue;
	private Rectangle bounds;

	// Methods
	public ScanItemEventArgs()
	{
		this.date = DateTime.Today.ToShortDateString();
	}

	/// <summary>
	/// The date is stored as given and is not checked for format.
	/// </summary>
	public ScanItemEventArgs(string date, int firstValue, int secondValue, int thirdValue, int fourthValue, Rectangle bounds)
	{
		this.date = date;
		this.firstValue = firstValue;
		this.secondValue = secondValue;
		this.thirdValue = thirdValue;
		this.fourthValue = fourthValue;
		this.bounds = bounds;
	}

	public string GetDate()
	{
		return this.date;
	}

	public Rectangle GetBounds()
	{
		return this.bounds;
	}

	public int GetFirstValue()
	{
		return this.firstValue;
	}

	public int GetSecondValue()
	{
		return this.secondValue;
	}

	public int GetThirdValue()
	{
		return this.thirdValue;
	}

	public int GetFourthValue()
	{
		return this.fourthValue;
	}
}
