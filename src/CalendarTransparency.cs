/*
 * Stores two alpha levels, both starting fully opaque at 255. Each set clamps the value into 0-255
 * before repainting the owner.
 */
using System.Windows.Forms;

/// <summary>
/// Alpha values (0-255) for the month's background image and for the day texts.
/// </summary>
public sealed class CalendarTransparency
{
    private Control owner;
    private int background = 255;
    private int text = 255;

    public CalendarTransparency(Control owner)
    {
        this.owner = owner;
    }

    public int GetBackground()
    {
        return background;
    }

    public void SetBackground(int value)
    {
        background = Clamp(value);
        owner.Invalidate();
    }

    public int GetText()
    {
        return text;
    }

    public void SetText(int value)
    {
        text = Clamp(value);
        owner.Invalidate();
    }

    private static int Clamp(int value)
    {
        // Pins out-of-range input to the nearest end: -10 becomes 0, 300 becomes 255, and 128
        // stays 128.
        return value < 0 ? 0 : (value > 255 ? 255 : value);
    }
}
