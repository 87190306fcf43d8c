/*
 * Draws a bar chart over a banded vertical scale. Every scale step except the last gets a filled
 * grid band, with that step's value drawn as a label to its left. Each value becomes a bar whose
 * height is interpolated inside the band between the two steps around it. Values and colors come
 * in through SetValues or SetData, and painting repeats the first color so every value has one.
 */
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
    /// <summary>
    /// GetScaleIndex looks for the first step at or above a value, so bar heights only make sense
    /// if the steps ascend.
    /// </summary>
    private int[] scaleSteps = new int[] { 0, 500, 0x1388, 0x2710, 0x7530 };
    /// <summary>
    /// Pixel gap between bands, also added into each band's share of a bar's height so bars line up
    /// with the spaced bands.
    /// </summary>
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

    private int FindMaxValue(List<int> list)
    {
        if ((list == null) || (list.Count == 0))
        {
            return 0;
        }
        int max = list[0];
        foreach (int item in list)
        {
            if (item > max)
            {
                max = item;
            }
        }
        return max;
    }

    /// <summary>
    /// Searches from index 1, so the result is always at least 1; values above the last step clamp
    /// to the last index. With the default steps, a value of 300 returns 1 because 300 &lt;= 500.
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

    public void SetLabelSpacing(int value)
    {
        // Negative spacing is ignored and the previous value stays.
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

    public void SetValues(List<int> list)
    {
        // Copies the items into the existing list; an empty list clears the data without
        // repainting.
        this.values.Clear();
        this.values.AddRange(list);
        if (this.values.Count != 0)
        {
            this.Invalidate();
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        // The last step's label is only measured to reserve the label column, and the bands number
        // one fewer than the steps.
        int index = this.scaleSteps.Length - 1;
        string widestLabel = this.scaleSteps[index].ToString();
        Size widestLabelSize = TextRenderer.MeasureText(e.Graphics, widestLabel, this.Font);
        Rectangle plotArea = Rectangle.FromLTRB(this.Padding.Left + widestLabelSize.Width, this.Padding.Top, this.Width - this.Padding.Right, this.Height - this.Padding.Bottom);
        int bandHeight = plotArea.Height / index;
        for (int i = 0; i < index; i++)
        {
            string label = this.scaleSteps[i].ToString();
            // Band i sits i bands plus i gaps above the bottom: with Bottom 200, bandHeight 40 and
            // spacing 1, i=0 gives 160 and i=1 gives 119.
            int y = (plotArea.Bottom - (bandHeight * (i + 1))) - (this.GetLabelSpacing() * i);
            Rectangle band = new Rectangle(plotArea.Left, y, plotArea.Width, bandHeight);
            Size labelSize = TextRenderer.MeasureText(label, this.Font);
            // Centers the label on the band's lower edge, pulled up if it would pass the control's
            // bottom.
            int labelY = (y - (labelSize.Height / 2)) + bandHeight;
            if ((labelY + labelSize.Height) > this.Height)
            {
                labelY = this.Height - labelSize.Height;
            }
            TextRenderer.DrawText(e.Graphics, label, this.Font, new Point(band.X - labelSize.Width, labelY), this.ForeColor);
            // When the gaps push the top band above the plot area, it is moved to the top of the
            // control and shortened by the overflow.
            if (band.Top < plotArea.Top)
            {
                band = new Rectangle(plotArea.Left, 0, plotArea.Width, bandHeight - (plotArea.Top - band.Top));
            }
            e.Graphics.FillRectangle(this.gridBrush, band);
        }
        if (this.barColors == null)
        {
            this.barColors = new List<Color> { Color.RoyalBlue };
        }
        // Repeats the first color so every value has an entry at its index.
        while (this.barColors.Count < this.values.Count)
        {
            this.barColors.Add(this.barColors[0]);
        }
        // Splits the width into 2n+1 slots and puts bars in the odd ones: width 350 and 3 values
        // give 50-pixel bars at 50, 150 and 250.
        int slotWidth = plotArea.Width / ((2 * this.values.Count) + 1);
        for (int j = 0; j < this.values.Count; j++)
        {
            int lowerIndex;
            int stepSpan;
            int barHeight;
            int value = this.values[j];
            int upperIndex = this.GetScaleIndex(value);
            lowerIndex = upperIndex - 1;
            if (lowerIndex < 0)
            {
                lowerIndex = 0;
            }
            // Values in the lowest band still draw, since index starts at 1 and lowerIndex is 0, but
            // the two indexes can only be equal if the scale has one step.
            if (lowerIndex != upperIndex)
            {
                stepSpan = this.scaleSteps[upperIndex] - this.scaleSteps[lowerIndex];
                int valueInBand = value - this.scaleSteps[lowerIndex];
                // With bandHeight 40, spacing 1, steps 0 and 500 and value 250: 41/500*250 = 20.5,
                // truncated to 20; full bands below add 41 each, and the height never drops below
                // 2.
                float partialHeight = ((float)(bandHeight + this.GetLabelSpacing())) / ((float)stepSpan) * valueInBand;
                barHeight = Math.Max((lowerIndex * (bandHeight + this.GetLabelSpacing())) + ((int)partialHeight), 2);
                Rectangle bar = new Rectangle(plotArea.X + (slotWidth * ((j * 2) + 1)), (plotArea.Y + plotArea.Height) - barHeight, slotWidth, barHeight);
                e.Graphics.FillRectangle(new SolidBrush(this.barColors[j]), bar);
            }
        }
    }

    public void SetData(IEnumerable<int> valueItems, IEnumerable<Color> colorItems)
    {
        // Colors are replaced only when values are non-empty, and the list is cleared in place, so
        // a list taken from GetBarColors sees the change.
        this.values.Clear();
        this.values.AddRange(valueItems);
        if (this.values.Count != 0)
        {
            if (this.barColors == null)
            {
                this.barColors = new List<Color> { Color.RoyalBlue };
            }
            this.barColors.Clear();
            this.barColors.AddRange(colorItems);
            this.Invalidate();
        }
    }

    public void SetScaleSteps(int[] steps)
    {
        // Stores the array itself and does not repaint.
        this.scaleSteps = steps;
    }
}
