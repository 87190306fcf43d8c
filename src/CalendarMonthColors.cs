/*
 * Holds the day area's two background colours and six sets of day-cell colours, one per cell
 * state, all tied to the same owner control. Setting a background colour repaints the owner at
 * once. The day-cell sets are returned as live objects, so callers change them in place through
 * their own setters, which also repaint the owner.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Background of the day area and the colours of the day cells per state.
/// </summary>
public sealed class CalendarMonthColors
{
    private Control owner;
    /// <summary>
    /// Both background colours start white.
    /// </summary>
    private Color backColor1 = Color.White;
    private Color backColor2 = Color.White;
    private CalendarDayColors dayColors;
    private CalendarDayColors selectedColors;
    private CalendarDayColors focusColors;
    private CalendarDayColors pressedColors;
    private CalendarDayColors trailingColors;
    private CalendarDayColors disabledColors;

    /// <summary>
    /// Each state gets its own defaults. Selected cells follow the system highlight colours. The
    /// normal, trailing and disabled sets have a transparent back and border, so those three differ
    /// only in text colour.
    /// </summary>
    public CalendarMonthColors(Control owner)
    {
        this.owner = owner;
        this.dayColors = new CalendarDayColors(owner, Color.Transparent, Color.Transparent, Color.Black);
        this.selectedColors = new CalendarDayColors(owner, SystemColors.Highlight, SystemColors.Highlight, SystemColors.HighlightText);
        this.focusColors = new CalendarDayColors(owner, Color.LightGray, Color.Gray, Color.Black);
        this.pressedColors = new CalendarDayColors(owner, Color.Gray, Color.Gray, Color.White);
        this.trailingColors = new CalendarDayColors(owner, Color.Transparent, Color.Transparent, Color.Gray);
        this.disabledColors = new CalendarDayColors(owner, Color.Transparent, Color.Transparent, Color.LightGray);
    }

    public Color GetBackColor1()
    {
        return backColor1;
    }

    public void SetBackColor1(Color value)
    {
        backColor1 = value;
        owner.Invalidate();
    }

    public Color GetBackColor2()
    {
        return backColor2;
    }

    public void SetBackColor2(Color value)
    {
        backColor2 = value;
        owner.Invalidate();
    }

    /// <summary>
    /// Each getter returns the stored set itself, not a copy, so changes made through it are kept
    /// here.
    /// </summary>
    public CalendarDayColors GetDayColors()
    {
        return dayColors;
    }

    public CalendarDayColors GetSelectedColors()
    {
        return selectedColors;
    }

    public CalendarDayColors GetFocusColors()
    {
        return focusColors;
    }

    public CalendarDayColors GetPressedColors()
    {
        return pressedColors;
    }

    public CalendarDayColors GetTrailingColors()
    {
        return trailingColors;
    }

    public CalendarDayColors GetDisabledColors()
    {
        return disabledColors;
    }
}
