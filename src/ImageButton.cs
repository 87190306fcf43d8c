/*
 * Picture button whose image and text colour follow the same priority: disabled first, then
 * pressed or checked, then hovered, then normal. Mouse and enabled-state overrides update the
 * hovered and pressed flags and re-pick the image, while OnPaint draws the text over it in the
 * state's colour and alignment. Setting the text or font resizes the width to fit when auto size
 * is on, and a click can latch the checked state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A picture button: one image per state (normal, hover, checked or pressed, disabled) with its
/// text drawn on top in a colour per state.
/// </summary>
public sealed class ImageButton : PictureBox
{
    private Image normalImage;
    private Image hoverImage;
    private Image checkedImage;
    private Image disabledImage;
    private bool isChecked;
    private bool keepChecked;
    private bool hovered;
    private bool pressed;
    private bool hoverColorsEnabled = true;
    private bool textAutoSize;
    private ContentAlignment textAlignment = ContentAlignment.MiddleCenter;
    private Color textColor = Color.White;
    private Color pressedTextColor = Color.White;
    private Color hoverTextColor = Color.White;
    private Color disabledTextColor = Color.Gray;
    private Font textFont;

    public ImageButton()
    {
        this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        this.BackColor = Color.Transparent;
        this.Cursor = Cursors.Hand;
    }

    /// <summary>
    /// These attributes make Text show in the designer and be serialized; the setter refits the
    /// width and repaints.
    /// </summary>
    [Browsable(true), EditorBrowsable(EditorBrowsableState.Always),
     DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get { return base.Text; }
        set
        {
            base.Text = value;
            this.FitToText();
            this.Invalidate();
        }
    }

    public Image GetNormalImage()
    {
        return this.normalImage;
    }

    public void SetNormalImage(Image value)
    {
        this.normalImage = value;
        this.UpdateImage();
    }

    public Image GetHoverImage()
    {
        return this.hoverImage;
    }

    public void SetHoverImage(Image value)
    {
        this.hoverImage = value;
        this.UpdateImage();
    }

    public Image GetCheckedImage()
    {
        return this.checkedImage;
    }

    public void SetCheckedImage(Image value)
    {
        this.checkedImage = value;
        this.UpdateImage();
    }

    public Image GetDisabledImage()
    {
        return this.disabledImage;
    }

    public void SetDisabledImage(Image value)
    {
        this.disabledImage = value;
        this.UpdateImage();
    }

    public bool GetChecked()
    {
        return this.isChecked;
    }

    public void SetChecked(bool value)
    {
        this.isChecked = value;
        this.UpdateImage();
    }

    public bool GetKeepChecked()
    {
        return this.keepChecked;
    }

    /// <summary>
    /// A button that keeps its checked state stays checked after a click (navigation buttons).
    /// </summary>
    public void SetKeepChecked(bool value)
    {
        this.keepChecked = value;
    }

    public void SetHoverColorsEnabled(bool value)
    {
        this.hoverColorsEnabled = value;
        this.Invalidate();
    }

    public void SetTextAlignment(ContentAlignment value)
    {
        this.textAlignment = value;
        this.Invalidate();
    }

    public void SetTextColor(Color value)
    {
        this.textColor = value;
        this.Invalidate();
    }

    public void SetPressedTextColor(Color value)
    {
        this.pressedTextColor = value;
        this.Invalidate();
    }

    public void SetHoverTextColor(Color value)
    {
        this.hoverTextColor = value;
        this.Invalidate();
    }

    public void SetDisabledTextColor(Color value)
    {
        this.disabledTextColor = value;
        this.Invalidate();
    }

    public void SetTextFont(Font value)
    {
        this.textFont = value;
        this.FitToText();
        this.Invalidate();
    }

    /// <summary>
    /// With auto size on, the button's width follows its text.
    /// </summary>
    public void SetTextAutoSize(bool value)
    {
        // Turning auto size off keeps the current width; only turning it on refits.
        this.textAutoSize = value;
        this.FitToText();
    }

    private Font GetTextFont()
    {
        // Falls back to the control's Font when no text font was set, for both measuring and
        // drawing.
        return this.textFont ?? this.Font;
    }

    private void FitToText()
    {
        if (this.textAutoSize && !string.IsNullOrEmpty(this.Text))
        {
            Size size = TextRenderer.MeasureText(this.Text, this.GetTextFont());
            // Only the width changes: text measuring 80 pixels with padding 10 on each side gives
            // 100, and empty text leaves the width as it is.
            this.Width = size.Width + this.Padding.Horizontal;
        }
    }

    private void UpdateImage()
    {
        Image image;
        if (!this.Enabled)
        {
            // Every branch falls back to normalImage; if that is null too, the current Image is
            // kept.
            image = this.disabledImage ?? this.normalImage;
        }
        else if (this.pressed || this.isChecked)
        {
            // Pressed and checked share checkedImage, so a checked button never shows the hover
            // image.
            image = this.checkedImage ?? this.normalImage;
        }
        else if (this.hovered)
        {
            image = this.hoverImage ?? this.normalImage;
        }
        else
        {
            image = this.normalImage;
        }
        if (image != null)
        {
            this.Image = image;
        }
        this.Invalidate();
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
        base.OnEnabledChanged(e);
        // Re-picking here swaps to the disabled image as soon as the control is disabled.
        this.UpdateImage();
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        this.hovered = true;
        this.UpdateImage();
        base.OnMouseEnter(e);
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        this.hovered = false;
        // Clearing pressed here stops a drag off the button from leaving the checked image
        // showing.
        this.pressed = false;
        this.UpdateImage();
        base.OnMouseLeave(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            this.pressed = true;
            this.UpdateImage();
        }
        base.OnMouseDown(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        // Cleared on the release of any button, even one that never set it.
        this.pressed = false;
        this.UpdateImage();
        base.OnMouseUp(e);
    }

    protected override void OnClick(EventArgs e)
    {
        if (this.keepChecked)
        {
            // Set before base.OnClick so Click handlers see the checked state; a click never
            // unchecks, so clearing it needs SetChecked(false).
            this.SetChecked(true);
        }
        base.OnClick(e);
    }

    protected override void OnPaint(PaintEventArgs pe)
    {
        base.OnPaint(pe);
        if (string.IsNullOrEmpty(this.Text))
        {
            return;
        }
        // The text colour follows the same order as UpdateImage, so image and colour switch
        // together.
        Color color = this.textColor;
        if (!this.Enabled)
        {
            color = this.disabledTextColor;
        }
        else if (this.pressed || this.isChecked)
        {
            color = this.pressedTextColor;
        }
        else if (this.hovered && this.hoverColorsEnabled)
        {
            // hoverColorsEnabled affects only the text colour; the hover image is still used.
            color = this.hoverTextColor;
        }
        // Inflate with -Padding.Left shrinks both sides by the left padding: a width of 100 and
        // left padding of 10 draw into x 10, width 80; Padding.Right is not used.
        TextRenderer.DrawText(pe.Graphics, this.Text, this.GetTextFont(), Rectangle.Inflate(this.ClientRectangle, -this.Padding.Left, 0), color, GetTextFlags(this.textAlignment));
    }

    private static TextFormatFlags GetTextFlags(ContentAlignment alignment)
    {
        // Text stays on one line and is cut with an ellipsis when it does not fit.
        TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
        switch (alignment)
        {
            case ContentAlignment.TopLeft: return flags | TextFormatFlags.Top | TextFormatFlags.Left;
            case ContentAlignment.TopCenter: return flags | TextFormatFlags.Top | TextFormatFlags.HorizontalCenter;
            case ContentAlignment.TopRight: return flags | TextFormatFlags.Top | TextFormatFlags.Right;
            case ContentAlignment.MiddleLeft: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
            case ContentAlignment.MiddleRight: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.Right;
            case ContentAlignment.BottomLeft: return flags | TextFormatFlags.Bottom | TextFormatFlags.Left;
            case ContentAlignment.BottomCenter: return flags | TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
            case ContentAlignment.BottomRight: return flags | TextFormatFlags.Bottom | TextFormatFlags.Right;
            // MiddleCenter and any other value land here, centred both ways.
            default: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
        }
    }
}
