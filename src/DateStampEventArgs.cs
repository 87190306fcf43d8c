using System;

/// <summary>
/// The default constructor stamps today's date as a short date string in the current culture.
/// </summary>
public sealed class DateStampEventArgs : EventArgs
{
	// Fields
	private string date;

	// Methods
	public DateStampEventArgs()
	{
		// The format follows the current culture, so it is not stable for parsing.
		this.date = DateTime.Today.ToShortDateString();
	}

	public DateStampEventArgs(string date)
	{
		this.date = date;
	}

	public string GetDate()
	{
		return this.date;
	}
}
