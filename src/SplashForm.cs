/*
 * A borderless, topmost popup slides up into the bottom-right corner of the primary screen and
 * shows per-category counts from a scan report. The constructor localizes the labels, measures a
 * right-side taskbar and applies theme colors. Load parks the form below the screen, then Shown
 * runs slideWorker, which posts MoveToTop calls back to the UI thread until the form reaches its
 * resting spot. ShowReport fills in the counts and raises the results panel. The buttons report
 * the user's choice through DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Util;
using Setup;
using System.Threading;
using Perpetuum;
using System.Diagnostics;
using Microsoft.Win32;

public sealed class SplashForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Holds the taskbar width only when the taskbar sits at the right edge, otherwise 0; the X
	/// position subtracts it so the popup stays beside that taskbar.
	/// </summary>
	private int taskbarWidth;

	private IContainer components;
	private System.ComponentModel.BackgroundWorker slideWorker;	
	private BackgroundPanel pnlResults;
	private ImageButton btnFixNow;
	private System.Windows.Forms.Label lAttention;
	private System.Windows.Forms.Label lLocalFilesCount;
	private System.Windows.Forms.Label lCookiesCount;
	private System.Windows.Forms.Label lUserPassCount;
	private System.Windows.Forms.Label lProfileCount;
	private System.Windows.Forms.Label lBrowserHistCount;
	private System.Windows.Forms.Label lImHistCount;
	private System.Windows.Forms.Label lLocal;
	private System.Windows.Forms.Label lCookies;
	private System.Windows.Forms.Label lImHistory;
	private System.Windows.Forms.Label lBrowserHist;
	private System.Windows.Forms.Label lUserPass;
	private System.Windows.Forms.Label lProfile;
	private System.Windows.Forms.Label lText;
    private BackgroundPanel pnlExpired;
	private System.Windows.Forms.PictureBox pictureBox1;
	private ImageButton btnRenewNow;
	private System.Windows.Forms.Label lAttention2;
	private System.Windows.Forms.Label lText2;
	private Button btnClose;
	private BackgroundPanel pnlIssuesFound;
    private AlertLabel lIssuesFound;
	
	public SplashForm()
	{
        this.InitializeComponent();

        base.Icon = ImageResources.AppIcon();

		try
		{
			Taskbar taskbar = new Taskbar();
			if (taskbar.Position == TaskbarPosition.Right)
			{
				this.taskbarWidth = taskbar.Size.Width;
			}
		}
		catch (Exception ex)
		{
			Logger.Write("SplashForm(): Failed to create taskbar", ex.Message);
		}

        this.BackgroundImage = ImageResources.Pt();

		Strings.SetCulture(new System.Globalization.CultureInfo(Helper.MyCultureInfo()));
		this.lAttention.Text = Strings.SplashAttentionText().ToUpper();
        this.lAttention2.Text = this.lAttention.Text;
        this.btnFixNow.Text = Strings.FixNowButton();
        this.lText.Text = Strings.TextLabel();
		this.lProfile.Text = Strings.BrowserLabel();
		this.lUserPass.Text = Strings.SettingsUserPasswordLabel();
		this.lBrowserHist.Text = Strings.BrowserLabel();
		this.lImHistory.Text = Strings.ImHistoryLabel();
		this.lCookies.Text = Strings.CookiesCategory();
		this.lProfile.Text = Strings.ProfileText();
		this.lLocal.Text = Strings.LocalTraceFilesLabel();
        // The label is left-aligned, so the leading space keeps the text off the panel's edge.
        this.lIssuesFound.Text = " " + Strings.IssuesFoundLabel();
				
		Text = LabelSetup.LabelName;

		string culture = Helper.MyCultureInfo();
        // For these four cultures the body text shrinks from the designer's 9.25 pt to 8 pt Segoe
        // UI.
        if ((culture == "fr") || (culture == "ru") || (culture == "it") || (culture == "pt"))
		{
            this.lText.Font = new Font("Segoe UI", 8f, FontStyle.Regular);
		}

		this.ApplyThemeColors();
	}

	private void ApplyThemeColors()
	{
		this.lAttention.ForeColor = ThemeColors.color_0;
        this.lAttention2.ForeColor = ThemeColors.color_0;
        this.btnFixNow.ForeColor = ThemeColors.ButtonColors.color_2;

		this.lText.ForeColor = ThemeColors.color_0;
		this.lProfile.ForeColor = ThemeColors.color_0;
		this.lUserPass.ForeColor = ThemeColors.color_0;
		this.lBrowserHist.ForeColor = ThemeColors.color_0;
		this.lImHistory.ForeColor = ThemeColors.color_0;
		this.lCookies.ForeColor = ThemeColors.color_0;
		this.lProfile.ForeColor = ThemeColors.color_0;
		this.lLocal.ForeColor = ThemeColors.color_0;
        this.lIssuesFound.ForeColor = ThemeColors.color_2;
						
        btnRenewNow.SetTextColor(ThemeColors.ButtonColors.color_0);
        btnFixNow.SetTextColor(ThemeColors.ButtonColors.color_2);

        btnClose.BackColor = ThemeColors.color_6;
				
		// The chained assignment gives all six count labels the same color.
		this.lUserPassCount.ForeColor = this.lProfileCount.ForeColor =
			this.lBrowserHistCount.ForeColor = this.lImHistCount.ForeColor =
			this.lCookiesCount.ForeColor = lLocalFilesCount.ForeColor = ThemeColors.color_0;

		btnClose.FlatAppearance.MouseOverBackColor = ThemeColors.color_15;		
	}

	/// <summary>
	/// pnlExpired covers almost the same rectangle, so BringToFront decides that the results panel
	/// is the one visible.
	/// </summary>
	public void ShowReport(Perpetuum.ScanReport scanReport)
	{
		this.lUserPassCount.Text = scanReport.SumUserPass;
		this.lProfileCount.Text = scanReport.SumProfile;
		this.lBrowserHistCount.Text = scanReport.SumBrowser;
		this.lImHistCount.Text = scanReport.SumImHist;
		this.lCookiesCount.Text = scanReport.SumCookies;
		lLocalFilesCount.Text = scanReport.SumLocalFiles;
        lIssuesFound.SetCountText(scanReport.TotalSum);

		pnlResults.BringToFront();
	}

	private void SplashForm_Load(object sender, System.EventArgs e)
	{
        // A Y of screen height plus form height starts the form fully below the screen. For
        // example, X = 1920 − 295 − 10 − 60 = 1555 on a 1920-wide screen with a 60 px right
        // taskbar.
        System.Drawing.Point location = new System.Drawing.Point(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width - 10 - this.taskbarWidth, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height + this.Height);
        this.DesktopLocation = location;
	}

    /// <summary>
    /// This is nonzero only for a taskbar at the top or bottom; a side taskbar leaves the height
    /// unchanged.
    /// </summary>
    public static int GetTaskbarHeight()
    {
        return Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;
    }

	private void slideWorker_DoWork(object sender, DoWorkEventArgs e)
	{
        System.Drawing.Point point = (System.Drawing.Point)e.Argument;
		// The move is posted with BeginInvoke because this runs off the UI thread. For example,
		// with a 1080 px screen, a 40 px taskbar and a 470 px form, the target Y is 560. The
		// posted tops run 1030, 1020 … 560, 550, and the loop ends after 550, so 49 steps take
		// about 2 s.
		int top = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - SplashForm.GetTaskbarHeight();
		do
		{
			top -= 10;
			this.BeginInvoke(new SplashForm.PositionChangedHandler(this.MoveToTop), new object[]
				{
					top
				});
			Thread.Sleep(40);
		}
		while (top >= point.Y);
	}

	private void MoveToTop(int top)
	{
        this.DesktopLocation = new System.Drawing.Point(this.DesktopLocation.X, top);
	}

	/// <summary>
	/// The resting spot is the bottom-right of the working area, with a 10 px margin.
	/// </summary>
	private void SplashForm_Shown(object sender, System.EventArgs e)
	{
        System.Drawing.Point location = new System.Drawing.Point(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width - 10 - taskbarWidth, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - SplashForm.GetTaskbarHeight() - this.Height - 10);

		this.slideWorker.RunWorkerAsync(location);
		// DoEvents pumps the messages posted by the worker, so the slide is drawn even though this
		// handler blocks until it ends.
		while (this.slideWorker.IsBusy)
		{
			Application.DoEvents();
			Thread.Sleep(30);
		}
	}

	private void btnClose_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}

	/// <summary>
	/// When the form is shown with ShowDialog, setting DialogResult closes it and returns OK to the
	/// caller.
	/// </summary>
	private void btnRenewNow_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = 	System.Windows.Forms.DialogResult.OK;
	}

	private void btnFixNow_Click(object sender, System.EventArgs e)
	{
		this.DialogResult = DialogResult.Yes;
	}

	/// <summary>
	/// This handler is wired to the form, both panels and most child controls, so the same handling
	/// applies wherever the cursor is over the popup.
	/// </summary>
	private void SplashForm_MouseMove(object sender, MouseEventArgs e)
	{
        Util.Window.Move(this.Handle, e.X, e.Y);
	}

    protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	
	/// <summary>
	/// Controls sit at fixed pixel positions in a 295 by 470 client area. pnlExpired is added after
	/// pnlResults, so z-order alone decides which one shows until ShowReport runs.
	/// </summary>
	void InitializeComponent()
	{
		this.slideWorker = new System.ComponentModel.BackgroundWorker();
        this.btnClose = new System.Windows.Forms.Button();
        this.pnlResults = new BackgroundPanel();
        this.pnlIssuesFound = new BackgroundPanel();
        this.lIssuesFound = new AlertLabel();
        this.btnFixNow = new ImageButton();
        this.lAttention = new System.Windows.Forms.Label();
        this.lLocalFilesCount = new System.Windows.Forms.Label();
        this.lCookiesCount = new System.Windows.Forms.Label();
        this.lUserPassCount = new System.Windows.Forms.Label();
        this.lProfileCount = new System.Windows.Forms.Label();
        this.lBrowserHistCount = new System.Windows.Forms.Label();
        this.lImHistCount = new System.Windows.Forms.Label();
        this.lLocal = new System.Windows.Forms.Label();
        this.lCookies = new System.Windows.Forms.Label();
        this.lImHistory = new System.Windows.Forms.Label();
        this.lBrowserHist = new System.Windows.Forms.Label();
        this.lUserPass = new System.Windows.Forms.Label();
        this.lProfile = new System.Windows.Forms.Label();
        this.lText = new System.Windows.Forms.Label();
        this.pnlExpired = new BackgroundPanel();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.btnRenewNow = new ImageButton();
        this.lAttention2 = new System.Windows.Forms.Label();
        this.lText2 = new System.Windows.Forms.Label();
        this.pnlResults.SuspendLayout();
        this.pnlIssuesFound.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnFixNow)).BeginInit();
        this.pnlExpired.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnRenewNow)).BeginInit();
        this.SuspendLayout();
        // 
        // slideWorker
        // 
        this.slideWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.slideWorker_DoWork);
        // 
        // btnClose
        // 
        this.btnClose.AutoSize = true;
        this.btnClose.BackColor = System.Drawing.Color.Transparent;
        this.btnClose.FlatAppearance.BorderSize = 0;
        this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
        this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnClose.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.ForeColor = System.Drawing.Color.White;
        this.btnClose.Image = ImageResources.Close();
        this.btnClose.Location = new System.Drawing.Point(266, 1);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(29, 30);
        this.btnClose.TabIndex = 62;
        this.btnClose.TabStop = false;
        this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnClose.UseVisualStyleBackColor = false;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // pnlResults
        // 
        this.pnlResults.BackColor = System.Drawing.Color.Transparent;
        this.pnlResults.Controls.Add(this.pnlIssuesFound);
        this.pnlResults.Controls.Add(this.btnFixNow);
        this.pnlResults.Controls.Add(this.lAttention);
        this.pnlResults.Controls.Add(this.lLocalFilesCount);
        this.pnlResults.Controls.Add(this.lCookiesCount);
        this.pnlResults.Controls.Add(this.lUserPassCount);
        this.pnlResults.Controls.Add(this.lProfileCount);
        this.pnlResults.Controls.Add(this.lBrowserHistCount);
        this.pnlResults.Controls.Add(this.lImHistCount);
        this.pnlResults.Controls.Add(this.lLocal);
        this.pnlResults.Controls.Add(this.lCookies);
        this.pnlResults.Controls.Add(this.lImHistory);
        this.pnlResults.Controls.Add(this.lBrowserHist);
        this.pnlResults.Controls.Add(this.lUserPass);
        this.pnlResults.Controls.Add(this.lProfile);
        this.pnlResults.Controls.Add(this.lText);
        this.pnlResults.Location = new System.Drawing.Point(14, 79);
        this.pnlResults.Name = "pnlResults";
        this.pnlResults.Size = new System.Drawing.Size(268, 389);
        this.pnlResults.TabIndex = 61;
        this.pnlResults.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // pnlIssuesFound
        // 
        this.pnlIssuesFound.BackgroundImage = ImageResources.PopupRedgif();
        this.pnlIssuesFound.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.pnlIssuesFound.Controls.Add(this.lIssuesFound);
        this.pnlIssuesFound.Location = new System.Drawing.Point(8, 208);
        this.pnlIssuesFound.Name = "pnlIssuesFound";
        this.pnlIssuesFound.Size = new System.Drawing.Size(252, 35);
        this.pnlIssuesFound.TabIndex = 80;
        // 
        // lIssuesFound
        // 
        this.lIssuesFound.BackColor = System.Drawing.Color.Transparent;
        this.lIssuesFound.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lIssuesFound.ForeColor = System.Drawing.Color.White;
        this.lIssuesFound.Location = new System.Drawing.Point(0, 0);
        this.lIssuesFound.Name = "lIssuesFound";
        this.lIssuesFound.Size = new System.Drawing.Size(252, 35);
        this.lIssuesFound.TabIndex = 80;
        this.lIssuesFound.Text = "ISSUES FOUND*";
        this.lIssuesFound.SetCountText(null);
        this.lIssuesFound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // btnFixNow
        // 
        this.btnFixNow.BackColor = System.Drawing.Color.Transparent;
        this.btnFixNow.SetHoverColorsEnabled(false);
        this.btnFixNow.Image = ImageResources.B8Normal();
        this.btnFixNow.SetDisabledImage(null);
        this.btnFixNow.SetNormalImage(ImageResources.B8Normal());
        this.btnFixNow.SetCheckedImage(ImageResources.B8Pressed());
        this.btnFixNow.SetHoverImage(ImageResources.B8Hover());
        this.btnFixNow.SetChecked(false);
        this.btnFixNow.Location = new System.Drawing.Point(32, 341);
        this.btnFixNow.Name = "btnFixNow";
        this.btnFixNow.Size = new System.Drawing.Size(200, 40);
        this.btnFixNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.btnFixNow.TabIndex = 78;
        this.btnFixNow.TabStop = false;
        this.btnFixNow.Text = "Fix Now*";
        this.btnFixNow.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
        this.btnFixNow.SetPressedTextColor(System.Drawing.Color.White);
        this.btnFixNow.SetTextColor(System.Drawing.Color.White);
        this.btnFixNow.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.btnFixNow.SetTextFont(new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.btnFixNow.SetHoverTextColor(System.Drawing.Color.White);
        this.btnFixNow.Click += new System.EventHandler(this.btnFixNow_Click);
        // 
        // lAttention
        // 
        this.lAttention.BackColor = System.Drawing.Color.Transparent;
        this.lAttention.Font = new System.Drawing.Font("Trebuchet MS", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lAttention.ForeColor = System.Drawing.Color.White;
        this.lAttention.Location = new System.Drawing.Point(8, 0);
        this.lAttention.Name = "lAttention";
        this.lAttention.Size = new System.Drawing.Size(252, 42);
        this.lAttention.TabIndex = 62;
        this.lAttention.Text = "ATTENTION!*";
        this.lAttention.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lAttention.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lLocalFilesCount
        // 
        this.lLocalFilesCount.BackColor = System.Drawing.Color.Transparent;
        this.lLocalFilesCount.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lLocalFilesCount.ForeColor = System.Drawing.Color.White;
        this.lLocalFilesCount.Location = new System.Drawing.Point(197, 183);
        this.lLocalFilesCount.Name = "lLocalFilesCount";
        this.lLocalFilesCount.Size = new System.Drawing.Size(60, 17);
        this.lLocalFilesCount.TabIndex = 64;
        this.lLocalFilesCount.Text = "-";
        this.lLocalFilesCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lLocalFilesCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lCookiesCount
        // 
        this.lCookiesCount.BackColor = System.Drawing.Color.Transparent;
        this.lCookiesCount.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lCookiesCount.ForeColor = System.Drawing.Color.White;
        this.lCookiesCount.Location = new System.Drawing.Point(197, 155);
        this.lCookiesCount.Name = "lCookiesCount";
        this.lCookiesCount.Size = new System.Drawing.Size(60, 17);
        this.lCookiesCount.TabIndex = 65;
        this.lCookiesCount.Text = "-";
        this.lCookiesCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lCookiesCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lUserPassCount
        // 
        this.lUserPassCount.BackColor = System.Drawing.Color.Transparent;
        this.lUserPassCount.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lUserPassCount.ForeColor = System.Drawing.Color.White;
        this.lUserPassCount.Location = new System.Drawing.Point(197, 43);
        this.lUserPassCount.Name = "lUserPassCount";
        this.lUserPassCount.Size = new System.Drawing.Size(60, 17);
        this.lUserPassCount.TabIndex = 66;
        this.lUserPassCount.Text = "-";
        this.lUserPassCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lUserPassCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lProfileCount
        // 
        this.lProfileCount.BackColor = System.Drawing.Color.Transparent;
        this.lProfileCount.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lProfileCount.ForeColor = System.Drawing.Color.White;
        this.lProfileCount.Location = new System.Drawing.Point(197, 71);
        this.lProfileCount.Name = "lProfileCount";
        this.lProfileCount.Size = new System.Drawing.Size(60, 17);
        this.lProfileCount.TabIndex = 67;
        this.lProfileCount.Text = "-";
        this.lProfileCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lProfileCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lBrowserHistCount
        // 
        this.lBrowserHistCount.BackColor = System.Drawing.Color.Transparent;
        this.lBrowserHistCount.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lBrowserHistCount.ForeColor = System.Drawing.Color.White;
        this.lBrowserHistCount.Location = new System.Drawing.Point(197, 99);
        this.lBrowserHistCount.Name = "lBrowserHistCount";
        this.lBrowserHistCount.Size = new System.Drawing.Size(60, 17);
        this.lBrowserHistCount.TabIndex = 68;
        this.lBrowserHistCount.Text = "-";
        this.lBrowserHistCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lBrowserHistCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lImHistCount
        // 
        this.lImHistCount.BackColor = System.Drawing.Color.Transparent;
        this.lImHistCount.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lImHistCount.ForeColor = System.Drawing.Color.White;
        this.lImHistCount.Location = new System.Drawing.Point(197, 127);
        this.lImHistCount.Name = "lImHistCount";
        this.lImHistCount.Size = new System.Drawing.Size(60, 17);
        this.lImHistCount.TabIndex = 69;
        this.lImHistCount.Text = "-";
        this.lImHistCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lImHistCount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lLocal
        // 
        this.lLocal.BackColor = System.Drawing.Color.Transparent;
        this.lLocal.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lLocal.ForeColor = System.Drawing.Color.White;
        this.lLocal.Location = new System.Drawing.Point(13, 183);
        this.lLocal.Name = "lLocal";
        this.lLocal.Size = new System.Drawing.Size(178, 17);
        this.lLocal.TabIndex = 70;
        this.lLocal.Text = "Local Trace Files*";
        this.lLocal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lLocal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lCookies
        // 
        this.lCookies.BackColor = System.Drawing.Color.Transparent;
        this.lCookies.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lCookies.ForeColor = System.Drawing.Color.White;
        this.lCookies.Location = new System.Drawing.Point(13, 155);
        this.lCookies.Name = "lCookies";
        this.lCookies.Size = new System.Drawing.Size(178, 17);
        this.lCookies.TabIndex = 71;
        this.lCookies.Text = "Cookies*";
        this.lCookies.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lCookies.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lImHistory
        // 
        this.lImHistory.BackColor = System.Drawing.Color.Transparent;
        this.lImHistory.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lImHistory.ForeColor = System.Drawing.Color.White;
        this.lImHistory.Location = new System.Drawing.Point(13, 127);
        this.lImHistory.Name = "lImHistory";
        this.lImHistory.Size = new System.Drawing.Size(178, 17);
        this.lImHistory.TabIndex = 72;
        this.lImHistory.Text = "IM History*";
        this.lImHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lImHistory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lBrowserHist
        // 
        this.lBrowserHist.BackColor = System.Drawing.Color.Transparent;
        this.lBrowserHist.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lBrowserHist.ForeColor = System.Drawing.Color.White;
        this.lBrowserHist.Location = new System.Drawing.Point(13, 99);
        this.lBrowserHist.Name = "lBrowserHist";
        this.lBrowserHist.Size = new System.Drawing.Size(178, 17);
        this.lBrowserHist.TabIndex = 73;
        this.lBrowserHist.Text = "Browser History*";
        this.lBrowserHist.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lBrowserHist.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lUserPass
        // 
        this.lUserPass.BackColor = System.Drawing.Color.Transparent;
        this.lUserPass.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lUserPass.ForeColor = System.Drawing.Color.White;
        this.lUserPass.Location = new System.Drawing.Point(13, 43);
        this.lUserPass.Name = "lUserPass";
        this.lUserPass.Size = new System.Drawing.Size(178, 17);
        this.lUserPass.TabIndex = 74;
        this.lUserPass.Text = "User && Password*";
        this.lUserPass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lUserPass.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lProfile
        // 
        this.lProfile.BackColor = System.Drawing.Color.Transparent;
        this.lProfile.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lProfile.ForeColor = System.Drawing.Color.White;
        this.lProfile.Location = new System.Drawing.Point(13, 71);
        this.lProfile.Name = "lProfile";
        this.lProfile.Size = new System.Drawing.Size(178, 17);
        this.lProfile.TabIndex = 75;
        this.lProfile.Text = "Profile*";
        this.lProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lProfile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lText
        // 
        this.lText.BackColor = System.Drawing.Color.Transparent;
        this.lText.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lText.ForeColor = System.Drawing.Color.White;
        this.lText.Location = new System.Drawing.Point(5, 249);
        this.lText.Name = "lText";
        this.lText.Size = new System.Drawing.Size(254, 85);
        this.lText.TabIndex = 76;
        this.lText.Text = "Your system seems to have acute privacy issues that need to be resolved. Cleaning" +
    " your private information is important to secure your privacy, identity and per" +
    "sonal information.*";
        this.lText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // pnlExpired
        // 
        this.pnlExpired.BackColor = System.Drawing.Color.Transparent;
        this.pnlExpired.Controls.Add(this.pictureBox1);
        this.pnlExpired.Controls.Add(this.btnRenewNow);
        this.pnlExpired.Controls.Add(this.lAttention2);
        this.pnlExpired.Controls.Add(this.lText2);
        this.pnlExpired.Location = new System.Drawing.Point(12, 77);
        this.pnlExpired.Name = "pnlExpired";
        this.pnlExpired.Size = new System.Drawing.Size(272, 389);
        this.pnlExpired.TabIndex = 61;
        this.pnlExpired.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // pictureBox1
        // 
        this.pictureBox1.Image = ImageResources.PopupSandboxGif();
        this.pictureBox1.Location = new System.Drawing.Point(112, 139);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(45, 64);
        this.pictureBox1.TabIndex = 79;
        this.pictureBox1.TabStop = false;
        this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // btnRenewNow
        // 
        this.btnRenewNow.BackColor = System.Drawing.Color.Transparent;
        this.btnRenewNow.SetHoverColorsEnabled(false);
        this.btnRenewNow.Image = ImageResources.B8Normal();
        this.btnRenewNow.SetDisabledImage(null);
        this.btnRenewNow.SetNormalImage(ImageResources.B8Normal());
        this.btnRenewNow.SetCheckedImage(ImageResources.B8Pressed());
        this.btnRenewNow.SetHoverImage(ImageResources.B8Hover());
        this.btnRenewNow.SetChecked(false);
        this.btnRenewNow.Location = new System.Drawing.Point(32, 341);
        this.btnRenewNow.Name = "btnRenewNow";
        this.btnRenewNow.Size = new System.Drawing.Size(200, 40);
        this.btnRenewNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.btnRenewNow.TabIndex = 78;
        this.btnRenewNow.TabStop = false;
        this.btnRenewNow.Text = "Fix Now*";
        this.btnRenewNow.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
        this.btnRenewNow.SetPressedTextColor(System.Drawing.Color.White);
        this.btnRenewNow.SetTextColor(System.Drawing.Color.White);
        this.btnRenewNow.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.btnRenewNow.SetTextFont(new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.btnRenewNow.SetHoverTextColor(System.Drawing.Color.White);
        this.btnRenewNow.Click += new System.EventHandler(this.btnRenewNow_Click);
        // 
        // lAttention2
        // 
        this.lAttention2.BackColor = System.Drawing.Color.Transparent;
        this.lAttention2.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lAttention2.ForeColor = System.Drawing.Color.White;
        this.lAttention2.Image = ImageResources.PopupRedgif();
        this.lAttention2.Location = new System.Drawing.Point(8, 36);
        this.lAttention2.Name = "lAttention2";
        this.lAttention2.Size = new System.Drawing.Size(256, 35);
        this.lAttention2.TabIndex = 62;
        this.lAttention2.Text = "ATTENTION!*";
        this.lAttention2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lAttention2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // lText2
        // 
        this.lText2.BackColor = System.Drawing.Color.Transparent;
        this.lText2.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lText2.ForeColor = System.Drawing.Color.White;
        this.lText2.Location = new System.Drawing.Point(19, 199);
        this.lText2.Name = "lText2";
        this.lText2.Size = new System.Drawing.Size(230, 102);
        this.lText2.TabIndex = 76;
        this.lText2.Text = "Your Licence is about to expire in 5 days!*";
        this.lText2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lText2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        // 
        // SplashForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.BackgroundImage = ImageResources.Pt();
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(295, 470);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.pnlResults);
        this.Controls.Add(this.pnlExpired);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Name = "SplashForm";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.SplashForm_Load);
        this.Shown += new System.EventHandler(this.SplashForm_Shown);
        this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashForm_MouseMove);
        this.pnlResults.ResumeLayout(false);
        this.pnlIssuesFound.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.btnFixNow)).EndInit();
        this.pnlExpired.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnRenewNow)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// The signature matches MoveToTop, so the worker can marshal that call through BeginInvoke.
    /// </summary>
    private delegate void PositionChangedHandler(int top);
}
