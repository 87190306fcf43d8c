using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using SecretumDominum;
using System.Threading;

using Perpetuum;

public class StatusField : UserControl
{
    private MouseEventHandler imageMouseClick;
	private IContainer components;
	private FlatButton _imageCheckBox;
	private TransparentFlowPanel panel;
	private Label lTitle;
	private Label lIssuesFound;
	private TransparentTableLayout table;
	private TransparentFlowPanel panel2;
	private Label lStatusMessage2;
	private Label lIssuesFound2;
	private Label lStatusMessage;
	private Scanner[] scanners;
    private System.Drawing.Color issueColor;
    private int issueCount = -1;

    public StatusField()
    {
        this.InitializeComponent();
        // The styles cut flicker and let the transparent child panels blend with the themed
        // background.
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserMouse | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        this.DoubleBuffered = true;
        // Theme colours are applied after InitializeComponent so they replace the designer's
        // white-on-grey defaults.
        this.lStatusMessage.BackColor = ThemeColors.ProfileButtonColors.color_1;
        this.lStatusMessage2.BackColor = ThemeColors.ProfileButtonColors.color_1;
        this.lIssuesFound.BackColor = ThemeColors.ProfileButtonColors.color_1;
        this.lIssuesFound2.BackColor = ThemeColors.ProfileButtonColors.color_1;
        this.lTitle.BackColor = ThemeColors.ProfileButtonColors.color_1;
        this.lStatusMessage.ForeColor = ThemeColors.ProfileButtonColors.color_0;
        this.lStatusMessage2.ForeColor = ThemeColors.ProfileButtonColors.color_0;
        this.lIssuesFound.ForeColor = ThemeColors.ProfileButtonColors.color_0;
        this.lIssuesFound2.ForeColor = ThemeColors.ProfileButtonColors.color_0;
        this.lTitle.ForeColor = ThemeColors.ProfileButtonColors.color_0;
        // Wired here rather than in InitializeComponent, so clicks on the image reach
        // OnImageMouseClick once the child controls exist.
        this._imageCheckBox.AddMouseClickHandler(new MouseEventHandler(this.OnImageMouseClick));
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
    }
    
    /// <summary>
    /// Lock-free add: if another thread changes the handler list between the read and the swap,
    /// CompareExchange returns the newer list and the loop retries on it.
    /// </summary>
    public void AddImageMouseClickHandler(MouseEventHandler handler)
    {
        MouseEventHandler current = this.imageMouseClick;
        MouseEventHandler expected;
        do
        {
            expected = current;
            MouseEventHandler value = (MouseEventHandler)Delegate.Combine(expected, handler);
            current = Interlocked.CompareExchange<MouseEventHandler>(ref this.imageMouseClick, value, expected);
        }
        while (current != expected);
    }

    /// <summary>
    /// Same retry loop as the add. Removing a handler that was never added leaves the list
    /// unchanged.
    /// </summary>
    public void RemoveImageMouseClickHandler(MouseEventHandler handler)
    {
        MouseEventHandler current = this.imageMouseClick;
        MouseEventHandler expected;
        do
        {
            expected = current;
            MouseEventHandler value = (MouseEventHandler)Delegate.Remove(expected, handler);
            current = Interlocked.CompareExchange<MouseEventHandler>(ref this.imageMouseClick, value, expected);
        }
        while (current != expected);
    }

    public bool IsButtonChecked()
    {
        return this._imageCheckBox.GetReadOnly();
    }

    public void SetButtonChecked(bool value)
    {
        this._imageCheckBox.SetReadOnly(value);
    }

    public Rectangle GetButtonBounds()
    {
        return this._imageCheckBox.iconBounds;
    }

    public void SetButtonBounds(Rectangle bounds)
    {
        this._imageCheckBox.iconBounds = bounds;
    }

    public Size GetButtonSize()
    {
        return this._imageCheckBox.Size;
    }

    public Scanner[] GetScanners()
    {
        return this.scanners;
    }

    public void SetScanners(Scanner[] value)
    {
        this.scanners = value;
    }

    /// <summary>
    /// Forwards the click with this control as sender rather than the inner button, so subscribers
    /// see the tile.
    /// </summary>
    private void OnImageMouseClick(object sender, MouseEventArgs e)
    {
        if (this.imageMouseClick != null)
        {
            this.imageMouseClick(this, e);
        }
    }

