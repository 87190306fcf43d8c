using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Colours and font of one band of a CalendarControl: the weekday names, the week numbers, and the
/// base of the header and footer.
/// </summary>
public class CalendarBandStyle
{
    protected Control owner;
    private Color backColor1;
    private Color backColor2;
    private Color borderColor;
    private Color textColor;
    private Font font;

    public CalendarBandStyle(Control owner, Color backColor, Color textColor, Font font)
    {
        this.owner = owner;
        this.backColor1 = backColor;
        this.backColor2 = backColor;
        this.borderColor = Color.Transparent;
        this.textColor = textColor;
        this.font = font;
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

    public Font GetFont()
    {
        return font;
    }

    public void SetFont(Font value)
    {
        font = value;
        owner.Invalidate();
    }
}
