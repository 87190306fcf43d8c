/*
 * A WinForms panel that shows cookie findings per browser. It uses a three-bar chart, three count
 * labels and a total that feeds a damage gauge. UpdateBrowserErrors writes one scanner's count
 * into a fixed chart slot and a matching field, then sums all three into SetIssueCount and
 * repaints. ResetDisplay zeroes the labels, counters and chart values. The constructor calls it so
 * the chart holds exactly three slots before any update.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Perpetuum;

public sealed class ScanCookiePanel : UserControl, IProgressHost
{
	private ScanElement scanItem;

	private int issueCount;

	private int ieCount;

	private int firefoxCount;

	private int chromeCount;

	private IContainer components;

	protected PictureBox pbLine;

	protected PictureBox progressGif;

	private ProgressIndicator progressBar;

	private Label lBad;

	private Label lGood;

	private Label lFair;

	private DamageGauge leDamage;

	private Label lIssueCount;

	private Label lTitle;

	private CHistogramControl chart;

	private PictureBox pictureBox3;

	private PictureBox pictureBox2;

	private PictureBox pictureBox1;

	private Panel panel3;

	private Panel panel2;

	private Panel panel1;

	private Label lErrIe;

	private Label lErrFf;

	private Label lErrCh;

	public ScanCookiePanel()
	{
		InitializeComponent();
		SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserMouse | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		chart.SetScaleSteps(new int[6] { 0, 100, 500, 1000, 5000, 10000 });
		chart.ForeColor = ThemeColors.TextColor;
		progressBar.SetBorderColor(ThemeColors.ProgressColors.BorderColor);
		progressBar.BackColor = ThemeColors.ProgressColors.BackColor;
		progressBar.SetBarColor(ThemeColors.ProgressColors.BarColor);
		progressGif.Visible = false;
		lBad.Text = Strings.BadText();
		lFair.Text = Strings.FairText();
		lGood.Text = Strings.GoodText();
		lTitle.Text = Strings.BrowserDetailsText();
		lBad.ForeColor = ThemeColors.TextColor;
		lFair.ForeColor = ThemeColors.TextColor;
		lGood.ForeColor = ThemeColors.TextColor;
		lErrCh.ForeColor = ThemeColors.TextColor;
		lErrFf.ForeColor = ThemeColors.TextColor;
		lErrIe.ForeColor = ThemeColors.TextColor;
		lTitle.ForeColor = ThemeColors.TextColor;
		lIssueCount.ForeColor = ThemeColors.TextColor;
		// Replaces the chart values loaded from resources in InitializeComponent with three zeros
		// and shows the animated image.
		ResetDisplay();
	}

	public int GetIssueCount()
	{
		return issueCount;
	}

	/// <summary>
	/// The same unclamped value drives both the gauge and the label.
	/// </summary>
	public void SetIssueCount(int count)
	{
		issueCount = count;
		leDamage.SetValue(issueCount);
		lIssueCount.Text = issueCount.ToString();
	}

	/// <summary>
	/// The image and the bar share the same bounds, so which one is visible and on top decides what
	/// the user sees.
	/// </summary>
	public void ShowProgress(bool visible)
	{
		progressGif.Visible = visible;
		progressBar.Visible = !visible;
		if (visible)
		{
			progressGif.BringToFront();
		}
		else
		{
			progressBar.BringToFront();
		}
	}

	[SpecialName]
	public ProgressIndicator GetProgressIndicator()
	{
		return progressBar;
	}

	/// <summary>
	/// When active, the bar is shown and restarted at 0 and the image is hidden; otherwise the
	/// reverse.
	/// </summary>
	public void SetProgressState(bool active)
	{
		progressGif.Visible = !active;
		if (active)
		{
			progressBar.SetValue(0);
		}
		progressBar.Visible = active;
	}

	public ScanElement GetScanItem()
	{
		return scanItem;
	}

	public void SetScanItem(ScanElement element)
	{
		scanItem = element;
		leDamage.SetDamage(element.GetDamage());
	}

	/// <summary>
	/// Each check is an independent if, so a scanner matching none still refreshes the labels and
	/// total. Example: IE 3, Firefox 5, Chrome 0 gives a total of 8.
	/// </summary>
	public void UpdateBrowserErrors(BrowserCookieScanner scanner, int count)
	{
		if (scanner is IeCookiesScanner)
		{
			// Direct indexing needs at least three entries. ResetDisplay supplies them.
			chart.GetValues()[2] = count;
			ieCount = count;
		}
		if (scanner is FirefoxCookiesScanner)
		{
			chart.GetValues()[1] = count;
			firefoxCount = count;
		}
		if (scanner is ChromeCookiesScanner)
		{
			chart.GetValues()[0] = count;
			chromeCount = count;
		}
		lErrCh.Text = chromeCount.ToString();
		lErrFf.Text = firefoxCount.ToString();
		lErrIe.Text = ieCount.ToString();
		SetIssueCount(ieCount + chromeCount + firefoxCount);
		Refresh();
	}

	public void ResetDisplay()
	{
		lErrCh.Text = "0";
		lErrFf.Text = "0";
		lErrIe.Text = "0";
		SetIssueCount(0);
		ieCount = 0;
		chromeCount = 0;
		firefoxCount = 0;
		// Clears and refills the list the chart returns, rather than giving the chart a new list.
		chart.GetValues().Clear();
		chart.GetValues().AddRange(new int[3]);
		SetProgressState(false);
	}

	public void SetChartSelection(int value)
	{
		chart.SetMaxValue(value);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout. Here progressGif and progressBar get identical bounds.
	/// </summary>
	private void InitializeComponent()
	{
		global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(ScanCookiePanel));
		pbLine = new PictureBox();
		progressGif = new PictureBox();
		lBad = new Label();
		lGood = new Label();
		lFair = new Label();
		lIssueCount = new Label();
		lTitle = new Label();
		leDamage = new DamageGauge();
		chart = new CHistogramControl();
		progressBar = new ProgressIndicator();
		pictureBox3 = new PictureBox();
		pictureBox2 = new PictureBox();
		pictureBox1 = new PictureBox();
		panel3 = new Panel();
		panel2 = new Panel();
		panel1 = new Panel();
		lErrIe = new Label();
		lErrFf = new Label();
		lErrCh = new Label();
		((global::System.ComponentModel.ISupportInitialize)pbLine).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)progressGif).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.leDamage).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
		SuspendLayout();
		pbLine.Image = ImageResources.Line();
		pbLine.Location = new System.Drawing.Point(0, 270);
		pbLine.Name = "pbLine";
		pbLine.Size = new System.Drawing.Size(591, 2);
		pbLine.SizeMode = PictureBoxSizeMode.StretchImage;
		pbLine.TabIndex = 1;
		pbLine.TabStop = false;
		progressGif.Image = ImageResources.ProgressGif();
		progressGif.Location = new System.Drawing.Point(22, 16);
		progressGif.Name = "progressGif";
		progressGif.Size = new System.Drawing.Size(556, 3);
		progressGif.SizeMode = PictureBoxSizeMode.StretchImage;
		progressGif.TabIndex = 2;
		progressGif.TabStop = false;
		lBad.AutoSize = true;
		lBad.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lBad.ForeColor = System.Drawing.Color.White;
		lBad.Location = new System.Drawing.Point(22, 41);
		lBad.Name = "lBad";
		lBad.Size = new System.Drawing.Size(48, 18);
		lBad.TabIndex = 5;
		lBad.Text = "POOR*";
		lGood.AutoSize = true;
		lGood.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lGood.ForeColor = System.Drawing.Color.White;
		lGood.Location = new System.Drawing.Point(22, 196);
		lGood.Name = "lGood";
		lGood.Size = new System.Drawing.Size(49, 18);
		lGood.TabIndex = 5;
		lGood.Text = "GOOD*";
		lFair.AutoSize = true;
		lFair.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lFair.ForeColor = System.Drawing.Color.White;
		lFair.Location = new System.Drawing.Point(22, 118);
		lFair.Name = "lFair";
		lFair.Size = new System.Drawing.Size(41, 18);
		lFair.TabIndex = 5;
		lFair.Text = "FAIR*";
		lIssueCount.Font = new System.Drawing.Font("Trebuchet MS", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lIssueCount.ForeColor = Color.Transparent;
		lIssueCount.Location = new System.Drawing.Point(427, 239);
		lIssueCount.Name = "lIssueCount";
		lIssueCount.Size = new System.Drawing.Size(80, 20);
		lIssueCount.TabIndex = 50;
		lIssueCount.Text = "0";
		lIssueCount.TextAlign = ContentAlignment.MiddleCenter;
		lTitle.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lTitle.ForeColor = System.Drawing.Color.White;
		lTitle.Location = new System.Drawing.Point(21, 231);
		lTitle.Name = "lTitle";
		lTitle.Size = new System.Drawing.Size(367, 36);
		lTitle.TabIndex = 5;
		lTitle.Text = "Details of found history for all 3 browsers*";
		lTitle.TextAlign = ContentAlignment.MiddleLeft;
		leDamage.SetImages((global::System.Collections.Generic.List<Image>)componentResourceManager.GetObject("leDamage.Images"));
		leDamage.SetValue(0);
		leDamage.Location = new System.Drawing.Point(519, 226);
		leDamage.Name = "leDamage";
		leDamage.Size = new System.Drawing.Size(70, 38);
		leDamage.SizeMode = PictureBoxSizeMode.StretchImage;
		leDamage.TabIndex = 51;
		leDamage.TabStop = false;
		leDamage.SetHoverEnabled(false);
		leDamage.Visible = false;
		chart.SetGridColor(System.Drawing.Color.FromArgb(80, 0, 0, 0));
		chart.SetBarColors((global::System.Collections.Generic.List<System.Drawing.Color>)componentResourceManager.GetObject("chart.BarColors"));
		chart.SetValues((global::System.Collections.Generic.List<int>)componentResourceManager.GetObject("chart.Data"));
		chart.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		chart.ForeColor = System.Drawing.Color.White;
		chart.SetLabelSpacing(2);
		chart.Location = new System.Drawing.Point(89, 41);
		chart.SetMaxValue(0);
		chart.Name = "chart";
		chart.Size = new System.Drawing.Size(311, 173);
		chart.TabIndex = 3;
		progressBar.BackColor = System.Drawing.Color.FromArgb(0, 25, 65);
		progressBar.SetBorderColor(System.Drawing.Color.FromArgb(0, 25, 65));
		progressBar.SetBarStyle(ProgressIndicator.ProgressBarStyle.Solid);
		progressBar.SetImage(null);
		progressBar.SetAlignment(ProgressIndicator.ProgressAlignment.Center);
		progressBar.Location = new System.Drawing.Point(22, 16);
		progressBar.SetMaximum(1000);
		progressBar.Name = "progressBar";
		progressBar.SetBarColor(System.Drawing.Color.White);
		progressBar.Size = new System.Drawing.Size(556, 3);
		progressBar.SetStep(0);
		progressBar.Visible = false;
		pictureBox3.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox3.Image");
		pictureBox3.Location = new System.Drawing.Point(445, 102);
		pictureBox3.Name = "pictureBox3";
		pictureBox3.Size = new System.Drawing.Size(20, 20);
		pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
		pictureBox3.TabIndex = 61;
		pictureBox3.TabStop = false;
		pictureBox2.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox2.Image");
		pictureBox2.Location = new System.Drawing.Point(445, 71);
		pictureBox2.Name = "pictureBox2";
		pictureBox2.Size = new System.Drawing.Size(20, 20);
		pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
		pictureBox2.TabIndex = 62;
		pictureBox2.TabStop = false;
		pictureBox1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.Image");
		pictureBox1.Location = new System.Drawing.Point(445, 40);
		pictureBox1.Name = "pictureBox1";
		pictureBox1.Size = new System.Drawing.Size(20, 20);
		pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
		pictureBox1.TabIndex = 63;
		pictureBox1.TabStop = false;
		panel3.BackColor = System.Drawing.Color.FromArgb(16, 125, 186);
		panel3.Location = new System.Drawing.Point(420, 103);
		panel3.Name = "panel3";
		panel3.Size = new System.Drawing.Size(18, 18);
		panel3.TabIndex = 58;
		panel2.BackColor = System.Drawing.Color.FromArgb(215, 109, 29);
		panel2.Location = new System.Drawing.Point(420, 72);
		panel2.Name = "panel2";
		panel2.Size = new System.Drawing.Size(18, 18);
		panel2.TabIndex = 59;
		panel1.BackColor = System.Drawing.Color.FromArgb(219, 66, 52);
		panel1.Location = new System.Drawing.Point(420, 41);
		panel1.Name = "panel1";
		panel1.Size = new System.Drawing.Size(18, 18);
		panel1.TabIndex = 60;
		lErrIe.AutoSize = true;
		lErrIe.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lErrIe.ForeColor = System.Drawing.Color.White;
		lErrIe.Location = new System.Drawing.Point(473, 103);
		lErrIe.Name = "lErrIe";
		lErrIe.Size = new System.Drawing.Size(43, 18);
		lErrIe.TabIndex = 55;
		lErrIe.Text = "label1";
		lErrFf.AutoSize = true;
		lErrFf.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lErrFf.ForeColor = System.Drawing.Color.White;
		lErrFf.Location = new System.Drawing.Point(473, 72);
		lErrFf.Name = "lErrFf";
		lErrFf.Size = new System.Drawing.Size(43, 18);
		lErrFf.TabIndex = 56;
		lErrFf.Text = "label1";
		lErrCh.AutoSize = true;
		lErrCh.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lErrCh.ForeColor = System.Drawing.Color.White;
		lErrCh.Location = new System.Drawing.Point(473, 41);
		lErrCh.Name = "lErrCh";
		lErrCh.Size = new System.Drawing.Size(43, 18);
		lErrCh.TabIndex = 57;
		lErrCh.Text = "label1";
		base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
		base.AutoScaleMode = AutoScaleMode.Dpi;
		BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		Controls.Add(pictureBox3);
		Controls.Add(pictureBox2);
		Controls.Add(pictureBox1);
		Controls.Add(panel3);
		Controls.Add(panel2);
		Controls.Add(panel1);
		Controls.Add(lErrIe);
		Controls.Add(lErrFf);
		Controls.Add(lErrCh);
		Controls.Add(progressGif);
		Controls.Add(leDamage);
		Controls.Add(lIssueCount);
		Controls.Add(lFair);
		Controls.Add(lGood);
		Controls.Add(lTitle);
		Controls.Add(lBad);
		Controls.Add(chart);
		Controls.Add(progressBar);
		Controls.Add(pbLine);
		Margin = new System.Windows.Forms.Padding(0);
		Name = "ScanCookiePanel";
		Size = new System.Drawing.Size(600, 275);
		((global::System.ComponentModel.ISupportInitialize)pbLine).EndInit();
		((global::System.ComponentModel.ISupportInitialize)progressGif).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.leDamage).EndInit();
		((global::System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
		((global::System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
		((global::System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
