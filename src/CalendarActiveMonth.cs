using System.Windows.Forms;

/// <summary>
/// The month and year a CalendarControl shows.
/// </summary>
public sealed class CalendarActiveMonth
{
    private Control owner;
    private int month;
    private int year;

    public CalendarActiveMonth(Control owner, int month, int year)
    {
        this.owner = owner;
        this.month = month;
        this.year = year;
    }

    public int GetMonth()
    {
        return month;
    }

    public void SetMonth(int value)
    {
        if (value < 1 || value > 12)
        {
            return;
        }
        month = value;
        owner.Invalidate();
    }

    public int GetYear()
    {
        return year;
    }

    public void SetYear(int value)
    {
        if (value < 1 || value > 9998)
        {
            return;
        }
        year = value;
        owner.Invalidate();
    }
}
