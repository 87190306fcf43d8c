/*
 * Checkable picture control that picks its background image from the colour set, the checked flag
 * and the mouse state, then paints an icon over it. Pointer events set the hovered and pressed
 * flags and re-pick the image. A click toggles the checked state unless read-only, then raises the
 * inherited Click event followed by the handlers added through AddClickHandler. Images are stored
 * per colour set and kind; a missing one is filled from the same colour's plain image, then from
 * the white set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A toggle picture with three colour sets (white, green, red), each with checked, unchecked,
/// pressed and hover images, and an icon drawn on top. A click flips the checked state.
/// </summary>
public sealed class FlatButton : PictureBox
{
    /// <summary>
    /// The values double as the first index of images, so White (0) is the row used as the
    /// fallback.
    /// </summary>
    public enum ButtonState
    {
        White,
        Green,
        Red
    }

    /// <summary>
    /// Where the icon is drawn; empty centres it.
    /// </summary>
    public Rectangle iconBounds;

    /// <summary>
    /// This is separate from the inherited Click event; OnClick invokes it after base.OnClick, so
    /// these handlers run after standard Click subscribers.
    /// </summary>
    private EventHandler click;
    private MouseEventHandler mouseClick;
    private bool readOnly;
    private AutoScaleMode autoScaleMode = AutoScaleMode.None;
    // Indexed [state, kind]: kind 0 checked, 1 unchecked, 2 pressed, 3 checked hover, 4 unchecked hover.
    private readonly Image[,] images = new Image[3, 5];
    private Image icon;
    private bool isChecked;
    private ButtonState buttonState = ButtonState.White;
    private int iconOffset;
    private bool hovered;
    private bool pressed;

    public FlatButton()
    {
        // This style allows the transparent back colour set next, and double buffering reduces
        // flicker from the icon drawn over the image.
        this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        this.BackColor = Color.Transparent;
        this.Cursor = Cursors.Hand;
    }

    public void AddClickHandler(EventHandler handler)
    {
        this.click += handler;
    }

    public void RemoveClickHandler(EventHandler handler)
    {
        this.click -= handler;
    }

    public void AddMouseClickHandler(MouseEventHandler handler)
    {
        this.mouseClick += handler;
    }

    public void RemoveMouseClickHandler(MouseEventHandler handler)
    {
        this.mouseClick -= handler;
    }

    /// <summary>
    /// True when clicks leave the checked state alone.
    /// </summary>
    public bool GetReadOnly()
    {
        return this.readOnly;
    }

    public void SetReadOnly(bool value)
    {
        this.readOnly = value;
    }

    public AutoScaleMode GetAutoScaleMode()
    {
        return this.autoScaleMode;
    }

    /// <summary>
    /// With Dpi the icon is scaled by the screen's DPI.
    /// </summary>
    public void SetAutoScaleMode(AutoScaleMode value)
    {
        this.autoScaleMode = value;
        this.Invalidate();
    }

    public void SetGreenCheckedHoverImage(Image image)
    {
        this.SetImage(ButtonState.Green, 3, image);
    }

    public void SetWhiteCheckedHoverImage(Image image)
    {
        this.SetImage(ButtonState.White, 3, image);
    }

    public void SetRedCheckedHoverImage(Image image)
    {
        this.SetImage(ButtonState.Red, 3, image);
    }

    public void SetGreenUncheckedHoverImage(Image image)
    {
        this.SetImage(ButtonState.Green, 4, image);
    }

    public void SetWhiteUncheckedHoverImage(Image image)
    {
        this.SetImage(ButtonState.White, 4, image);
    }

    public void SetRedUncheckedHoverImage(Image image)
    {
        this.SetImage(ButtonState.Red, 4, image);
    }

    public void SetGreenCheckedImage(Image image)
    {
        this.SetImage(ButtonState.Green, 0, image);
    }

    public void SetWhiteCheckedImage(Image image)
    {
        this.SetImage(ButtonState.White, 0, image);
    }

    public void SetRedCheckedImage(Image image)
    {
        this.SetImage(ButtonState.Red, 0, image);
    }

    public void SetGreenUncheckedImage(Image image)
    {
        this.SetImage(ButtonState.Green, 1, image);
    }

    public void SetWhiteUncheckedImage(Image image)
    {
        this.SetImage(ButtonState.White, 1, image);
    }

    public void SetRedUncheckedImage(Image image)
    {
        this.SetImage(ButtonState.Red, 1, image);
    }

    public void SetGreenPressedImage(Image image)
    {
        this.SetImage(ButtonState.Green, 2, image);
    }

    public void SetWhitePressedImage(Image image)
    {
        this.SetImage(ButtonState.White, 2, image);
    }

    public void SetRedPressedImage(Image image)
    {
        this.SetImage(ButtonState.Red, 2, image);
    }

    public Image GetIcon()
    {
        return this.icon;
    }

    public void SetIcon(Image image)
    {
        this.icon = image;
        this.Invalidate();
    }

    public bool GetChecked()
    {
        return this.isChecked;
    }

    /// <summary>
    /// This only re-picks the image; unlike a click it raises no event, so code that sets the state
    /// does not notify handlers.
    /// </summary>
    public void SetChecked(bool value)
    {
        this.isChecked = value;
        this.UpdateImage();
    }

    public ButtonState GetButtonState()
    {
        return this.buttonState;
    }

    public void SetButtonState(ButtonState state)
    {
        this.buttonState = state;
        this.UpdateImage();
    }

    /// <summary>
    /// Moves the icon down (or up, when negative) by this many pixels.
    /// </summary>
    public void SetIconOffset(int offset)
    {
        this.iconOffset = offset;
        this.Invalidate();
    }

    /// <summary>
    /// kind must be 0 to 4, matching the array's layout; every setter passes a constant in that
    /// range.
    /// </summary>
    private void SetImage(ButtonState state, int kind, Image image)
    {
        this.images[(int)state, kind] = image;
        this.UpdateImage();
    }

    /// <summary>
    /// Picks the image for the state; a missing one falls back to the plain checked or unchecked
    /// image of the same colour, then of the white set.
    /// </summary>
    private void UpdateImage()
    {
        // Example: red set, hovered and unchecked gives plain 1 and kind 4, tried as [2,4], [2,1],
        // [0,4], then [0,1]; pressing takes priority over hover.
        int plain = this.isChecked ? 0 : 1;
        int kind = plain;
        if (this.pressed)
        {
            kind = 2;
        }
        else if (this.hovered)
        {
            kind = this.isChecked ? 3 : 4;
        }
        int state = (int)this.buttonState;
        Image image = this.images[state, kind] ?? this.images[state, plain] ?? this.images[0, kind] ?? this.images[0, plain];
        // If every candidate is null, the previous image stays.
        if (image != null)
        {
            this.Image = image;
        }
        this.Invalidate();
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
        // Leaving also clears pressed, so dragging off with the button held drops the pressed
        // image.
        this.pressed = false;
        this.UpdateImage();
        base.OnMouseLeave(e);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        // Only the left button shows the pressed image; the release of any button clears it in
        // OnMouseUp.
        if (e.Button == MouseButtons.Left)
        {
            this.pressed = true;
            this.UpdateImage();
        }
        base.OnMouseDown(e);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        this.pressed = false;
        this.UpdateImage();
        base.OnMouseUp(e);
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
        base.OnMouseClick(e);
        if (this.mouseClick != null)
        {
            // This runs after the base call, so inherited MouseClick subscribers are called first.
            this.mouseClick(this, e);
        }
    }

    /// <summary>
    /// Flips the checked state (unless read-only), then tells the click handlers.
    /// </summary>
    protected override void OnClick(EventArgs e)
    {
        // The state is toggled before any handler runs, so Click subscribers read the new state.
        if (!this.readOnly)
        {
            this.SetChecked(!this.isChecked);
        }
        base.OnClick(e);
        if (this.click != null)
        {
            this.click(this, e);
        }
    }

    protected override void OnPaint(PaintEventArgs pe)
    {
        base.OnPaint(pe);
        if (this.icon == null)
        {
            return;
        }
        // Example: at 144 DPI the scale is 1.5, so a 16 by 16 icon is drawn 24 by 24; other modes
        // draw it at its own size.
        float scale = this.autoScaleMode == AutoScaleMode.Dpi ? pe.Graphics.DpiX / 96f : 1f;
        Size size = new Size((int)(this.icon.Width * scale), (int)(this.icon.Height * scale));
        // Centering example: a 40 pixel wide control and a 24 pixel icon put the icon at x = 8;
        // explicit bounds are used as given, ignoring the scale.
        Rectangle bounds = this.iconBounds.IsEmpty
            ? new Rectangle((this.Width - size.Width) / 2, (this.Height - size.Height) / 2, size.Width, size.Height)
            : this.iconBounds;
        // Rectangle is a value type, so the offset changes only this copy and never iconBounds.
        bounds.Offset(0, this.iconOffset);
        pe.Graphics.DrawImage(this.icon, bounds);
    }
}
