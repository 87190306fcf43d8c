using System;

/// <summary>
/// Carries the chosen day as a short date string of the current culture, so DateTime.Parse reads
/// it back.
/// </summary>
public sealed class DateChangedEventArgs : EventArgs
{
    private string date;

    public DateChangedEventArgs(DateTime date)
    {
        this.date = date.ToShortDateString();
    }

    public string GetDate()
    {
        return this.date;
    }
}
