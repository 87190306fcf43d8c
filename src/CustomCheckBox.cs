using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Composite checkbox: a state glyph, an optional side picture and a caption, in the columns of a
/// single-row table. Any image left null falls back to the plain checked or unchecked image.
/// </summary>
public sealed class CustomCheckBox : UserControl
{
    public enum CheckBoxStyle
    {
        SLIM,
        STANDARD,
        Default,
        Custom,
        Image
    }

    private bool _checked;
    private EventHandler _checkChanged;
    /// <summary>
    /// -1 means no count is shown. Text "Cookies" with count 12 displays as "Cookies (12)".
    /// </summary>
    private int _counter = -1;
    private Color _disbaled = Color.Silver;
    private string _text;
    private int _orderIndex;
    private CheckBoxStyle _displayMode;
    private bool _highlighted;
    private Image _disabledCheckedImage;
    private Image _disabledUncheckedImage;
    private Image _hoverCheckedImage;
    private Image _hoverUncheckedImage;
    private Image _checkedImage;
    private Image _uncheckedImage;
    private Image _pressedImage;
    private Image _uncheckedPressedImage;
    private Image _indeterminateImage;
    private bool _indeterminate;
    private bool _threeState;
    private bool _readOnly;
    private bool _switchMode;
    private int _textOffset;
    private int _groupId = -1;
    private ImageList _imageList;
    private int _imageIndex = -1;

    private IContainer components;
    private PictureBox imgGlyph;
    private TransparentLabel lText;
    private PictureBox image;
    private TransparentTablePanel transparentTablePanel1;

    public CustomCheckBox()
    {
        InitializeComponent();
        // Double buffering with all painting in WM_PAINT keeps the glyph swaps from flickering.
        // SupportsTransparentBackColor lets the control take Color.Transparent.
        SetStyle(ControlStyles.UserPaint |
                 ControlStyles.ResizeRedraw |
                 ControlStyles.Selectable |
                 ControlStyles.UserMouse |
                 ControlStyles.SupportsTransparentBackColor |
                 ControlStyles.AllPaintingInWmPaint |
                 ControlStyles.DoubleBuffer, true);
        AutoScaleMode = AutoScaleMode.Dpi;
        SetDisplayMode(CheckBoxStyle.STANDARD);
        lText.ForeColor = ThemeColors.MainColor;
    }

    public void AddCheckedChanged(EventHandler el)
    {
        _checkChanged += el;
    }

    public void RemoveCheckedChanged(EventHandler el)
    {
        _checkChanged -= el;
    }

    public CheckBoxStyle GetDisplayMode()
    {
        return _displayMode;
    }

    public void SetDisplayMode(CheckBoxStyle type)
    {
        _displayMode = type;
    }

    private void CustomCheckBox_Load(object sender, EventArgs e)
    {
        if (imgGlyph != null)
        {
            // Images assigned before Load replace the designer's default glyph here. Disabled
            // images are applied by SetEnabledState.
            imgGlyph.Image = GetChecked() ? GetCheckedImage() : GetUncheckedImage();
            SetEnabledState(Enabled);
        }
    }

    public int GetCount()
    {
        return _counter;
    }

    public void SetCount(int value)
    {
        _counter = value;
        // The suffix is shown for any value of 0 or more, whatever the checked state.
        lText.Text = _counter >= 0 ? string.Format("{0} ({1})", _text, _counter) : _text;
        Invalidate();
    }

    public Image GetDisabledCheckedImage()
    {
        return _disabledCheckedImage;
    }

    public void SetDisabledCheckedImage(Image value)
    {
        _disabledCheckedImage = value;
    }

    public Image GetDisabledUncheckedImage()
    {
        return _disabledUncheckedImage;
    }

    public void SetDisabledUncheckedImage(Image value)
    {
        _disabledUncheckedImage = value;
    }

