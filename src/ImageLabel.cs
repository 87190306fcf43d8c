/*
 * Control that draws its image scaled by the DPI factor and centres its text on that image,
 * painting no background so whatever lies behind shows through. SetImage stores the image and
 * invalidates, which triggers a repaint; RebuildHandle recreates the handle so the extra style
 * from CreateParams is applied again.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Util;

public sealed class ImageLabel : Control
{
    private Image image;

    public ImageLabel()
    {
        this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        this.BackColor = Color.Transparent;
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            // Adds an extended window style bit; it is read only when the handle is created.
            createParams.ExStyle |= 32;
            return createParams;
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        if (this.image != null)
        {
            Single scale = MainWindow.dpiScale;
            e.Graphics.DrawImage(this.image,
                new Rectangle(0, 0, (Int32)(this.Width * scale), (Int32)(this.Height * scale)),
                new Rectangle(0, 0, (Int32)(this.image.Width * scale),
                    (Int32)(this.image.Height * scale)), GraphicsUnit.Pixel);
            StringFormat stringFormat = new StringFormat();
            try
            {
                stringFormat.Alignment =
                    StringExtensions.ConvertContentAlignmentToHorizontalStringAlignment(
                        ContentAlignment.MiddleCenter);
                stringFormat.LineAlignment =
                    StringExtensions.ConvertContentAlignmentToVerticalStringAlignment(
                        ContentAlignment.MiddleCenter);
                e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                Size size = TextRenderer.MeasureText(this.Text, this.Font);
                // Centres the text on the scaled image's midpoint rather than the control's: an
                // image 100x40 at scale 1.5 with text measuring 60x20 gives x = 75 - 30 = 45 and y
                // = 30 - 10 = 20.
                Int32 x = (Int32)(this.image.Width * scale / 2f) -
                          size.Width / 2;
                Int32 y = (Int32)(this.image.Height * scale / 2f) -
                          size.Height / 2;
                Rectangle rectangle = new Rectangle(x, y, size.Width, size.Height);
                e.Graphics.DrawString(this.Text, this.Font, new SolidBrush(ThemeColors.color_4),
                    rectangle, stringFormat);
            }
            finally
            {
                stringFormat.Dispose();
            }
        }
    }

    /// <summary>
    /// Left empty so no background is painted, which keeps the transparent look.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
    }

    public void RebuildHandle()
    {
        this.RecreateHandle();
    }

    public Image GetImage()
    {
        return this.image;
    }

    public void SetImage(Image value)
    {
        this.image = value;
        this.Invalidate();
    }
}
