using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows how bad an issue count is with one image of a list: the first image for no damage, the
/// last once the count reaches the damage level, the ones between in equal bands.
/// </summary>
public sealed class DamageGauge : PictureBox
{
    private List<Image> images = new List<Image>();
    private int value;
    private int damage = 100;
    private int range;
    private bool hoverEnabled = true;
    private bool hovered;

    public DamageGauge()
    {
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
        this.value = count;
        this.UpdateImage();
    }

    public int GetDamage()
    {
        return this.damage;
    }

    /// <summary>
    /// The count at which the gauge shows its last image.
    /// </summary>
    public void SetDamage(int level)
    {
        this.damage = Math.Max(1, level);
        this.UpdateImage();
    }

    public int GetRange()
    {
        return this.range;
    }

    /// <summary>
    /// Counts up to the range still show the first image.
    /// </summary>
    public void SetRange(int value)
    {
        this.range = Math.Max(0, value);
        this.UpdateImage();
    }

    public void SetHoverEnabled(bool value)
    {
        this.hoverEnabled = value;
        this.Invalidate();
    }

    public int GetImageIndex()
    {
        if (this.images.Count == 0 || this.value <= this.range)
        {
            return 0;
        }
        int bands = this.images.Count - 1;
        long span = Math.Max(1L, (long)this.damage - this.range);
        long index = 1 + ((long)this.value - this.range - 1) * bands / span;
        return (int)Math.Min(bands, index);
    }

    private void UpdateImage()
    {
        if (this.images.Count > 0)
        {
            this.Image = this.images[this.GetImageIndex()];
        }
        this.Invalidate();
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        this.hovered = true;
        this.Invalidate();
        base.OnMouseEnter(e);
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        this.hovered = false;
        this.Invalidate();
        base.OnMouseLeave(e);
    }

    protected override void OnPaint(PaintEventArgs pe)
    {
        base.OnPaint(pe);
        if (this.hoverEnabled && this.hovered)
        {
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(40, Color.White)))
            {
                pe.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }
    }
}
