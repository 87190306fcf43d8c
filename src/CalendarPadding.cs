/*
 * Keeps the horizontal and vertical gaps between day cells, each starting at 2 pixels; every
 * change repaints the owner.
 */
using System.Windows.Forms;

/// <summary>
/// Space in pixels left between neighbouring day cells.
/// </summary>
public sealed class CalendarPadding
{
    private Control owner;
    private int horizontal = 2;
    private int vertical = 2;

    public CalendarPadding(Control owner)
    {
        this.owner = owner;
    }

    public int GetHorizontal()
    {
        return horizontal;
    }

    public void SetHorizontal(int value)
    {
        // Negative input clamps to 0, so -3 stores 0 and the gap never goes below zero.
        horizontal = value < 0 ? 0 : value;
        owner.Invalidate();
    }

    public int GetVertical()
    {
        return vertical;
    }

    public void SetVertical(int value)
    {
        vertical = value < 0 ? 0 : value;
        owner.Invalidate();
    }
}