    [Bindable(true), Browsable(true), Category("Appearance"), EditorBrowsable(EditorBrowsableState.Always),
     DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override sealed string Text
    {
        get { return _text; }
        set
        {
            // This stores the bare text, so any count suffix disappears until SetCount or
            // SetChecked runs again.
            lText.Text = value;
            _text = value ?? string.Empty;
            Invalidate();
        }
    }

    public int GetOrderIndex()
    {
        return _orderIndex;
    }

    public void SetOrderIndex(int value)
    {
        _orderIndex = value;
    }

    public Color GetTextColor()
    {
        return lText.ForeColor;
    }

    public void SetTextColor(Color value)
    {
        lText.ForeColor = value;
        Invalidate();
    }

    [Category("Appearance")]
    public override Font Font
    {
        get { return lText.Font; }
        // The base font and the label font are kept equal. The getter reads the label's font.
        set { lText.Font = base.Font = value; Invalidate(); }
    }

    public Image GetSideImage()
    {
        return image.Image;
    }

    public void SetSideImage(Image value)
    {
        image.Image = value;
        // Hiding the empty picture box means its auto-sized column takes no width.
        image.Visible = image.Image != null;
    }

    public Color GetDisabledColor()
    {
        return _disbaled;
    }

    public void SetDisabledColor(Color value)
    {
        _disbaled = value;
        if (!Enabled)
            Invalidate();
    }

    public bool GetChecked()
    {
        return _checked;
    }

    public void SetChecked(bool value)
    {
        // Setting the same value again does nothing: no image refresh and no event.
        if (value == _checked)
        {
            return;
        }

        _checked = value;
        if (Enabled)
            imgGlyph.Image = GetChecked() ? GetCheckedImage() : GetUncheckedImage();
        else
            imgGlyph.Image = GetChecked() ? (GetDisabledCheckedImage() ?? GetCheckedImage()) : (GetDisabledUncheckedImage() ?? GetUncheckedImage());

        // The count appears only while checked and not -1. Unchecking always shows the bare text.
        lText.Text = _checked ? _counter == -1 ? _text : string.Format("{0} ({1})", _text, _counter) : _text;
        Invalidate();
        // This is raised last, so handlers see the new image and caption.
        if (_checkChanged != null)
        {
            _checkChanged(this, EventArgs.Empty);
        }
    }

    public bool GetHighlighted()
    {
        return _highlighted;
    }

    public void SetHighlighted(bool value)
    {
        _highlighted = value;
    }

    public Image GetHoverCheckedImage()
    {
        return _hoverCheckedImage;
    }

    public void SetHoverCheckedImage(Image value)
    {
        _hoverCheckedImage = value;
    }

    public Image GetHoverUncheckedImage()
    {
        return _hoverUncheckedImage;
    }

    public void SetHoverUncheckedImage(Image value)
    {
        _hoverUncheckedImage = value;
    }

    public Image GetCheckedImage()
    {
        return _checkedImage;
    }

    public void SetCheckedImage(Image value)
    {
        _checkedImage = value;
    }

    public Image GetUncheckedImage()
    {
        return _uncheckedImage;
    }

    public void SetUncheckedImage(Image value)
    {
        _uncheckedImage = value;
    }

    public Image GetPressedImage()
    {
        return _pressedImage;
    }

    public void SetPressedImage(Image value)
    {
        _pressedImage = value;
    }

    private void imgGlyph_MouseEnter(object sender, EventArgs e)
    {
        imgGlyph.Image = (_checked ? GetHoverCheckedImage() ?? GetCheckedImage() : GetHoverUncheckedImage() ?? GetUncheckedImage());
    }

    private void imgGlyph_MouseLeave(object sender, EventArgs e)
    {
        imgGlyph.Image = (_checked ? GetCheckedImage() : GetUncheckedImage());
    }

    private void image_MouseDown(object sender, MouseEventArgs e)
    {
        if (_readOnly)
            return;
        // With no pressed image, this previews the state the click will produce.
        imgGlyph.Image = (_checked ? null : _uncheckedPressedImage) ?? GetPressedImage() ?? (_checked ? GetUncheckedImage() : GetCheckedImage());
    }

    private void image_MouseUp(object sender, MouseEventArgs e)
    {
        if (_readOnly || (_groupId >= 0 && _checked))
            return;
        if (_threeState && (_checked || _indeterminate))
        {
            // Three states go checked, indeterminate, unchecked.
            bool toIndeterminate = _checked;
            _indeterminate = false;
            SetChecked(false);
            if (toIndeterminate)
            {
                _indeterminate = true;
                imgGlyph.Image = _indeterminateImage ?? GetUncheckedImage();
            }
            return;
        }
        // This toggles on release wherever the pointer is. Capture sends MouseUp to the control
        // that got MouseDown.
        SetChecked(!_checked);
        if (_groupId >= 0 && _checked && Parent != null)
        {
            foreach (Control control in Parent.Controls)
            {
                CustomCheckBox other = control as CustomCheckBox;
                if (other != null && other != this && other._groupId == _groupId)
                    other.SetChecked(false);
            }
        }
    }

    /// <summary>
    /// A read-only box ignores clicks; SetChecked still works.
    /// </summary>
    public void SetReadOnly(bool value)
    {
        _readOnly = value;
    }

    /// <summary>
    /// Boxes of one parent with the same group id (0 or more) act as radio buttons; -1 is none.
    /// </summary>
    public void SetGroupId(int value)
    {
        _groupId = value;
    }

    public void SetThreeState(bool value)
    {
        _threeState = value;
        if (!value && _indeterminate)
        {
            _indeterminate = false;
            imgGlyph.Image = GetChecked() ? GetCheckedImage() : GetUncheckedImage();
        }
    }

    /// <summary>
    /// One disabled glyph for both states.
    /// </summary>
    public void SetDisabledImage(Image value)
    {
        SetDisabledCheckedImage(value);
        SetDisabledUncheckedImage(value);
    }

    public void SetIndeterminateImage(Image value)
    {
        _indeterminateImage = value;
    }

    public void SetUncheckedPressedImage(Image value)
    {
        _uncheckedPressedImage = value;
    }

    /// <summary>
    /// Extra space between the glyph (or side picture) and the caption.
    /// </summary>
    public void SetTextOffset(int value)
    {
        _textOffset = value;
        lText.Margin = new Padding(_switchMode ? _textOffset : 5 + _textOffset, 0, 0, 0);
    }

    /// <summary>
    /// In switch mode the glyph (a switch image) sits after the caption instead of before it.
    /// </summary>
    public void SetSwitchMode(bool value)
    {
        _switchMode = value;
        transparentTablePanel1.SuspendLayout();
        transparentTablePanel1.SetColumn(imgGlyph, value ? 2 : 0);
        transparentTablePanel1.SetColumn(lText, value ? 0 : 2);
        imgGlyph.Margin = new Padding(value ? 5 : 0, 0, 0, 0);
        transparentTablePanel1.ResumeLayout(true);
        SetTextOffset(_textOffset);
    }

    /// <summary>
    /// With word wrap the caption breaks into lines within the control's width.
    /// </summary>
    public void SetWordWrap(bool value)
    {
        lText.MaximumSize = value ? new Size(Math.Max(1, Width - lText.Left), 0) : Size.Empty;
    }

    public void SetCheckBoxVisible(bool value)
    {
        imgGlyph.Visible = value;
    }

    /// <summary>
    /// The side picture can come from an image list by index; -1 shows none.
    /// </summary>
    public void SetImageList(ImageList value)
    {
        _imageList = value;
        SetImageIndex(_imageIndex);
    }

    public void SetImageIndex(int value)
    {
        _imageIndex = value;
        if (_imageList != null)
            SetSideImage(value >= 0 && value < _imageList.Images.Count ? _imageList.Images[value] : null);
    }

    /// <summary>
    /// Use this method rather than setting Enabled. Setting Enabled alone does not swap the glyph
    /// image.
    /// </summary>
    public void SetEnabledState(bool status)
    {
        if (status)
            imgGlyph.Image = GetChecked() ? GetCheckedImage() : GetUncheckedImage();
        else
            imgGlyph.Image = GetChecked() ? (GetDisabledCheckedImage() ?? GetCheckedImage()) : (GetDisabledUncheckedImage() ?? GetUncheckedImage());

        // Refresh repaints the glyph at once instead of waiting for the message queue.
        imgGlyph.Refresh();
        Enabled = status;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.transparentTablePanel1 = new TransparentTablePanel();
        this.imgGlyph = new PictureBox();
        this.lText = new TransparentLabel();
        this.image = new PictureBox();
        this.transparentTablePanel1.SuspendLayout();
        ((ISupportInitialize)(this.imgGlyph)).BeginInit();
        ((ISupportInitialize)(this.image)).BeginInit();
        this.SuspendLayout();
        // 
        // transparentTablePanel1
        // 
        this.transparentTablePanel1.AutoSize = true;
        this.transparentTablePanel1.ColumnCount = 3;
        this.transparentTablePanel1.ColumnStyles.Add(new ColumnStyle());
        this.transparentTablePanel1.ColumnStyles.Add(new ColumnStyle());
        this.transparentTablePanel1.ColumnStyles.Add(new ColumnStyle());
        this.transparentTablePanel1.Controls.Add(this.imgGlyph, 0, 0);
        this.transparentTablePanel1.Controls.Add(this.lText, 2, 0);
        this.transparentTablePanel1.Controls.Add(this.image, 1, 0);
        this.transparentTablePanel1.Location = new Point(0, 0);
        this.transparentTablePanel1.Margin = new Padding(0);
        this.transparentTablePanel1.Name = "transparentTablePanel1";
        this.transparentTablePanel1.RowCount = 1;
        this.transparentTablePanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.transparentTablePanel1.Size = new Size(150, 23);
        this.transparentTablePanel1.TabIndex = 3;
        // 
        // imgGlyph
        // 
        this.imgGlyph.Anchor = AnchorStyles.Left;
        this.imgGlyph.BackColor = Color.Transparent;
        this.imgGlyph.Image = ImageResources.CheckboxCheck2();
        this.imgGlyph.Location = new Point(0, 4);
        this.imgGlyph.Margin = new Padding(0);
        this.imgGlyph.Name = "imgGlyph";
        this.imgGlyph.Size = new Size(15, 15);
        this.imgGlyph.SizeMode = PictureBoxSizeMode.AutoSize;
        this.imgGlyph.TabIndex = 0;
        this.imgGlyph.TabStop = false;
        this.imgGlyph.MouseDown += new MouseEventHandler(this.image_MouseDown);
        this.imgGlyph.MouseEnter += new EventHandler(this.imgGlyph_MouseEnter);
        this.imgGlyph.MouseLeave += new EventHandler(this.imgGlyph_MouseLeave);
        this.imgGlyph.MouseUp += new MouseEventHandler(this.image_MouseUp);
        // 
        // lText
        // 
        this.lText.Anchor = AnchorStyles.Left;
        this.lText.AutoSize = true;
        this.lText.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lText.ForeColor = Color.White;
        this.lText.ImageAlign = ContentAlignment.MiddleLeft;
        this.lText.Location = new Point(42, 2);
        this.lText.Margin = new Padding(5, 0, 0, 0);
        this.lText.Name = "lText";
        this.lText.Size = new Size(68, 18);
        this.lText.TabIndex = 1;
        this.lText.Text = "Some text";
        this.lText.TextAlign = ContentAlignment.MiddleLeft;
        this.lText.MouseDown += new MouseEventHandler(this.image_MouseDown);
        this.lText.MouseUp += new MouseEventHandler(this.image_MouseUp);
        // 
        // image
        // 
        this.image.Anchor = AnchorStyles.Left;
        this.image.BackColor = Color.Transparent;
        this.image.Location = new Point(19, 2);
        this.image.Margin = new Padding(4, 0, 0, 0);
        this.image.Name = "image";
        this.image.Size = new Size(18, 18);
        this.image.SizeMode = PictureBoxSizeMode.AutoSize;
        this.image.TabIndex = 2;
        this.image.TabStop = false;
        this.image.MouseDown += new MouseEventHandler(this.image_MouseDown);
        this.image.MouseUp += new MouseEventHandler(this.image_MouseUp);
        // 
        // CustomCheckBox
        // 
        this.AutoScaleDimensions = new SizeF(96F, 96F);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.FromArgb(64, 64, 64);
        this.Controls.Add(this.transparentTablePanel1);
        this.Margin = new Padding(0);
        this.Name = "CustomCheckBox";
        this.Size = new Size(155, 23);
        this.Load += new EventHandler(this.CustomCheckBox_Load);
        this.transparentTablePanel1.ResumeLayout(false);
        this.transparentTablePanel1.PerformLayout();
        ((ISupportInitialize)(this.imgGlyph)).EndInit();
        ((ISupportInitialize)(this.image)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
