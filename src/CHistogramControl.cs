using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

internal sealed class CHistogramControl : Control
{
    // Fields
    private int maxValue;
    private List<int> values = new List<int>();
    private List<Color> barColors = new List<Color> { Color.RoyalBlue };
    private int[] scaleSteps = new int[] { 0, 500, 0x1388, 0x2710, 0x7530 };
    private int labelSpacing = 1;
    private SolidBrush gridBrush = new SolidBrush(Color.DarkGray);

    // Methods
    public CHistogramControl()
    {
        base.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        this.SetLabelSpacing(1);
    }

    public List<Color> GetBarColors()
    {
        return this.barColors;
    }

    public void SetBarColors(List<Color> colors)
    {
        this.barColors = colors;
        this.Invalidate();
    }

    /// <summary>
    /// Returns 0 for a null or empty list.
    /// </summary>
    private int FindMaxValue(List<int> list)
    {
        if ((list == null) || (list.Count == 0))
        {
            return 0;
        }
        int num = list[0];
        foreach (int num2 in list)
        {
            if (num2 > num)
            {
                num = num2;
            }
        }
        return num;
    }

    /// <summary>
    /// Returns the first step at or above the value, starting from 1; values above the last step
    /// map to the last index.
    /// </summary>
    private int GetScaleIndex(int value)
    {
        int index = 1;
        while (index < this.scaleSteps.Length)
        {
            if (value <= this.scaleSteps[index])
            {
                break;
            }
            index++;
        }
        if (index == this.scaleSteps.Length)
        {
            return (index - 1);
        }
        return index;
    }

    public int GetMaxValue()
    {
        return this.maxValue;
    }

    public void SetMaxValue(int value)
    {
        this.maxValue = value;
        this.Invalidate();
    }

    public int GetLabelSpacing()
    {
        return this.labelSpacing;
    }

    /// <summary>
    /// Negative spacing is ignored.
    /// </summary>
    public void SetLabelSpacing(int value)
    {
        if (value >= 0)
        {
            this.labelSpacing = value;
            this.Invalidate();
        }
    }

    public Color GetGridColor()
    {
        return this.gridBrush.Color;
    }

    public void SetGridColor(Color color)
    {
        this.gridBrush.Color = color;
        this.Invalidate();
    }

    public List<int> GetValues()
    {
        return this.values;
    }

    /// <summary>
    /// Replaces the contents in place, so a list returned by GetValues stays the same object.
    /// </summary>
    public void SetValues(List<int> list)
    {
        this.values.Clear();
        this.values.AddRange(list);
        if (this.values.Count != 0)
        {
            this.Invalidate();
        }
    }

    protected override void OnPaint(PaintEventArgs paintEventArgs_0)
    {
        base.OnPaint(paintEventArgs_0);
        int index = this.scaleSteps.Length - 1;
        string s = this.scaleSteps[index].ToString();
        Size size = TextRenderer.MeasureText(paintEventArgs_0.Graphics, s, this.Font);
        Padding padding = this.Padding;
        // The left margin fits the widest label, taken from the last scale step.
        Rectangle rectangle = Rectangle.FromLTRB(padding.Left + size.Width, this.Padding.Top, this.Width - this.Padding.Right, this.Height - this.Padding.Bottom);
        int num6 = rectangle.Height / index;
        for (int i = 0; i < index; i++)
        {
            string text = this.scaleSteps[i].ToString();
            // Bands stack upward from the bottom, each raised by the label gap times its index.
            int y = (rectangle.Bottom - (num6 * (i + 1))) - (this.GetLabelSpacing() * i);
            Rectangle rectangle2 = new Rectangle(rectangle.Left, y, rectangle.Width, num6);
            Size size2 = TextRenderer.MeasureText(text, this.Font);
            int num9 = (y - (size2.Height / 2)) + num6;
            // Keeps the lowest label from running past the bottom edge.
            if ((num9 + size2.Height) > this.Height)
            {
                num9 = this.Height - size2.Height;
            }
            TextRenderer.DrawText(paintEventArgs_0.Graphics, text, this.Font, new Point(rectangle2.X - size2.Width, num9), this.ForeColor);
            if (rectangle2.Top < rectangle.Top)
            {
                // A band pushed above the plot area is clipped to start at the top of the control.
                rectangle2 = new Rectangle(rectangle.Left, 0, rectangle.Width, num6 - (rectangle.Top - rectangle2.Top));
            }
            paintEventArgs_0.Graphics.FillRectangle(this.gridBrush, rectangle2);
        }
        if (this.barColors == null)
        {
            this.barColors = new List<Color> { Color.RoyalBlue };
        }
        // Bars beyond the colour list reuse the first colour; an empty colour list with values
        // present throws here.
        while (this.barColors.Count < this.values.Count)
        {
            this.barColors.Add(this.barColors[0]);
        }
        // The width is split into 2n+1 equal slots with bars in odd slots, so bars and gaps
        // alternate and a gap sits at each edge. Example: 210 pixels and 3 values give slots of
        // 30.
        int width = rectangle.Width / ((2 * this.values.Count) + 1);
        for (int j = 0; j < this.values.Count; j++)
        {
            int num12;
            int num13;
            int num16;
            int num17 = this.values[j];
            int num11 = this.GetScaleIndex(num17);
            num12 = num11 - 1;
            if (num12 < 0)
            {
                num12 = 0;
            }
            // Values in the lowest band still draw, since index starts at 1 and num12 is 0, but
            // the two indexes can only be equal if the scale has one step.
            if (num12 != num11)
            {
                num13 = this.scaleSteps[num11] - this.scaleSteps[num12];
                int num14 = num17 - this.scaleSteps[num12];
                // Each band spans one band height plus the label gap, so a value is scaled within
                // its band. Example: steps 500 to 5000, value 2750 is halfway, giving half a band
                // on top of one full band.
                float num15 = ((float)(num6 + this.GetLabelSpacing())) / ((float)num13) * num14;
                // Bars are at least 2 pixels tall so tiny values stay visible.
                num16 = Math.Max((num12 * (num6 + this.GetLabelSpacing())) + ((int)num15), 2);
                Rectangle rectangle3 = new Rectangle(rectangle.X + (width * ((j * 2) + 1)), (rectangle.Y + rectangle.Height) - num16, width, num16);
                paintEventArgs_0.Graphics.FillRectangle(new SolidBrush(this.barColors[j]), rectangle3);
            }
        }
    }

    public void SetData(IEnumerable<int> valueItems, IEnumerable<Color> colorItems)
    {
        this.values.Clear();
        this.values.AddRange(valueItems);
        if (this.values.Count != 0)
        {
            if (this.barColors == null)
            {
                this.barColors = new List<Color> { Color.RoyalBlue };
            }
            // Colours are replaced only when values are non-empty.
            this.barColors.Clear();
            this.barColors.AddRange(colorItems);
            this.Invalidate();
        }
    }

    public void SetScaleSteps(int[] steps)
    {
        this.scaleSteps = steps;
    }
}
