/*
 * Checkbox control that stacks its glyph image above its label in a top-down flow panel. The
 * designer routes mouse down and mouse up from the panel, the glyph and the label to the same two
 * handlers. A press anywhere therefore shows the pressed image, and a release toggles the state
 * through SetChecked, which swaps the glyph between the enabled and disabled image sets, repaints
 * and raises the CheckedChanged handlers. Read-only mode blocks every mouse effect and SetChecked
 * itself. Changes to Text or Font recompute the glyph's side margins so that it sits centred over
 * the measured text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class CustomVCheckBox : UserControl
{
    private EventHandler checkedChanged;

    private Image disabledCheckedImage;

    private Image disabledUncheckedImage;

    private bool isChecked;

    private bool isReadOnly;

    private Image checkedHoverImage;

    private Image uncheckedHoverImage;

    private Image checkedImage;

    private Image uncheckedImage;

    private Image pressedImage;

    /// <summary>
    /// InitializeComponent must run before lText is touched. The themed colour then replaces the
    /// white set by the designer.
    /// </summary>
    public CustomVCheckBox()
    {
        this.InitializeComponent();
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserMouse | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.lText.ForeColor = ThemeColors.LegalTextColor;
    }

    public void AddCheckedChanged(EventHandler handler)
    {
        this.checkedChanged = (EventHandler)Delegate.Combine(this.checkedChanged, handler);
    }

    public void RemoveCheckedChanged(EventHandler handler)
    {
        this.checkedChanged = (EventHandler)Delegate.Remove(this.checkedChanged, handler);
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

    [Category("Appearance")]
    [Browsable(true)]
    [Bindable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get
        {
            return this.lText.Text;
        }
        // The getter reads lText directly, so no separate copy of the text is kept. Setting the
        // text re-centres the glyph for the new text width.
        set
        {
            this.lText.Text = value;
            this.UpdateGlyphMargin(FlowDirection.TopDown);
            base.Invalidate();
        }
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
        // The margin is recomputed because the measured text width depends on the font.
        set
        {
            this.lText.Font = (base.Font = value);
            this.UpdateGlyphMargin(FlowDirection.TopDown);
            base.Invalidate();
        }
    }

    public Image GetLabelImage()
    {
        return this.lText.Image;
    }

    /// <summary>
    /// Sets the image drawn inside the label itself, which is separate from the checkbox glyph.
    /// </summary>
    public void SetLabelImage(Image image)
    {
        this.lText.Image = image;
    }

    public bool IsChecked()
    {
        return this.isChecked;
    }

    /// <summary>
    /// An unchanged value returns early. Read-only also returns early, so a read-only box refuses
    /// changes from code as well as from the mouse and raises no event. A missing disabled image
    /// falls back to the normal image.
    /// </summary>
    public void SetChecked(bool value)
    {
        if (value == this.isChecked || this.isReadOnly)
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
            this.imgGlyph.Image = (this.IsChecked() ? (this.GetDisabledCheckedImage() ?? this.GetCheckedImage()) : (this.GetDisabledUncheckedImage() ?? this.GetUncheckedImage()));
        }
        this.Invalidate();
        EventHandler eventHandler = this.checkedChanged;
        if (eventHandler != null)
        {
            eventHandler(this, EventArgs.Empty);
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

    /// <summary>
    /// Uses the enabled image set whatever the value of Enabled; only OnEnabledChanged switches to
    /// the disabled images.
    /// </summary>
    private void CustomVCheckBox_Load(object sender, EventArgs e)
    {
        this.imgGlyph.Image = (this.IsChecked() ? this.GetCheckedImage() : this.GetUncheckedImage());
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

    /// <summary>
    /// Hover images fall back to the plain images when they are not set. A read-only control keeps
    /// its current glyph.
    /// </summary>
    private void imgGlyph_MouseEnter(object sender, EventArgs e)
    {
        if (this.isReadOnly)
        {
            return;
        }
        this.imgGlyph.Image = (!this.IsChecked()) ? (this.GetUncheckedHoverImage() ?? this.GetUncheckedImage()) : (this.GetCheckedHoverImage() ?? this.GetCheckedImage());
    }

    private void imgGlyph_MouseLeave(object sender, EventArgs e)
    {
        if (this.isReadOnly)
        {
            return;
        }
        this.imgGlyph.Image = (this.IsChecked() ? this.GetCheckedImage() : this.GetUncheckedImage());
    }

    /// <summary>
    /// Shows the pressed image, or, if none is set, a preview of the opposite state. The panel, the
    /// glyph and the label all raise this handler.
    /// </summary>
    private void lText_MouseDown(object sender, MouseEventArgs e)
    {
        if (this.isReadOnly)
        {
            return;
        }
        this.imgGlyph.Image = (this.GetPressedImage() ?? (this.IsChecked() ? this.GetUncheckedImage() : this.GetCheckedImage()));
    }

    /// <summary>
    /// Returns before SetChecked when read-only, which matches SetChecked's own refusal in that
    /// mode.
    /// </summary>
    private void lText_MouseUp(object sender, MouseEventArgs e)
    {
        if (this.isReadOnly)
        {
            return;
        }
        this.SetChecked(!this.IsChecked());
    }

    /// <summary>
    /// For TopDown and BottomUp the glyph is centred horizontally: half of the difference between
    /// the measured text width and the glyph width goes on each side. For example, text 69 px wide
    /// and a 20 px glyph give 49 / 2 = 24 px on the left and on the right, because integer division
    /// truncates. Any other direction clears the margin and sets the glyph height to the label
    /// height plus the label's vertical margins.
    /// </summary>
    private void UpdateGlyphMargin(FlowDirection direction)
    {
        if (direction != FlowDirection.BottomUp)
        {
            if (direction != FlowDirection.TopDown)
            {
                this.imgGlyph.Margin = new Padding(0, 0, 0, 0);
                this.imgGlyph.Height = this.lText.Height + this.lText.Margin.Top + this.lText.Margin.Bottom;
                return;
            }
        }
        int offset = (TextRenderer.MeasureText(this.lText.Text, this.lText.Font).Width - this.imgGlyph.Width) / 2;
        Padding margin = this.imgGlyph.Margin;
        this.imgGlyph.Margin = new Padding(offset, margin.Top, offset, margin.Bottom);
    }

    /// <summary>
    /// Runs after the base call so that Enabled already holds the new value. A missing disabled
    /// image falls back to the normal image.
    /// </summary>
    protected override void OnEnabledChanged(EventArgs e)
    {
        base.OnEnabledChanged(e);
        if (this.Enabled)
        {
            this.imgGlyph.Image = (this.IsChecked() ? this.GetCheckedImage() : this.GetUncheckedImage());
        }
        else
        {
            this.imgGlyph.Image = (this.IsChecked() ? (this.GetDisabledCheckedImage() ?? this.GetCheckedImage()) : (this.GetDisabledUncheckedImage() ?? this.GetUncheckedImage()));
        }
    }
}
