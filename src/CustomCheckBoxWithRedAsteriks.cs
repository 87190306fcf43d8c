/*
 * Checkbox control that shows its state as an image in a PictureBox, placed beside a label in a
 * two-cell table built by the designer. The checked state is held in isChecked and changed only
 * through SetChecked. SetChecked picks the glyph from the enabled or disabled image set, rebuilds
 * the label text with the optional count suffix, repaints and then raises the handlers added
 * through AddCheckedChanged. Mouse handlers on both the glyph and the label swap in hover and
 * pressed images and toggle the state on release. The image fields start out null, so the images
 * have to be supplied through the setters before Load uses them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class CustomCheckBoxWithRedAsteriks : UserControl
{
    /// <summary>
    /// InitializeComponent must run first because the lines after it touch lText, which it creates.
    /// The layout mode defaults to Transparenttablepanel_lText, and the label colour set by the
    /// designer is replaced with ThemeColors.LegalTextColor.
    /// </summary>
    public CustomCheckBoxWithRedAsteriks()
    {
        this.InitializeComponent();
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserMouse | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.typeOfAsterix = CustomCheckBoxWithRedAsteriks.LayoutMode.Transparenttablepanel_lText;
        this.lText.ForeColor = ThemeColors.LegalTextColor;
    }

    /// <summary>
    /// Handlers are kept in one multicast delegate. Adding the same handler twice makes it fire
    /// twice per change.
    /// </summary>
    public void AddCheckedChanged(EventHandler handler)
    {
        this.checkedChanged = (EventHandler)Delegate.Combine(this.checkedChanged, handler);
    }

    public void RemoveCheckedChanged(EventHandler handler)
    {
        this.checkedChanged = (EventHandler)Delegate.Remove(this.checkedChanged, handler);
    }

    public CustomCheckBoxWithRedAsteriks.LayoutMode GetLayoutMode()
    {
        return this.typeOfAsterix;
    }

    public void SetLayoutMode(CustomCheckBoxWithRedAsteriks.LayoutMode mode)
    {
        this.typeOfAsterix = mode;
    }

    /// <summary>
    /// Sets the glyph for the current state, then passes the current Enabled value to
    /// ApplyEnabledState so that a control that starts disabled shows its disabled images.
    /// </summary>
    private void CustomCheckBoxWithRedAsteriks_Load(object sender, EventArgs e)
    {
        if (this.imgGlyph != null)
        {
            this.imgGlyph.Image = this.IsChecked() ? this.GetCheckedImage() : this.GetUncheckedImage();
            this.ApplyEnabledState(this.Enabled);
        }
    }

    public int GetCount()
    {
        return this.count;
    }

    /// <summary>
    /// A negative count shows the bare text; otherwise the count is appended in parentheses, so
    /// text "Files" with count 3 gives "Files (3)". This method appends the suffix whether or not
    /// the box is checked.
    /// </summary>
    public void SetCount(int value)
    {
        this.count = value;
        this.lText.Text = this.count >= 0 ? $"{this.text} ({this.count})" : this.text;
        base.Invalidate();
    }

    public Image GetDisabledCheckedImage()
    {
        return this.disabledCheckedImage;
    }

    public void SetDisabledCheckedImage(Image image)
    {
        this.disabledCheckedImage = image;
    }

    public Image GetDisabledUncheckedImage()
    {
        return this.disabledUncheckedImage;
    }

    public void SetDisabledUncheckedImage(Image image)
    {
        this.disabledUncheckedImage = image;
    }

    [Bindable(true)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Category("Appearance")]
    public override string Text
    {
        get
        {
            return this.text;
        }
        // The raw text is kept in its own field so the count suffix can be rebuilt from it.
        // Setting Text shows the text without any suffix until SetCount or SetChecked runs again.
        set
        {
            this.lText.Text = value;
            this.text = value;
            base.Invalidate();
        }
    }

    public int GetGroupIndex()
    {
        return this.groupIndex;
    }

    public void SetGroupIndex(int value)
    {
        this.groupIndex = value;
    }

    public Color GetTextColor()
    {
        return this.lText.ForeColor;
    }

    public void SetTextColor(Color color)
    {
        this.lText.ForeColor = color;
        base.Invalidate();
    }

    [Category("Appearance")]
    public override Font Font
    {
        get
        {
            return this.lText.Font;
        }
        // Gives the same value to the base control and to the label, so the getter, which reads
        // the label, returns what was set.
        set
        {
            this.lText.Font = (base.Font = value);
            base.Invalidate();
        }
    }

    public Color GetDisabledColor()
    {
        return this.disabledColor;
    }

    /// <summary>
    /// Only stores the colour, and asks for a repaint only while the control is disabled.
    /// </summary>
    public void SetDisabledColor(Color color)
    {
        this.disabledColor = color;
        if (!this.Enabled)
        {
            base.Invalidate();
        }
    }

    public bool IsChecked()
    {
        return this.isChecked;
    }

    /// <summary>
    /// Returns early when the value is unchanged, so handlers fire only on a real change. Nothing
    /// here checks isReadOnly; that check lives in the mouse-up handler, so code can still change
    /// the state of a read-only box.
    /// </summary>
    public void SetChecked(bool value)
    {
        if (value == this.isChecked)
        {
            return;
        }

        this.isChecked = value;
        if (this.Enabled)
        {
            this.imgGlyph.Image = (this.IsChecked() ? this.GetCheckedImage() : this.GetUncheckedImage());
        }
        else
        {
            // When no disabled image is set for a state, the normal image for that state is shown
            // instead.
            this.imgGlyph.Image = (this.IsChecked() ? (this.GetDisabledCheckedImage() ?? this.GetCheckedImage()) : (this.GetDisabledUncheckedImage() ?? this.GetUncheckedImage()));
        }
        // The suffix appears only while checked and count is not -1. For example, text "Files"
        // with count 3 shows "Files (3)" when checked and "Files" when unchecked.
        this.lText.Text = (this.isChecked && this.count != -1) ? $"{this.text} ({this.count})" : this.text;
        base.Invalidate();
        // The delegate is copied to a local first, so a handler removed between the null check and
        // the call cannot leave it null.
        EventHandler handler = this.checkedChanged;
        if (handler != null)
        {
            handler(this, EventArgs.Empty);
        }
    }

    public bool IsReadOnly()
    {
        return this.isReadOnly;
    }

    public void SetReadOnly(bool value)
    {
        this.isReadOnly = value;
    }

    public Image GetCheckedHoverImage()
    {
        return this.checkedHoverImage;
    }

    public void SetCheckedHoverImage(Image image)
    {
        this.checkedHoverImage = image;
    }

    public Image GetUncheckedHoverImage()
    {
        return this.uncheckedHoverImage;
    }

    public void SetUncheckedHoverImage(Image image)
    {
        this.uncheckedHoverImage = image;
    }

    public Image GetCheckedImage()
    {
        return this.checkedImage;
    }

    public void SetCheckedImage(Image image)
    {
        this.checkedImage = image;
    }

    public Image GetUncheckedImage()
    {
        return this.uncheckedImage;
    }

    public void SetUncheckedImage(Image image)
    {
        this.uncheckedImage = image;
    }

    public Image GetPressedImage()
    {
        return this.pressedImage;
    }

    public void SetPressedImage(Image image)
    {
        this.pressedImage = image;
    }

    private void imgGlyph_MouseEnter(object sender, EventArgs e)
    {
        this.imgGlyph.Image = (!this.IsChecked()) ? (this.GetUncheckedHoverImage() ?? this.GetUncheckedImage()) : (this.GetCheckedHoverImage() ?? this.GetCheckedImage());
    }

    private void imgGlyph_MouseLeave(object sender, EventArgs e)
    {
        this.imgGlyph.Image = (this.IsChecked() ? this.GetCheckedImage() : this.GetUncheckedImage());
    }

    /// <summary>
    /// Shows the pressed image. If none is set, it previews the state that a release would produce,
    /// which is the opposite of the current state. The designer also wires this handler to the
    /// label.
    /// </summary>
    private void imgGlyph_MouseDown(object sender, MouseEventArgs e)
    {
        this.imgGlyph.Image = (this.GetPressedImage() ?? (this.IsChecked() ? this.GetUncheckedImage() : this.GetCheckedImage()));
    }

    /// <summary>
    /// Releasing the mouse toggles, whether on the glyph or the label, unless the control is read-only.
    /// </summary>
    private void imgGlyph_MouseUp(object sender, MouseEventArgs e)
    {
        if (this.IsReadOnly())
        {
            // Puts back the normal glyph that MouseDown replaced, without changing the state.
            this.imgGlyph.Image = (this.IsChecked() ? this.GetCheckedImage() : this.GetUncheckedImage());
            return;
        }
        this.SetChecked(!this.IsChecked());
    }

    /// <summary>
    /// In Transparenttablepanel_lText the glyph height is set to the label height. In
    /// Flowlayout_imgGlyph the glyph gets a 3-pixel margin on every side. For flag_2 nothing
    /// changes.
    /// </summary>
    private void AdjustGlyphLayout()
    {
        if (this.GetLayoutMode() == CustomCheckBoxWithRedAsteriks.LayoutMode.Transparenttablepanel_lText)
        {
            this.imgGlyph.Height = this.lText.Height;
        }
        if (this.GetLayoutMode() == CustomCheckBoxWithRedAsteriks.LayoutMode.Flowlayout_imgGlyph)
        {
            this.imgGlyph.Margin = new Padding(3, 3, 3, 3);
        }
    }

    /// <summary>
    /// The image is chosen before Enabled changes, and Refresh paints the glyph at once. A missing
    /// disabled image falls back to the normal image.
    /// </summary>
    public void ApplyEnabledState(bool enabled)
    {
        if (enabled)
        {
            this.imgGlyph.Image = (this.IsChecked() ? this.GetCheckedImage() : this.GetUncheckedImage());
        }
        else
        {
            this.imgGlyph.Image = (this.IsChecked() ? (this.GetDisabledCheckedImage() ?? this.GetCheckedImage()) : (this.GetDisabledUncheckedImage() ?? this.GetUncheckedImage()));
        }
        this.imgGlyph.Refresh();
        this.Enabled = enabled;
    }

    private bool isChecked;

    /// <summary>
    /// Text without the count suffix; both suffix rules rebuild the label text from it.
    /// </summary>
    private string text = string.Empty;

    private int groupIndex;

    private Color disabledColor = Color.Silver;

    /// <summary>
    /// -1 means no count. SetCount drops the suffix for any negative value, while SetChecked drops
    /// it only for exactly -1.
    /// </summary>
    private int count = -1;

    private EventHandler checkedChanged;
    private CustomCheckBoxWithRedAsteriks.LayoutMode typeOfAsterix;
    private Image disabledCheckedImage;
    private Image disabledUncheckedImage;
    private bool isReadOnly;
    private Image checkedHoverImage;
    private Image uncheckedHoverImage;
    private Image checkedImage;
    private Image uncheckedImage;
    private Image pressedImage;

    /// <summary>
    /// Stored by SetLayoutMode and read by AdjustGlyphLayout.
    /// </summary>
    public enum LayoutMode
    {
        Flowlayout_imgGlyph,
        Transparenttablepanel_lText,
        flag_2
    }
}
