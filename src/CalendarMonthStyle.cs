using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Look of the day area: colours, fonts, cell spacing, transparency and an optional background
/// image. Day numbers use the date font; today's number uses the text font and is framed in its
/// colours' text colour.
/// </summary>
public sealed class CalendarMonthStyle
{
    private Control owner;
    private CalendarMonthColors colors;
    private CalendarPadding padding;
    private CalendarTransparency transparency;
    private Image backgroundImage;
    private Font dateFont;
    private Font textFont;

    public CalendarMonthStyle(Control owner, Font font)
    {
        this.owner = owner;
        this.colors = new CalendarMonthColors(owner);
        this.padding = new CalendarPadding(owner);
        this.transparency = new CalendarTransparency(owner);
        this.dateFont = font;
        this.textFont = font;
    }

    public CalendarMonthColors GetColors()
    {
        return colors;
    }

    public CalendarPadding GetPadding()
    {
        return padding;
    }

    public CalendarTransparency GetTransparency()
    {
        return transparency;
    }

    public Image GetBackgroundImage()
    {
        return backgroundImage;
    }

    public void SetBackgroundImage(Image value)
    {
        backgroundImage = value;
        owner.Invalidate();
    }

    public Font GetDateFont()
    {
        return dateFont;
    }

    public void SetDateFont(Font value)
    {
        dateFont = value;
        owner.Invalidate();
    }

    public Font GetTextFont()
    {
        return textFont;
    }

    public void SetTextFont(Font value)
    {
        textFont = value;
        owner.Invalidate();
    }
}
