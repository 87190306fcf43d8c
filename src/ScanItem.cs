using System;

/// <summary>
/// A found item with the date it was last used.
/// </summary>
public sealed class ScanItem
{
    private DateTime date;

    public ScanItem(DateTime date)
    {
        this.date = date;
    }

    public DateTime GetDate()
    {
        return this.date;
    }
}
