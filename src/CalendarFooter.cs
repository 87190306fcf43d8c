/*
 * Footer band style that adds a display mode to the shared band settings; changing the mode
 * repaints the owning control.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The band under the days that shows today's date.
/// </summary>
public sealed class CalendarFooter : CalendarBandStyle
{
    /// <summary>
    /// Starts as Solid until SetDisplayMode changes it.
    /// </summary>
    private CalendarDisplayMode displayMode = CalendarDisplayMode.Solid;

    public CalendarFooter(Control owner, Color backColor, Color textColor, Font font)
        : base(owner, backColor, textColor, font)
    {
    }

    public CalendarDisplayMode GetDisplayMode()
    {
        return displayMode;
    }

    public void SetDisplayMode(CalendarDisplayMode value)
    {
        displayMode = value;
        owner.Invalidate();
    }
}
