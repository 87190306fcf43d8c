using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// A round counter: the number in the middle, a ring in the colour of the count's level and the
/// level's image behind it. Levels: 0 under 100, 1 under 1000, 2 under 10000, 3 above.
/// </summary>
public sealed class CounterPictureBox : PictureBox
{
    private static readonly int[] LevelLimits = new int[] { 100, 1000, 10000 };

    /// <summary>
    /// Draws the number with digit grouping (1,234).
    /// </summary>
    public bool groupDigits = true;

    private List<Image> images = new List<Image>();
    private int value;
    private Color textColor = Color.White;
    private Color[] levelColors = new Color[] { Color.Green, Color.Orange, Color.DarkOrange, Color.Red };
    private int levelCount = 4;
    private bool showRing = true;
    private int textOffset;
    private string widestText = "99999";

    public CounterPictureBox()
    {
        this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        this.BackColor = Color.Transparent;
    }

    public List<Image> GetImages()
    {
        return this.images;
    }

    public void SetImages(List<Image> list)
    {
        this.images = list ?? new List<Image>();
        this.UpdateImage();
    }

    public int GetValue()
    {
        return this.value;
    }

    public void SetValue(int count)
    {
        this.value = Math.Max(0, count);
        this.UpdateImage();
    }

    public void SetTextColor(Color color)
    {
        this.textColor = color;
        this.Invalidate();
    }

    public void SetLowColor(Color color)
    {
        this.levelColors[0] = color;
        this.Invalidate();
    }

    public void SetMediumColor(Color color)
    {
        this.levelColors[1] = color;
        this.Invalidate();
    }

    public void SetHighColor(Color color)
    {
        this.levelColors[2] = color;
        this.Invalidate();
    }

    public void SetSevereColor(Color color)
    {
        this.levelColors[3] = color;
        this.Invalidate();
    }

    /// <summary>
    /// The number of levels used, 1 to 4; counts past the last level stay on it.
    /// </summary>
    public void SetLevelCount(int count)
    {
        this.levelCount = Math.Max(1, Math.Min(this.levelColors.Length, count));
        this.UpdateImage();
    }

    /// <summary>
    /// Whether the level ring is drawn.
    /// </summary>
    public void SetShowRing(bool value)
    {
        this.showRing = value;
        this.Invalidate();
    }

    /// <summary>
    /// Moves the number down (or up, when negative) by this many pixels.
    /// </summary>
    public void SetTextOffset(int offset)
    {
        this.textOffset = offset;
        this.Invalidate();
    }

    /// <summary>
    /// The widest text the counter must fit; the font shrinks until it does.
    /// </summary>
    public void SetWidestText(string text)
    {
        this.widestText = text ?? string.Empty;
        this.Invalidate();
    }

    public int GetLevel()
    {
        int level = 0;
        while (level < LevelLimits.Length && this.value >= LevelLimits[level])
        {
            level++;
        }
        return Math.Min(level, this.levelCount - 1);
    }

    private void UpdateImage()
    {
        if (this.images.Count > 0)
        {
            int index = this.value == 0 ? 0 : this.GetLevel() + 1;
            this.Image = this.images[Math.Min(index, this.images.Count - 1)];
        }
        this.Invalidate();
    }

    protected override void OnPaint(PaintEventArgs pe)
    {
        base.OnPaint(pe);
        Graphics g = pe.Graphics;
        g.SmoothingMode = SmoothingMode.AntiAlias;
        if (this.showRing)
        {
            using (Pen pen = new Pen(this.levelColors[this.GetLevel()], 4f))
            {
                g.DrawEllipse(pen, 3, 3, this.Width - 7, this.Height - 7);
            }
        }
        string text = this.groupDigits ? this.value.ToString("N0") : this.value.ToString();
        float size = this.Font.Size;
        string widest = this.widestText.Length > text.Length ? this.widestText : text;
        Font font = this.Font;
        while (size > 6f && TextRenderer.MeasureText(widest, font).Width > this.Width - 16)
        {
            size -= 1f;
            if (font != this.Font)
            {
                font.Dispose();
            }
            font = new Font(this.Font.FontFamily, size, this.Font.Style);
        }
        Rectangle bounds = this.ClientRectangle;
        bounds.Offset(0, this.textOffset);
        TextRenderer.DrawText(g, text, font, bounds, this.textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        if (font != this.Font)
        {
            font.Dispose();
        }
    }
}