    public bool IsButtonDisabled()
    {
        return !this._imageCheckBox.Enabled;
    }

    public void SetButtonDisabled(bool value)
    {
        this._imageCheckBox.Enabled = !value;
    }

    public string GetTitle()
    {
        return this.lTitle.Text;
    }

    public void SetTitle(string title)
    {
        this.lTitle.Text = title;
        this.Invalidate();
    }

    private void SetStatusMessage(string message)
    {
        this.lStatusMessage.Text = message;
        this.lStatusMessage2.Text = message;
    }

    public bool IsScanEnabled()
    {
        return this.GetToggleButton().GetChecked();
    }

    /// <summary>
    /// Only repaints when the value actually changes.
    /// </summary>
    public void SetScanEnabled(bool value)
    {
        if (this.GetToggleButton().GetChecked() != value)
        {
            this.GetToggleButton().SetChecked(value);
            this.Invalidate();
        }
    }

    public Color GetIssueColor()
    {
        return this.issueColor;
    }

    public void SetIssueColor(Color color)
    {
        this.issueColor = color;
    }

    /// <summary>
    /// Sums Count across every scanner, including ones not yet scanned. Returns -1 only when none
    /// has been scanned, and so also for an empty array. Three scanners with one scanned (Count 5)
    /// and two unscanned (Count 0) give 5. A null array throws.
    /// </summary>
    public int CalculateTotalCount()
    {
        int total = 0;
        int unscannedCount = 0;
        foreach (Scanner scanner in this.GetScanners())
        {
            if (!scanner.Scanned)
            {
                unscannedCount++;
            }
            total += scanner.Count;
        }
        if (unscannedCount != this.GetScanners().Length)
        {
            return total;
        }
        return -1;
    }

    public int GetIssueCount()
    {
        return this.issueCount;
    }

    /// <summary>
    /// -1 means never scanned: it shows the single-row message and a white button. Any value of 0
    /// or more shows the count. Other negative values only repaint.
    /// </summary>
    public void SetIssueCount(int count)
    {
        this.issueCount = count;
        object tag = this.Tag;
        if (this.issueCount == -1)
        {
            this.GetToggleButton().SetButtonState(FlatButton.ButtonState.White);
            this.lIssuesFound.Visible = false;
            this.lIssuesFound2.Visible = false;
            this.SetStatusMessage(Strings.NeverScannedText());
            this.lStatusMessage.Visible = false;
            this.lStatusMessage2.Visible = true;
        }
        if (this.issueCount >= 0)
        {
            this.SetStatusMessage(Strings.IssuesFoundLabel());
            this.lIssuesFound.Text = Convert.ToString(this.issueCount);
            this.lIssuesFound2.Text = Convert.ToString(this.issueCount);
            // Zero issues keeps the normal text colour and a green button.
            if (this.issueCount == 0)
            {
                this.lIssuesFound.ForeColor = this.ForeColor;
                this.lIssuesFound2.ForeColor = this.ForeColor;
                this.GetToggleButton().SetButtonState(FlatButton.ButtonState.Green);
            }
            else if ((((string)tag == "BrowserHistory") || ((string)tag == "IMHistory") || ((string)tag == "Cookies") || ((string)tag == "LocalTraceFiles")) && this.issueCount < 100)
            {
                this.lIssuesFound.ForeColor = this.ForeColor;
                this.lIssuesFound2.ForeColor = this.ForeColor;
                this.GetToggleButton().SetButtonState(FlatButton.ButtonState.Green);
            }
            else
            {
                this.lIssuesFound.ForeColor = this.GetIssueColor();
                this.lIssuesFound2.ForeColor = this.GetIssueColor();
                this.GetToggleButton().SetButtonState(FlatButton.ButtonState.Red);
            }
            // If the message and count don't fit side by side in the table, the count moves to the
            // second row's label.
            bool countOnSecondRow = (this.lStatusMessage.Width + this.lIssuesFound.Width) > this.table.Width;
            this.lStatusMessage2.Visible = false;
            this.lStatusMessage.Visible = true;
            this.lIssuesFound.Visible = !countOnSecondRow;
            this.lIssuesFound2.Visible = countOnSecondRow;
        }
        this.Invalidate();
    }

