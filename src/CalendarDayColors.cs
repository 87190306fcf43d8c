using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Colours of a day cell in one state (normal, selected, focused, pressed, trailing, disabled).
/// The date text colour draws the day number, the text colour frames today's cell. An empty
/// BackColor2 fills the cell with BackColor alone.
/// </summary>
public sealed class CalendarDayColors
{
    private Control owner;
    private Color backColor;
    private Color backColor2 = Color.Empty;
    private Color borderColor;
    private Color textColor;
    private Color dateTextColor;

    public CalendarDayColors(Control owner, Color backColor, Color borderColor, Color textColor)
    {
        this.owner = owner;
        this.backColor = backColor;
        this.borderColor = borderColor;
        this.textColor = textColor;
        this.dateTextColor = textColor;
    }

    public Color GetBackColor()
    {
        return backColor;
    }

    public void SetBackColor(Color value)
    {
        backColor = value;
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

    public Color GetBorderColor()
    {
        return borderColor;
    }

    public void SetBorderColor(Color value)
    {
        borderColor = value;
        owner.Invalidate();
    }

    public Color GetTextColor()
    {
        return textColor;
    }

    public void SetTextColor(Color value)
    {
        textColor = value;
        owner.Invalidate();
    }

    public Color GetDateTextColor()
    {
        return dateTextColor;
    }

    public void SetDateTextColor(Color value)
    {
        dateTextColor = value;
        owner.Invalidate();
    }
}
