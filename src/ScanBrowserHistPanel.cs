/*
 * Shows a browser-history scan: a three-bar chart for Chrome, Firefox and IE, per-browser counts,
 * a total issue count with a damage gauge, and a progress or status line. ResetDisplay zeroes the
 * counts and seeds three chart values. ReportScanResult then writes one browser's count into its
 * chart slot and rebuilds the labels and total from the three stored counts. The progress GIF and
 * the progress bar share one position and size, so the methods that show one of them hide or cover
 * the other. SetStatusText ends a scan by filling the bar and colouring the result.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Perpetuum;

public sealed class ScanBrowserHistPanel : UserControl, IProgressHost
{
    private ScanElement scanElement;
    private int issueCount;
    private int ieCount;
    private int firefoxCount;
    private int chromeCount;
    private System.ComponentModel.IContainer components;
    protected PictureBox pbLine;
    protected PictureBox progressGif;
    private ProgressIndicator progressBar;
    private Label lBad;
    private Label lGood;
    private Label lFair;
    private Label lMessage;
    private DamageGauge leDamage;
    private Label lIssueCount;
    private Label lTitle;
    private Panel panel1;
    private Panel panel2;
    private Panel panel3;
    private PictureBox pictureBox1;
    private PictureBox pictureBox2;
    private PictureBox pictureBox3;
    private Label lErrCh;
    private Label lErrFf;
    private Label lErrIe;
    private Label lDescription;
    private CHistogramControl chart;
    private TransparentFlowPanel fpStatus;
    private Label lStatus;
    private Label lStatusValue;
    
    public ScanBrowserHistPanel()
    {
        this.InitializeComponent();
        // The combined styles give custom double-buffered painting with transparent backgrounds,
        // which cuts flicker when the panel is refreshed after each result.
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserMouse | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        this.progressBar.SetBorderColor(ThemeColors.ProgressColors.BorderColor);
        this.progressBar.BackColor = ThemeColors.ProgressColors.BackgroundColor;
        this.progressBar.SetBarColor(ThemeColors.ProgressColors.ValueColor);
        this.chart.ForeColor = ThemeColors.TextColor;
        this.lBad.Text = Strings.BadText();
        this.lFair.Text = Strings.FairText();
        this.lGood.Text = Strings.GoodText();
        this.lTitle.Text = Strings.BrowserDetailsText();
        this.lStatus.Text = Strings.StatusText();
        this.lDescription.Text = Strings.ClearBrowserHistoryText();
        // Theme colours replace the white that the designer assigns. This must follow
        // InitializeComponent, which creates these labels.
        this.lBad.ForeColor = ThemeColors.TextColor;
        this.lFair.ForeColor = ThemeColors.TextColor;
        this.lGood.ForeColor = ThemeColors.TextColor;
        this.lErrCh.ForeColor = ThemeColors.TextColor;
        this.lErrFf.ForeColor = ThemeColors.TextColor;
        this.lErrIe.ForeColor = ThemeColors.TextColor;
        this.lMessage.ForeColor = ThemeColors.TextColor;
        this.lTitle.ForeColor = ThemeColors.TextColor;
        this.lIssueCount.ForeColor = ThemeColors.TextColor;
        this.lDescription.ForeColor = ThemeColors.TextColor;
        this.lStatus.ForeColor = ThemeColors.TextColor;
        this.lStatusValue.ForeColor = ThemeColors.TextColor;
        // ResetDisplay seeds the chart with three zero values, and ReportScanResult later writes
        // to slots 0 to 2 by index.
        this.ResetDisplay();
    }
    
    public int GetIssueCount()
    {
        return this.issueCount;
    }
    
    public void SetIssueCount(int count)
    {
        this.issueCount = count;
        // The gauge and the label both mirror the stored total, so every change to the count goes
        // through this method.
        this.leDamage.SetValue(this.issueCount);
        this.lIssueCount.Text = this.issueCount.ToString();
    }
    
    public void SetProgressVisible(bool visible)
    {
        // The GIF and the bar sit at the same point (22,16) with the same 556x3 size. BringToFront
        // keeps the one being shown on top.
        this.progressGif.Visible = visible;
        this.progressBar.Visible = !visible;
        if (visible)
        {
            this.progressGif.BringToFront();
        }
        else
        {
            this.progressBar.BringToFront();
        }
    }
    
    public ProgressIndicator GetProgressIndicator()
    {
        return this.progressBar;
    }
    
    public void SetEnabledState(bool enabled)
    {
        // The bar is hidden in both states. Disabled shows the GIF, and enabled shows the message
        // label instead.
        this.progressBar.Visible = false;
        this.progressGif.Visible = !enabled;
        this.lMessage.Visible = enabled;
    }
    
    public ScanElement GetScanElement()
    {
        return this.scanElement;
    }
    
    public void SetScanElement(ScanElement element)
    {
        this.scanElement = element;
        this.leDamage.SetDamage(element.GetDamage());
    }
    
    public void ReportScanResult(BrowserHistoryScanner scanner, int foundCount)
    {
        if (scanner is IeScanner)
        {
            // Chart slot 2 is IE, 1 is Firefox and 0 is Chrome. This matches the legend rows at y
            // 103, 72 and 41.
            this.chart.GetValues()[2] = foundCount;
            this.lMessage.Text = Strings.IeCheckBox();
            this.ieCount = foundCount;
        }
        if (scanner is FirefoxScanner)
        {
            this.chart.GetValues()[1] = foundCount;
            this.lMessage.Text = Strings.FirefoxCheckBox();
            this.firefoxCount = foundCount;
        }
        if (scanner is ChromeScanner)
        {
            this.chart.GetValues()[0] = foundCount;
            this.lMessage.Text = Strings.ChromeCheckBox();
            this.chromeCount = foundCount;
        }
        // All three labels are rewritten from the stored counts, so a browser not reported in this
        // call keeps its earlier number.
        this.lErrCh.Text = this.chromeCount.ToString();
        this.lErrFf.Text = this.firefoxCount.ToString();
        this.lErrIe.Text = this.ieCount.ToString();
        if (scanner.Count > 0)
        {
            // The found count doubles as an index into the scanner's URLs and is clamped to the
            // last one. With Count 5 and foundCount 9, URLs[4] is appended.
            if (foundCount > scanner.Count - 1)
            {
                foundCount = scanner.Count - 1;
            }
            Label messageLabel = this.lMessage;
            messageLabel.Text = string.Concat(new object[]
            {
                messageLabel.Text,
                ": ",
                scanner.URLs[foundCount]
            });
        }
        // Each browser's latest count replaces its earlier one, so the total is a sum of current
        // values, not a running tally. For example, IE 3, Chrome 2 and Firefox 0 give 5.
        this.SetIssueCount(this.ieCount + this.chromeCount + this.firefoxCount);
        base.Refresh();
    }
    
    public void ResetDisplay()
    {
        this.lErrCh.Text = "0";
        this.lErrFf.Text = "0";
        this.lErrIe.Text = "0";
        this.SetIssueCount(0);
        this.ieCount = 0;
        this.chromeCount = 0;
        this.firefoxCount = 0;
        // The chart list is cleared and refilled rather than zeroed in place, so it holds exactly
        // three entries whatever it held before.
        this.chart.GetValues().Clear();
        this.chart.GetValues().AddRange(new int[]
        {
            0,
            0,
            0
        });
        this.SetEnabledState(false);
        this.SetStatusVisible(false);
    }
    
    public void SetChartLevel(int level)
    {
        this.chart.SetMaxValue(level);
    }
    
    public void SetStatusVisible(bool visible)
    {
        this.fpStatus.Visible = visible;
        // Showing or hiding the status row always hides the scan message and the progress GIF.
        this.lMessage.Visible = false;
        this.progressGif.Visible = false;
    }
    
    public void SetStatusText(string status)
    {
        // The bar's maximum is set to 1000 in InitializeComponent, so this fills the bar
        // completely to mark the scan as finished.
        this.progressBar.SetValue(this.progressBar.GetMaximum());
        this.progressBar.Visible = true;
        this.lStatusValue.Text = status;
        // The status text is matched against the localized Good and Bad strings. Any other text
        // gets the neutral blue colour.
        if (status == Strings.GoodText())
        {
            this.lStatusValue.ForeColor = Color.LimeGreen;
            return;
        }
        if (status == Strings.BadText())
        {
            this.lStatusValue.ForeColor = Color.Salmon;
            return;
        }
        this.lStatusValue.ForeColor = Color.RoyalBlue;
    }
    
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    /// <summary>
    /// Builds and lays out the child controls. The gauge images, chart bar colours and initial
    /// chart data come from the panel's resource file, and the progress bar gets a maximum of 1000.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanBrowserHistPanel));
        this.lBad = new System.Windows.Forms.Label();
        this.lGood = new System.Windows.Forms.Label();
        this.lFair = new System.Windows.Forms.Label();
        this.lMessage = new System.Windows.Forms.Label();
        this.lIssueCount = new System.Windows.Forms.Label();
        this.lTitle = new System.Windows.Forms.Label();
        this.panel1 = new System.Windows.Forms.Panel();
        this.panel2 = new System.Windows.Forms.Panel();
        this.panel3 = new System.Windows.Forms.Panel();
        this.lErrCh = new System.Windows.Forms.Label();
        this.lErrFf = new System.Windows.Forms.Label();
        this.lErrIe = new System.Windows.Forms.Label();
        this.lDescription = new System.Windows.Forms.Label();
        this.pictureBox3 = new System.Windows.Forms.PictureBox();
        this.pictureBox2 = new System.Windows.Forms.PictureBox();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.progressGif = new System.Windows.Forms.PictureBox();
        this.pbLine = new System.Windows.Forms.PictureBox();
        this.fpStatus = new TransparentFlowPanel();
        this.lStatus = new System.Windows.Forms.Label();
        this.lStatusValue = new System.Windows.Forms.Label();
        this.leDamage = new DamageGauge();
        this.chart = new CHistogramControl();
        this.progressBar = new ProgressIndicator();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressGif)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbLine)).BeginInit();
        this.fpStatus.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.leDamage)).BeginInit();
        base.SuspendLayout();
        this.lBad.AutoSize = true;
        this.lBad.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lBad.ForeColor = System.Drawing.Color.White;
        this.lBad.Location = new System.Drawing.Point(22, 41);
        this.lBad.Name = "lBad";
        this.lBad.Size = new System.Drawing.Size(48, 18);
        this.lBad.TabIndex = 5;
        this.lBad.Text = "POOR*";
        this.lGood.AutoSize = true;
        this.lGood.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lGood.ForeColor = System.Drawing.Color.White;
        this.lGood.Location = new System.Drawing.Point(22, 196);
        this.lGood.Name = "lGood";
        this.lGood.Size = new System.Drawing.Size(49, 18);
        this.lGood.TabIndex = 5;
        this.lGood.Text = "GOOD*";
        this.lFair.AutoSize = true;
        this.lFair.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lFair.ForeColor = System.Drawing.Color.White;
        this.lFair.Location = new System.Drawing.Point(22, 118);
        this.lFair.Name = "lFair";
        this.lFair.Size = new System.Drawing.Size(41, 18);
        this.lFair.TabIndex = 5;
        this.lFair.Text = "FAIR*";
        this.lMessage.AutoEllipsis = true;
        this.lMessage.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lMessage.ForeColor = System.Drawing.Color.White;
        this.lMessage.Location = new System.Drawing.Point(22, 8);
        this.lMessage.Name = "lMessage";
        this.lMessage.Size = new System.Drawing.Size(526, 18);
        this.lMessage.TabIndex = 5;
        this.lMessage.Text = "label1";
        this.lMessage.Visible = false;
        this.lIssueCount.Font = new System.Drawing.Font("Trebuchet MS", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lIssueCount.ForeColor = System.Drawing.Color.Transparent;
        this.lIssueCount.Location = new System.Drawing.Point(427, 239);
        this.lIssueCount.Name = "lIssueCount";
        this.lIssueCount.Size = new System.Drawing.Size(80, 20);
        this.lIssueCount.TabIndex = 50;
        this.lIssueCount.Text = "0";
        this.lIssueCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lTitle.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lTitle.ForeColor = System.Drawing.Color.White;
        this.lTitle.Location = new System.Drawing.Point(21, 231);
        this.lTitle.Name = "lTitle";
        this.lTitle.Size = new System.Drawing.Size(367, 36);
        this.lTitle.TabIndex = 5;
        this.lTitle.Text = "Details of found history for all 3 browsers*";
        this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.panel1.BackColor = System.Drawing.Color.FromArgb(219, 66, 52);
        this.panel1.Location = new System.Drawing.Point(423, 41);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(18, 18);
        this.panel1.TabIndex = 52;
        this.panel2.BackColor = System.Drawing.Color.FromArgb(215, 109, 29);
        this.panel2.Location = new System.Drawing.Point(423, 72);
        this.panel2.Name = "panel2";
        this.panel2.Size = new System.Drawing.Size(18, 18);
        this.panel2.TabIndex = 52;
        this.panel3.BackColor = System.Drawing.Color.FromArgb(16, 125, 186);
        this.panel3.Location = new System.Drawing.Point(423, 103);
        this.panel3.Name = "panel3";
        this.panel3.Size = new System.Drawing.Size(18, 18);
        this.panel3.TabIndex = 52;
        this.lErrCh.AutoSize = true;
        this.lErrCh.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lErrCh.ForeColor = System.Drawing.Color.White;
        this.lErrCh.Location = new System.Drawing.Point(476, 41);
        this.lErrCh.Name = "lErrCh";
        this.lErrCh.Size = new System.Drawing.Size(43, 18);
        this.lErrCh.TabIndex = 5;
        this.lErrCh.Text = "label1";
        this.lErrFf.AutoSize = true;
        this.lErrFf.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lErrFf.ForeColor = System.Drawing.Color.White;
        this.lErrFf.Location = new System.Drawing.Point(476, 72);
        this.lErrFf.Name = "lErrFf";
        this.lErrFf.Size = new System.Drawing.Size(43, 18);
        this.lErrFf.TabIndex = 5;
        this.lErrFf.Text = "label1";
        this.lErrIe.AutoSize = true;
        this.lErrIe.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lErrIe.ForeColor = System.Drawing.Color.White;
        this.lErrIe.Location = new System.Drawing.Point(476, 103);
        this.lErrIe.Name = "lErrIe";
        this.lErrIe.Size = new System.Drawing.Size(43, 18);
        this.lErrIe.TabIndex = 5;
        this.lErrIe.Text = "label1";
        this.lDescription.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lDescription.ForeColor = System.Drawing.Color.White;
        this.lDescription.Location = new System.Drawing.Point(420, 151);
        this.lDescription.Name = "lDescription";
        this.lDescription.Size = new System.Drawing.Size(171, 72);
        this.lDescription.TabIndex = 5;
        this.lDescription.Text = "Clear your browsing data to speed up your browser*";
        this.lDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.pictureBox3.Image = (System.Drawing.Image)ImageResources.SmallIe();
        this.pictureBox3.Location = new System.Drawing.Point(448, 102);
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new System.Drawing.Size(20, 20);
        this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox3.TabIndex = 53;
        this.pictureBox3.TabStop = false;
        this.pictureBox2.Image = (System.Drawing.Image)ImageResources.SmallFirefox();
        this.pictureBox2.Location = new System.Drawing.Point(448, 71);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new System.Drawing.Size(20, 20);
        this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox2.TabIndex = 53;
        this.pictureBox2.TabStop = false;
        this.pictureBox1.Image = (System.Drawing.Image)ImageResources.SmallChrome();
        this.pictureBox1.Location = new System.Drawing.Point(448, 40);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(20, 20);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox1.TabIndex = 53;
        this.pictureBox1.TabStop = false;
        this.progressGif.Image = (System.Drawing.Image)ImageResources.ProgressGif();
        this.progressGif.Location = new System.Drawing.Point(22, 16);
        this.progressGif.Name = "progressGif";
        this.progressGif.Size = new System.Drawing.Size(556, 3);
        this.progressGif.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.progressGif.TabIndex = 2;
        this.progressGif.TabStop = false;
        this.pbLine.Image = (System.Drawing.Image)ImageResources.Line();
        this.pbLine.Location = new System.Drawing.Point(0, 270);
        this.pbLine.Name = "pbLine";
        this.pbLine.Size = new System.Drawing.Size(591, 2);
        this.pbLine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pbLine.TabIndex = 1;
        this.pbLine.TabStop = false;
        this.fpStatus.AutoSize = true;
        this.fpStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.fpStatus.Controls.Add(this.lStatus);
        this.fpStatus.Controls.Add(this.lStatusValue);
        this.fpStatus.Location = new System.Drawing.Point(20, 8);
        this.fpStatus.Name = "fpStatus";
        this.fpStatus.Size = new System.Drawing.Size(122, 18);
        this.fpStatus.TabIndex = 55;
        this.fpStatus.Visible = false;
        this.lStatus.AutoSize = true;
        this.lStatus.BackColor = System.Drawing.Color.Transparent;
        this.lStatus.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lStatus.ForeColor = System.Drawing.Color.White;
        this.lStatus.Location = new System.Drawing.Point(3, 0);
        this.lStatus.Name = "lStatus";
        this.lStatus.Size = new System.Drawing.Size(62, 18);
        this.lStatus.TabIndex = 0;
        this.lStatus.Text = "STATUS:*";
        this.lStatusValue.AutoSize = true;
        this.lStatusValue.BackColor = System.Drawing.Color.Transparent;
        this.lStatusValue.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.lStatusValue.ForeColor = System.Drawing.Color.Salmon;
        this.lStatusValue.Location = new System.Drawing.Point(71, 0);
        this.lStatusValue.Name = "lStatusValue";
        this.lStatusValue.Size = new System.Drawing.Size(48, 18);
        this.lStatusValue.TabIndex = 0;
        this.lStatusValue.Text = "POOR*";
        this.leDamage.SetImages((List<Image>)resources.GetObject("leDamage.Images"));
        this.leDamage.SetValue(0);
        this.leDamage.Location = new System.Drawing.Point(519, 226);
        this.leDamage.Name = "leDamage";
        this.leDamage.Size = new System.Drawing.Size(70, 38);
        this.leDamage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.leDamage.TabIndex = 51;
        this.leDamage.TabStop = false;
        this.leDamage.SetHoverEnabled(false);
        this.leDamage.Visible = false;
        this.chart.SetGridColor(System.Drawing.Color.FromArgb(80, 0, 0, 0));
        this.chart.SetBarColors((List<Color>)resources.GetObject("chart.BarColors"));
        this.chart.SetValues((List<int>)resources.GetObject("chart.Data"));
        this.chart.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.chart.ForeColor = System.Drawing.Color.White;
        this.chart.SetLabelSpacing(2);
        this.chart.Location = new System.Drawing.Point(89, 41);
        this.chart.SetMaxValue(0);
        this.chart.Name = "chart";
        this.chart.Size = new System.Drawing.Size(311, 173);
        this.chart.TabIndex = 3;
        this.progressBar.BackColor = System.Drawing.Color.FromArgb(0, 25, 65);
        this.progressBar.SetBorderColor(System.Drawing.Color.FromArgb(0, 25, 65));
        this.progressBar.SetBarStyle(ProgressIndicator.ProgressBarStyle.None);
        this.progressBar.SetImage(null);
        this.progressBar.SetAlignment(ProgressIndicator.ProgressAlignment.Marquee);
        this.progressBar.Location = new System.Drawing.Point(22, 16);
        this.progressBar.SetMaximum(1000);
        this.progressBar.Name = "progressBar";
        this.progressBar.SetBarColor(System.Drawing.Color.White);
        this.progressBar.Size = new System.Drawing.Size(556, 3);
        this.progressBar.SetStep(0);
        this.progressBar.Visible = false;
        base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
        base.Controls.Add(this.fpStatus);
        base.Controls.Add(this.pictureBox3);
        base.Controls.Add(this.pictureBox2);
        base.Controls.Add(this.pictureBox1);
        base.Controls.Add(this.panel3);
        base.Controls.Add(this.panel2);
        base.Controls.Add(this.panel1);
        base.Controls.Add(this.leDamage);
        base.Controls.Add(this.lIssueCount);
        base.Controls.Add(this.lFair);
        base.Controls.Add(this.lGood);
        base.Controls.Add(this.lDescription);
        base.Controls.Add(this.lTitle);
        base.Controls.Add(this.lMessage);
        base.Controls.Add(this.lErrIe);
        base.Controls.Add(this.lErrFf);
        base.Controls.Add(this.lErrCh);
        base.Controls.Add(this.lBad);
        base.Controls.Add(this.chart);
        base.Controls.Add(this.progressBar);
        base.Controls.Add(this.progressGif);
        base.Controls.Add(this.pbLine);
        base.Margin = new System.Windows.Forms.Padding(0);
        base.Name = "ScanBrowserHistPanel";
        base.Size = new System.Drawing.Size(600, 275);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressGif)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbLine)).EndInit();
        this.fpStatus.ResumeLayout(false);
        this.fpStatus.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.leDamage)).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

}