    public FlatButton GetToggleButton()
    {
        return this._imageCheckBox;
    }

    public void SetToggleButton(FlatButton button)
    {
        this._imageCheckBox = button;
    }

    /// <summary>
    /// Delegates compare equal by target and method, so a fresh delegate matches the one added
    /// earlier.
    /// </summary>
    public void DetachClickHandler()
    {
        this._imageCheckBox.RemoveClickHandler(new EventHandler(this.OnToggleButtonClick));
    }

    public void AttachClickHandler()
    {
        this._imageCheckBox.AddClickHandler(new EventHandler(this.OnToggleButtonClick));
    }

    /// <summary>
    /// Totals only scanned scanners. The count becomes -1 (never scanned) when none has been
    /// scanned or the toggle is now off.
    /// </summary>
    private void OnToggleButtonClick(object sender, EventArgs e)
    {
        object tag = this.Tag;
        int total = 0;
        bool anyScanned = false;
        if (this.GetScanners() != null)
        {
            foreach (Scanner scanner in this.GetScanners())
            {
                if (scanner.Scanned)
                {
                    anyScanned = true;
                    total += scanner.Count;
                }
            }
        }
        // Each category tag writes its own group of saved settings. An unknown or null Tag saves
        // nothing but still updates the count.
        if (tag != null)
        {
            if ((string)tag == "UserPassword")
            {
                bool enabled = this.IsScanEnabled();
                LocalSettings.ScanIeUserPass = enabled;
                LocalSettings.ScanChromeUserPass = enabled;
                LocalSettings.ScanFirefoxUserPass = enabled;
            }
            if ((string)tag == "Profile")
            {
                bool enabled = this.IsScanEnabled();
                LocalSettings.ScanIeProfiles = enabled;
                LocalSettings.ScanChromeProfiles = enabled;
                LocalSettings.ScanFirefoxProfiles = enabled;
            }
            if ((string)tag == "BrowserHistory")
            {
                bool enabled = this.IsScanEnabled();
                LocalSettings.ScanIe = enabled;
                LocalSettings.ScanChrome = enabled;
                LocalSettings.ScanFirefox = enabled;
            }
            if ((string)tag == "IMHistory")
            {
                bool enabled = this.IsScanEnabled();
                LocalSettings.ScanOoVoo = enabled;
                LocalSettings.ScanTrillian = enabled;
                LocalSettings.ScanIcq = enabled;
                LocalSettings.ScanSkype = enabled;
                LocalSettings.ScanYahoo = enabled;
            }
            if ((string)tag == "Cookies")
            {
                bool enabled = this.IsScanEnabled();
                LocalSettings.ScanIeCookies = enabled;
                LocalSettings.ScanChromeCookies = enabled;
                LocalSettings.ScanFirefoxCookies = enabled;
            }
            if ((string)tag == "LocalTraceFiles")
            {
                LocalSettings.SetLocal(this.IsScanEnabled());
            }
        }
        this.SetIssueCount(!anyScanned || !this._imageCheckBox.GetChecked() ? -1 : total);
        // Raised last, so Click listeners see the saved settings and the new count.
        this.OnClick(e);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

	private void InitializeComponent()
	{
		this.lTitle = new Label();
		this.table = new TransparentTableLayout();
		this.panel = new TransparentFlowPanel();
		this.lStatusMessage2 = new Label();
		this.lIssuesFound2 = new Label();
		this.panel2 = new TransparentFlowPanel();
		this.lStatusMessage = new Label();
		this.lIssuesFound = new Label();
		this._imageCheckBox = new FlatButton();
		this.table.SuspendLayout();
		this.panel.SuspendLayout();
		this.panel2.SuspendLayout();
		((ISupportInitialize)this._imageCheckBox).BeginInit();
		base.SuspendLayout();
		this.lTitle.BackColor = System.Drawing.Color.Transparent;
		this.lTitle.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lTitle.ForeColor = System.Drawing.Color.White;
		this.lTitle.Location = new Point(0, 0);
		this.lTitle.Name = "lTitle";
		this.lTitle.Size = new Size(120, 47);
		this.lTitle.TabIndex = 9;
		this.lTitle.Text = "User and Password";
		this.lTitle.TextAlign = ContentAlignment.BottomCenter;
		this.table.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.table.ColumnCount = 1;
		this.table.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
		this.table.Controls.Add(this.panel, 0, 1);
		this.table.Controls.Add(this.panel2, 0, 0);
		this.table.Location = new Point(5, 166);
		this.table.Margin = new System.Windows.Forms.Padding(0);
		this.table.Name = "table";
		this.table.RowCount = 3;
		this.table.RowStyles.Add(new RowStyle());
		this.table.RowStyles.Add(new RowStyle());
		this.table.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 20f));
		this.table.Size = new Size(110, 58);
		this.table.TabIndex = 10;
		this.panel.Anchor = AnchorStyles.Top;
		this.panel.AutoSize = true;
		this.panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.panel.BackColor = System.Drawing.Color.Transparent;
		this.panel.Controls.Add(this.lStatusMessage2);
		this.panel.Controls.Add(this.lIssuesFound2);
		this.panel.Location = new Point(11, 0x12);
		this.panel.Margin = new System.Windows.Forms.Padding(0);
		this.panel.Name = "panel";
		this.panel.Size = new Size(0x58, 0x12);
		this.panel.TabIndex = 8;
		this.lStatusMessage2.Anchor = AnchorStyles.Top;
		this.lStatusMessage2.AutoSize = true;
		this.lStatusMessage2.BackColor = System.Drawing.Color.Transparent;
		this.lStatusMessage2.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lStatusMessage2.ForeColor = System.Drawing.Color.White;
		this.lStatusMessage2.Location = new Point(0, 0);
		this.lStatusMessage2.Margin = new System.Windows.Forms.Padding(0);
		this.lStatusMessage2.Name = "lStatusMessage2";
		this.lStatusMessage2.Size = new Size(0x2a, 0x12);
		this.lStatusMessage2.TabIndex = 9;
		this.lStatusMessage2.Text = "label1";
		this.lStatusMessage2.TextAlign = ContentAlignment.BottomCenter;
		this.lIssuesFound2.AutoSize = true;
		this.lIssuesFound2.BackColor = System.Drawing.Color.Transparent;
		this.lIssuesFound2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.lIssuesFound2.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.lIssuesFound2.ForeColor = System.Drawing.Color.White;
		this.lIssuesFound2.Location = new Point(0x2a, 0);
		this.lIssuesFound2.Margin = new System.Windows.Forms.Padding(0);
		this.lIssuesFound2.Name = "lIssuesFound2";
		this.lIssuesFound2.Size = new Size(0x2e, 0x12);
		this.lIssuesFound2.TabIndex = 12;
		this.lIssuesFound2.Text = "label1";
		this.lIssuesFound2.TextAlign = ContentAlignment.BottomCenter;
		this.lIssuesFound2.Visible = false;
		this.panel2.Anchor = AnchorStyles.Top;
		this.panel2.AutoSize = true;
		this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.panel2.BackColor = System.Drawing.Color.Transparent;
		this.panel2.Controls.Add(this.lStatusMessage);
		this.panel2.Controls.Add(this.lIssuesFound);
		this.panel2.Location = new Point(11, 0);
		this.panel2.Margin = new System.Windows.Forms.Padding(0);
		this.panel2.Name = "panel2";
		this.panel2.Size = new Size(0x58, 0x12);
		this.panel2.TabIndex = 0xb;
		this.lStatusMessage.Anchor = AnchorStyles.Top;
		this.lStatusMessage.AutoSize = true;
		this.lStatusMessage.BackColor = System.Drawing.Color.Transparent;
		this.lStatusMessage.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lStatusMessage.ForeColor = System.Drawing.Color.White;
		this.lStatusMessage.Location = new Point(0, 0);
		this.lStatusMessage.Margin = new System.Windows.Forms.Padding(0);
		this.lStatusMessage.Name = "lStatusMessage";
		this.lStatusMessage.Size = new Size(0x2a, 0x12);
		this.lStatusMessage.TabIndex = 12;
		this.lStatusMessage.Text = "label1";
		this.lStatusMessage.TextAlign = ContentAlignment.BottomCenter;
		this.lIssuesFound.Anchor = AnchorStyles.Top;
		this.lIssuesFound.AutoSize = true;
		this.lIssuesFound.BackColor = System.Drawing.Color.Transparent;
		this.lIssuesFound.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.lIssuesFound.ForeColor = System.Drawing.Color.White;
		this.lIssuesFound.Location = new Point(0x2a, 0);
		this.lIssuesFound.Margin = new System.Windows.Forms.Padding(0);
		this.lIssuesFound.Name = "lIssuesFound";
		this.lIssuesFound.Size = new Size(0x2e, 0x12);
		this.lIssuesFound.TabIndex = 9;
		this.lIssuesFound.Text = "label1";
		this.lIssuesFound.TextAlign = ContentAlignment.MiddleCenter;
		this.lIssuesFound.Visible = false;
		this._imageCheckBox.SetAutoScaleMode(System.Windows.Forms.AutoScaleMode.Dpi);
		this._imageCheckBox.BackColor = System.Drawing.Color.Transparent;
		this._imageCheckBox.SetChecked(true);
		this._imageCheckBox.SetReadOnly(false);
		this._imageCheckBox.Image = ImageResources.ChkWhiteChecked();
		this._imageCheckBox.SetRedCheckedImage(ImageResources.ChkRedChecked());
		this._imageCheckBox.SetRedUncheckedImage(ImageResources.ChkRedUnchecked());
		this._imageCheckBox.SetGreenCheckedImage(ImageResources.ChkGreenChecked());
		this._imageCheckBox.SetGreenUncheckedImage(ImageResources.ChkGreenUnchecked());
		this._imageCheckBox.SetWhiteCheckedImage(ImageResources.ChkWhiteChecked());
		this._imageCheckBox.SetWhiteUncheckedImage(ImageResources.ChkWhiteUnchecked());
		this._imageCheckBox.SetRedPressedImage(ImageResources.ChkRedPressed());
		this._imageCheckBox.SetGreenPressedImage(ImageResources.ChkGreenPressed());
		this._imageCheckBox.SetWhitePressedImage(ImageResources.ChkWhitePressed());
		this._imageCheckBox.SetRedCheckedHoverImage(ImageResources.ChkRedCheckedHover());
		this._imageCheckBox.SetRedUncheckedHoverImage(ImageResources.ChkRedUncheckedHover());
		this._imageCheckBox.SetGreenCheckedHoverImage(ImageResources.ChkGreenCheckedHover());
		this._imageCheckBox.SetGreenUncheckedHoverImage(ImageResources.ChkGreenUncheckedHover());
		this._imageCheckBox.SetWhiteCheckedHoverImage(ImageResources.ChkWhiteCheckedHover());
		this._imageCheckBox.SetWhiteUncheckedHoverImage(ImageResources.ChkWhiteUncheckedHover());
		this._imageCheckBox.Location = new Point(10, 0x32);
		this._imageCheckBox.Name = "_imageCheckBox";
		this._imageCheckBox.SetIcon(ImageResources.SUser());
		this._imageCheckBox.SetIconOffset(0);
		this._imageCheckBox.Size = new Size(100, 0x71);
		this._imageCheckBox.SizeMode = PictureBoxSizeMode.StretchImage;
		this._imageCheckBox.TabIndex = 7;
		this._imageCheckBox.TabStop = false;
		this._imageCheckBox.AddClickHandler(new EventHandler(this.OnToggleButtonClick));
		this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.BackColor = System.Drawing.Color.FromArgb(0x40, 0x40, 0x40);
		this.Controls.Add(this.table);
		this.Controls.Add(this.lTitle);
		this.Controls.Add(this._imageCheckBox);
		this.ForeColor = System.Drawing.Color.White;
		base.Name = "StatusField";
		base.Size = new Size(120, 0xe0);
		this.table.ResumeLayout(false);
		this.table.PerformLayout();
		this.panel.ResumeLayout(false);
		this.panel.PerformLayout();
		this.panel2.ResumeLayout(false);
		this.panel2.PerformLayout();
		((ISupportInitialize)this._imageCheckBox).EndInit();
		base.ResumeLayout(false);
	}
}
