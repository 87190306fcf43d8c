using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The band with the month name and year; with arrows shown, their clicks step the month.
/// </summary>
public sealed class CalendarHeader : CalendarBandStyle
{
    private CalendarCellStyle cellStyle = CalendarCellStyle.Solid;
    private bool showArrows = true;

    public CalendarHeader(Control owner, Color backColor, Color textColor, Font font)
        : base(owner, backColor, textColor, font)
    {
    }

    public CalendarCellStyle GetCellStyle()
    {
        return cellStyle;
    }

    public void SetCellStyle(CalendarCellStyle value)
    {
        cellStyle = value;
        owner.Invalidate();
    }

    public bool IsShowArrows()
    {
        return showArrows;
    }

    public void SetShowArrows(bool value)
    {
        showArrows = value;
        owner.Invalidate();
    }
}
