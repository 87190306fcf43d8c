using DalleTec.UI.ListView;
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ScreenSettings : UserControl, IScreenHost, ILocalizable
{
	/// <summary>
	/// Builds all five overlapping pages; only the shown page's panel is visible.
	/// </summary>
	private void InitializeComponent()
	{
		this.rbLog = new System.Windows.Forms.RadioButton();
		this.rbScanAreas = new System.Windows.Forms.RadioButton();
		this.rbGeneral = new System.Windows.Forms.RadioButton();
		this.rbScheduler = new System.Windows.Forms.RadioButton();
		this.pnlDetails = new BackgroundPanel();
		this.transparentTableLayoutPanel1 = new TransparentTableLayout();
		this.transparentFlowPanelGlavni = new TransparentFlowPanel();
		this.fpTollFree = new TransparentFlowPanel();
		this.pb24h = new System.Windows.Forms.PictureBox();
		this.lTollFree = new System.Windows.Forms.Label();
		this.transparentFlowPanelOffer = new TransparentFlowPanel();
		this.lbOffer = new System.Windows.Forms.Label();
		this.pnlScheduler2 = new BackgroundPanel();
		this.chkSunday = new CustomCheckBox();
		this.chkSaturday = new CustomCheckBox();
		this.chkFriday = new CustomCheckBox();
		this.chkThursday = new CustomCheckBox();
		this.chkWednesday = new CustomCheckBox();
		this.chkTuesday = new CustomCheckBox();
		this.chkMonday = new CustomCheckBox();
		this.lSelectDays = new System.Windows.Forms.Label();
		this.dtSchdAt = new Cdtpicker();
		this.calendarSchd = new CalendarControl();
		this.listSchd = new DalleTec.UI.ListView.GlacialList();
		this.pnlPass = new BackgroundPanel();
		this.txtPassword = new TextInput();
		this.pnlName = new BackgroundPanel();
		this.txtName = new TextInput();
		this.dtSchdOn = new TransparentDateTime();
		this.cbUser = new TransparentCombo();
		this.chkRunWhether = new CustomCheckBox();
		this.chkMonthly = new CustomCheckBox();
		this.chkWeekly = new CustomCheckBox();
		this.chkDaily = new CustomCheckBox();
		this.chkOnce = new CustomCheckBox();
		this.chkOnlyLogin = new CustomCheckBox();
		this.btnGoBack = new ImageButton();
		this.chkSchdBrowserHist = new CustomCheckBox();
		this.chkSchdImHist = new CustomCheckBox();
		this.chkSchdProfiles = new CustomCheckBox();
		this.chkSchdCookies = new CustomCheckBox();
		this.chkSchdLocalTraceFiles = new CustomCheckBox();
		this.chkSchdPasswords = new CustomCheckBox();
		this.btnApplySchd = new ImageButton();
		this.lOn = new System.Windows.Forms.Label();
		this.lAt = new System.Windows.Forms.Label();
		this.lClean = new System.Windows.Forms.Label();
		this.lRunTask = new System.Windows.Forms.Label();
		this.lSecurityOptions = new System.Windows.Forms.Label();
		this.lWithPassword = new System.Windows.Forms.Label();
		this.lRunAs = new System.Windows.Forms.Label();
		this.lTaskName = new System.Windows.Forms.Label();
		this.pnlScheduler1 = new BackgroundPanel();
		this.btnAddSchd = new ImageButton();
		this.btnRemoveSchd = new ImageButton();
		this.listScheduler = new DalleTec.UI.ListView.GlacialList();
		this.pnlScanAreas = new BackgroundPanel();
		this.lLocalTraceFiles = new System.Windows.Forms.Label();
		this.lBrokenShortcuts = new System.Windows.Forms.Label();
		this.lPaintRecent = new System.Windows.Forms.Label();
		this.lUserPass = new System.Windows.Forms.Label();
		this.lWordPadRecent = new System.Windows.Forms.Label();
		this.lMediaPlayerRecent = new System.Windows.Forms.Label();
		this.lClipboard = new System.Windows.Forms.Label();
		this.lDocsHist = new System.Windows.Forms.Label();
		this.lStartRunHist = new System.Windows.Forms.Label();
		this.lWinTmpFiles = new System.Windows.Forms.Label();
		this.btnApply = new ImageButton();
		this.chkICQ = new CustomCheckBox();
		this.chkIeCookies = new CustomCheckBox();
		this.chkIeHist = new CustomCheckBox();
		this.chkOoVoo = new CustomCheckBox();
		this.chkIeUnP = new CustomCheckBox();
		this.chkSkype = new CustomCheckBox();
		this.chkChromeProfile = new CustomCheckBox();
		this.chkWordPadRecent = new CustomCheckBox();
		this.chkChromeCookies = new CustomCheckBox();
		this.chkMediaPlayerRecent = new CustomCheckBox();
		this.chkChromeHist = new CustomCheckBox();
		this.chkDocumentsHist = new CustomCheckBox();
		this.chkPaintRecent = new CustomCheckBox();
		this.chkRecycleBin = new CustomCheckBox();
		this.chkFileHist = new CustomCheckBox();
		this.chkBrokenShorts = new CustomCheckBox();
		this.chkClipboard = new CustomCheckBox();
		this.chkTrillian = new CustomCheckBox();
		this.chkStartRunHist = new CustomCheckBox();
		this.chkChromeUnP = new CustomCheckBox();
		this.chkWindowsTmp = new CustomCheckBox();
		this.chkYahoo = new CustomCheckBox();
		this.chkFirefoxProfile = new CustomCheckBox();
		this.chkFirefoxCookies = new CustomCheckBox();
		this.chkFirefoxHist = new CustomCheckBox();
		this.chkFirefoxUnP = new CustomCheckBox();
		this.chkLocalTraceFiles = new CustomCheckBox();
		this.chkIMHistory = new CustomCheckBox();
		this.chkCookies = new CustomCheckBox();
		this.chkBrowserHistory = new CustomCheckBox();
		this.chkProfile = new CustomCheckBox();
		this.chkUserAndPassword = new CustomCheckBox();
		this.pnlLogDetails = new BackgroundPanel();
		this.listLog = new DalleTec.UI.ListView.GlacialList();
		this.btnClean = new ImageButton();
		this.pnlGeneral = new BackgroundPanel();
		this.chkHidePasswords = new CustomCheckBox();
		this.chkPlaySounds = new CustomCheckBox();
		this.chkRecetWebsiteLoginRecords = new CustomCheckBox();
		this.btnResetMaster = new ImageButton();
		this.btnChangeMaster = new ImageButton();
		this.chkShowSplash = new CustomCheckBox();
		this.chkDisableProductMessages = new CustomCheckBox();
		this.btnCookies = new System.Windows.Forms.Button();
		this.calendar = new CalendarControl();
		this.listLang = new DalleTec.UI.ListView.GlacialList();
		this.fpShowCookieWarning = new TransparentFlowPanel();
		this.chkShowCookieWarning = new CustomCheckBox();
		this.numHours = new System.Windows.Forms.NumericUpDown();
		this.lFrom = new System.Windows.Forms.Label();
		this.dtFrom = new TransparentDateTime();
		this.btnApplyGeneral = new ImageButton();
		this.dtTo = new TransparentDateTime();
		this.lTo = new System.Windows.Forms.Label();
		this.cbLanguage = new TransparentCombo();
		this.chkCleanByDate = new CustomCheckBox();
		this.chkAutoCleanNewCookies = new CustomCheckBox();
		this.chkShowPasswordPopup = new CustomCheckBox();
		this.chkStartScanAfterStartup = new CustomCheckBox();
		this.chkAutoCheckForUpdates = new CustomCheckBox();
		this.chkMinimizeAfterCleaning = new CustomCheckBox();
		this.chkRunAtStartup = new CustomCheckBox();
		this.lLanguage = new System.Windows.Forms.Label();
		this.chkCleanAllData = new CustomCheckBox();
		this.pnlDetails.SuspendLayout();
		this.transparentTableLayoutPanel1.SuspendLayout();
		this.transparentFlowPanelGlavni.SuspendLayout();
		this.fpTollFree.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pb24h)).BeginInit();
		this.transparentFlowPanelOffer.SuspendLayout();
		this.pnlScheduler2.SuspendLayout();
		this.pnlPass.SuspendLayout();
		this.pnlName.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.btnGoBack)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.btnApplySchd)).BeginInit();
		this.pnlScheduler1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.btnAddSchd)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.btnRemoveSchd)).BeginInit();
		this.pnlScanAreas.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.btnApply)).BeginInit();
		this.pnlLogDetails.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.btnClean)).BeginInit();
		this.pnlGeneral.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.btnResetMaster)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.btnChangeMaster)).BeginInit();
		this.fpShowCookieWarning.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.numHours)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.btnApplyGeneral)).BeginInit();
		this.SuspendLayout();
		// 
		// rbLog
		// 
		this.rbLog.Appearance = System.Windows.Forms.Appearance.Button;
		this.rbLog.BackColor = System.Drawing.Color.Transparent;
		this.rbLog.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbLog.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbLog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbLog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.rbLog.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.rbLog.ForeColor = System.Drawing.Color.White;
		this.rbLog.Location = new System.Drawing.Point(450, 56);
		this.rbLog.Name = "rbLog";
		this.rbLog.Size = new System.Drawing.Size(150, 28);
		this.rbLog.TabIndex = 20;
		this.rbLog.Text = "Log Details*";
		this.rbLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.rbLog.UseVisualStyleBackColor = false;
		this.rbLog.Click += new System.EventHandler(this.rbScheduler_Click);
		// 
		// rbScanAreas
		// 
		this.rbScanAreas.Appearance = System.Windows.Forms.Appearance.Button;
		this.rbScanAreas.BackColor = System.Drawing.Color.Transparent;
		this.rbScanAreas.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbScanAreas.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbScanAreas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbScanAreas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbScanAreas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.rbScanAreas.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.rbScanAreas.ForeColor = System.Drawing.Color.White;
		this.rbScanAreas.Location = new System.Drawing.Point(301, 56);
		this.rbScanAreas.Name = "rbScanAreas";
		this.rbScanAreas.Size = new System.Drawing.Size(150, 28);
		this.rbScanAreas.TabIndex = 21;
		this.rbScanAreas.Text = "Scan Areas*";
		this.rbScanAreas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.rbScanAreas.UseVisualStyleBackColor = false;
		this.rbScanAreas.Click += new System.EventHandler(this.rbScheduler_Click);
		// 
		// rbGeneral
		// 
		this.rbGeneral.Appearance = System.Windows.Forms.Appearance.Button;
		this.rbGeneral.BackColor = System.Drawing.Color.Transparent;
		this.rbGeneral.Checked = true;
		this.rbGeneral.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbGeneral.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbGeneral.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbGeneral.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.rbGeneral.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.rbGeneral.ForeColor = System.Drawing.Color.White;
		this.rbGeneral.Location = new System.Drawing.Point(152, 56);
		this.rbGeneral.Name = "rbGeneral";
		this.rbGeneral.Size = new System.Drawing.Size(150, 28);
		this.rbGeneral.TabIndex = 22;
		this.rbGeneral.TabStop = true;
		this.rbGeneral.Text = "General*";
		this.rbGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.rbGeneral.UseVisualStyleBackColor = false;
		this.rbGeneral.Click += new System.EventHandler(this.rbScheduler_Click);
		// 
		// rbScheduler
		// 
		this.rbScheduler.Appearance = System.Windows.Forms.Appearance.Button;
		this.rbScheduler.BackColor = System.Drawing.Color.Transparent;
		this.rbScheduler.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbScheduler.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbScheduler.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbScheduler.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.rbScheduler.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.rbScheduler.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.rbScheduler.ForeColor = System.Drawing.Color.White;
		this.rbScheduler.Location = new System.Drawing.Point(599, 56);
		this.rbScheduler.Name = "rbScheduler";
		this.rbScheduler.Size = new System.Drawing.Size(150, 28);
		this.rbScheduler.TabIndex = 21;
		this.rbScheduler.Text = "Schedule*";
		this.rbScheduler.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.rbScheduler.UseVisualStyleBackColor = false;
		this.rbScheduler.Click += new System.EventHandler(this.rbScheduler_Click);
		// 
		// pnlDetails
		// 
		this.pnlDetails.BackColor = System.Drawing.Color.Transparent;
		this.pnlDetails.BackgroundImage = ImageResources.SideBarShort();
		this.pnlDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.pnlDetails.Controls.Add(this.transparentTableLayoutPanel1);
		this.pnlDetails.Location = new System.Drawing.Point(623, 0);
		this.pnlDetails.Name = "pnlDetails";
		this.pnlDetails.Size = new System.Drawing.Size(277, 38);
		this.pnlDetails.TabIndex = 15;
		// 
		// transparentTableLayoutPanel1
		// 
		this.transparentTableLayoutPanel1.ColumnCount = 1;
		this.transparentTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.transparentTableLayoutPanel1.Controls.Add(this.transparentFlowPanelGlavni, 0, 0);
		this.transparentTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
		this.transparentTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
		this.transparentTableLayoutPanel1.Name = "transparentTableLayoutPanel1";
		this.transparentTableLayoutPanel1.RowCount = 1;
		this.transparentTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.transparentTableLayoutPanel1.Size = new System.Drawing.Size(277, 42);
		this.transparentTableLayoutPanel1.TabIndex = 18;
		// 
		// transparentFlowPanelGlavni
		// 
		this.transparentFlowPanelGlavni.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.transparentFlowPanelGlavni.AutoSize = true;
		this.transparentFlowPanelGlavni.Controls.Add(this.fpTollFree);
		this.transparentFlowPanelGlavni.Controls.Add(this.transparentFlowPanelOffer);
		this.transparentFlowPanelGlavni.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
		this.transparentFlowPanelGlavni.Location = new System.Drawing.Point(58, 2);
		this.transparentFlowPanelGlavni.Margin = new System.Windows.Forms.Padding(0);
		this.transparentFlowPanelGlavni.Name = "transparentFlowPanelGlavni";
		this.transparentFlowPanelGlavni.Size = new System.Drawing.Size(161, 37);
		this.transparentFlowPanelGlavni.TabIndex = 18;
		// 
		// fpTollFree
		// 
		this.fpTollFree.Anchor = System.Windows.Forms.AnchorStyles.None;
		this.fpTollFree.AutoSize = true;
		this.fpTollFree.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.fpTollFree.BackColor = System.Drawing.Color.Transparent;
		this.fpTollFree.Controls.Add(this.pb24h);
		this.fpTollFree.Controls.Add(this.lTollFree);
		this.fpTollFree.Location = new System.Drawing.Point(12, 0);
		this.fpTollFree.Margin = new System.Windows.Forms.Padding(0);
		this.fpTollFree.Name = "fpTollFree";
		this.fpTollFree.Size = new System.Drawing.Size(137, 21);
		this.fpTollFree.TabIndex = 16;
		// 
		// pb24h
		// 
		this.pb24h.Image = ImageResources.Image24();
		this.pb24h.Location = new System.Drawing.Point(3, 3);
		this.pb24h.Name = "pb24h";
		this.pb24h.Size = new System.Drawing.Size(15, 15);
		this.pb24h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.pb24h.TabIndex = 0;
		this.pb24h.TabStop = false;
		this.pb24h.Visible = false;
		// 
		// lTollFree
		// 
		this.lTollFree.AutoSize = true;
		this.lTollFree.BackColor = System.Drawing.Color.Transparent;
		this.lTollFree.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lTollFree.ForeColor = System.Drawing.Color.White;
		this.lTollFree.Location = new System.Drawing.Point(21, 0);
		this.lTollFree.Margin = new System.Windows.Forms.Padding(0);
		this.lTollFree.Name = "lTollFree";
		this.lTollFree.Size = new System.Drawing.Size(116, 18);
		this.lTollFree.TabIndex = 11;
		this.lTollFree.Text = "Toll Free Support:*";
		this.lTollFree.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lTollFree.Visible = false;
		// 
		// transparentFlowPanelOffer
		// 
		this.transparentFlowPanelOffer.Anchor = System.Windows.Forms.AnchorStyles.Top;
		this.transparentFlowPanelOffer.AutoSize = true;
		this.transparentFlowPanelOffer.Controls.Add(this.lbOffer);
		this.transparentFlowPanelOffer.Location = new System.Drawing.Point(0, 21);
		this.transparentFlowPanelOffer.Margin = new System.Windows.Forms.Padding(0);
		this.transparentFlowPanelOffer.Name = "transparentFlowPanelOffer";
		this.transparentFlowPanelOffer.Size = new System.Drawing.Size(161, 16);
		this.transparentFlowPanelOffer.TabIndex = 17;
		// 
		// lbOffer
		// 
		this.lbOffer.AutoSize = true;
		this.lbOffer.BackColor = System.Drawing.Color.Transparent;
		this.lbOffer.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbOffer.ForeColor = System.Drawing.Color.White;
		this.lbOffer.Location = new System.Drawing.Point(0, 0);
		this.lbOffer.Margin = new System.Windows.Forms.Padding(0);
		this.lbOffer.Name = "lbOffer";
		this.lbOffer.Size = new System.Drawing.Size(161, 16);
		this.lbOffer.TabIndex = 12;
		this.lbOffer.Text = "Additional offers may be made.";
		this.lbOffer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lbOffer.Visible = false;
		// 
		// pnlScheduler2
		// 
		this.pnlScheduler2.Controls.Add(this.chkSunday);
		this.pnlScheduler2.Controls.Add(this.chkSaturday);
		this.pnlScheduler2.Controls.Add(this.chkFriday);
		this.pnlScheduler2.Controls.Add(this.chkThursday);
		this.pnlScheduler2.Controls.Add(this.chkWednesday);
		this.pnlScheduler2.Controls.Add(this.chkTuesday);
		this.pnlScheduler2.Controls.Add(this.chkMonday);
		this.pnlScheduler2.Controls.Add(this.lSelectDays);
		this.pnlScheduler2.Controls.Add(this.dtSchdAt);
		this.pnlScheduler2.Controls.Add(this.calendarSchd);
		this.pnlScheduler2.Controls.Add(this.listSchd);
		this.pnlScheduler2.Controls.Add(this.pnlPass);
		this.pnlScheduler2.Controls.Add(this.pnlName);
		this.pnlScheduler2.Controls.Add(this.dtSchdOn);
		this.pnlScheduler2.Controls.Add(this.cbUser);
		this.pnlScheduler2.Controls.Add(this.chkRunWhether);
		this.pnlScheduler2.Controls.Add(this.chkMonthly);
		this.pnlScheduler2.Controls.Add(this.chkWeekly);
		this.pnlScheduler2.Controls.Add(this.chkDaily);
		this.pnlScheduler2.Controls.Add(this.chkOnce);
		this.pnlScheduler2.Controls.Add(this.chkOnlyLogin);
		this.pnlScheduler2.Controls.Add(this.btnGoBack);
		this.pnlScheduler2.Controls.Add(this.chkSchdBrowserHist);
		this.pnlScheduler2.Controls.Add(this.chkSchdImHist);
		this.pnlScheduler2.Controls.Add(this.chkSchdProfiles);
		this.pnlScheduler2.Controls.Add(this.chkSchdCookies);
		this.pnlScheduler2.Controls.Add(this.chkSchdLocalTraceFiles);
		this.pnlScheduler2.Controls.Add(this.chkSchdPasswords);
		this.pnlScheduler2.Controls.Add(this.btnApplySchd);
		this.pnlScheduler2.Controls.Add(this.lOn);
		this.pnlScheduler2.Controls.Add(this.lAt);
		this.pnlScheduler2.Controls.Add(this.lClean);
		this.pnlScheduler2.Controls.Add(this.lRunTask);
		this.pnlScheduler2.Controls.Add(this.lSecurityOptions);
		this.pnlScheduler2.Controls.Add(this.lWithPassword);
		this.pnlScheduler2.Controls.Add(this.lRunAs);
		this.pnlScheduler2.Controls.Add(this.lTaskName);
		this.pnlScheduler2.Location = new System.Drawing.Point(13, 96);
		this.pnlScheduler2.Name = "pnlScheduler2";
		this.pnlScheduler2.Size = new System.Drawing.Size(873, 322);
		this.pnlScheduler2.TabIndex = 23;
		this.pnlScheduler2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenSettings_MouseMove);
		// 
		// chkSunday
		// 
		this.chkSunday.AutoSize = true;
		this.chkSunday.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkSunday.BackColor = System.Drawing.Color.Transparent;
		this.chkSunday.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkSunday.ForeColor = System.Drawing.Color.White;
		this.chkSunday.SetIndeterminateImage(null);
		this.chkSunday.SetDisabledCheckedImage(ImageResources.CheckboxCheck2disabled());
		this.chkSunday.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2disabled());
		this.chkSunday.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkSunday.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkSunday.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkSunday.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkSunday.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkSunday.SetGroupId(-1);
		this.chkSunday.Location = new System.Drawing.Point(455, 209);
		this.chkSunday.Margin = new System.Windows.Forms.Padding(0);
		this.chkSunday.Name = "chkSunday";
		this.chkSunday.SetSwitchMode(false);
		this.chkSunday.Size = new System.Drawing.Size(150, 23);
		this.chkSunday.TabIndex = 203;
		this.chkSunday.SetTextOffset(0);
		this.chkSunday.Text = "Sunday*";
		this.chkSunday.SetTextColor(System.Drawing.Color.White);
		this.chkSunday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkSaturday
		// 
		this.chkSaturday.AutoSize = true;
		this.chkSaturday.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkSaturday.BackColor = System.Drawing.Color.Transparent;
		this.chkSaturday.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkSaturday.ForeColor = System.Drawing.Color.White;
		this.chkSaturday.SetIndeterminateImage(null);
		this.chkSaturday.SetDisabledCheckedImage(ImageResources.CheckboxCheck2disabled());
		this.chkSaturday.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2disabled());
		this.chkSaturday.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkSaturday.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkSaturday.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkSaturday.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkSaturday.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkSaturday.SetGroupId(-1);
		this.chkSaturday.Location = new System.Drawing.Point(455, 188);
		this.chkSaturday.Margin = new System.Windows.Forms.Padding(0);
		this.chkSaturday.Name = "chkSaturday";
		this.chkSaturday.SetSwitchMode(false);
		this.chkSaturday.Size = new System.Drawing.Size(150, 23);
		this.chkSaturday.TabIndex = 202;
		this.chkSaturday.SetTextOffset(0);
		this.chkSaturday.Text = "Saturday*";
		this.chkSaturday.SetTextColor(System.Drawing.Color.White);
		this.chkSaturday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkFriday
		// 
		this.chkFriday.AutoSize = true;
		this.chkFriday.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkFriday.BackColor = System.Drawing.Color.Transparent;
		this.chkFriday.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkFriday.ForeColor = System.Drawing.Color.White;
		this.chkFriday.SetIndeterminateImage(null);
		this.chkFriday.SetDisabledCheckedImage(ImageResources.CheckboxCheck2disabled());
		this.chkFriday.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2disabled());
		this.chkFriday.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkFriday.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkFriday.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkFriday.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkFriday.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkFriday.SetGroupId(-1);
		this.chkFriday.Location = new System.Drawing.Point(455, 166);
		this.chkFriday.Margin = new System.Windows.Forms.Padding(0);
		this.chkFriday.Name = "chkFriday";
		this.chkFriday.SetSwitchMode(false);
		this.chkFriday.Size = new System.Drawing.Size(150, 23);
		this.chkFriday.TabIndex = 201;
		this.chkFriday.SetTextOffset(0);
		this.chkFriday.Text = "Friday*";
		this.chkFriday.SetTextColor(System.Drawing.Color.White);
		this.chkFriday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkThursday
		// 
		this.chkThursday.AutoSize = true;
		this.chkThursday.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkThursday.BackColor = System.Drawing.Color.Transparent;
		this.chkThursday.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkThursday.ForeColor = System.Drawing.Color.White;
		this.chkThursday.SetIndeterminateImage(null);
		this.chkThursday.SetDisabledCheckedImage(ImageResources.CheckboxCheck2disabled());
		this.chkThursday.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2disabled());
		this.chkThursday.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkThursday.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkThursday.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkThursday.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkThursday.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkThursday.SetGroupId(-1);
		this.chkThursday.Location = new System.Drawing.Point(455, 144);
		this.chkThursday.Margin = new System.Windows.Forms.Padding(0);
		this.chkThursday.Name = "chkThursday";
		this.chkThursday.SetSwitchMode(false);
		this.chkThursday.Size = new System.Drawing.Size(150, 23);
		this.chkThursday.TabIndex = 200;
		this.chkThursday.SetTextOffset(0);
		this.chkThursday.Text = "Thursday*";
		this.chkThursday.SetTextColor(System.Drawing.Color.White);
		this.chkThursday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkWednesday
		// 
		this.chkWednesday.AutoSize = true;
		this.chkWednesday.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkWednesday.BackColor = System.Drawing.Color.Transparent;
		this.chkWednesday.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkWednesday.ForeColor = System.Drawing.Color.White;
		this.chkWednesday.SetIndeterminateImage(null);
		this.chkWednesday.SetDisabledCheckedImage(ImageResources.CheckboxCheck2disabled());
		this.chkWednesday.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2disabled());
		this.chkWednesday.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkWednesday.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkWednesday.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkWednesday.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkWednesday.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkWednesday.SetGroupId(-1);
		this.chkWednesday.Location = new System.Drawing.Point(455, 123);
		this.chkWednesday.Margin = new System.Windows.Forms.Padding(0);
		this.chkWednesday.Name = "chkWednesday";
		this.chkWednesday.SetSwitchMode(false);
		this.chkWednesday.Size = new System.Drawing.Size(150, 23);
		this.chkWednesday.TabIndex = 199;
		this.chkWednesday.SetTextOffset(0);
		this.chkWednesday.Text = "Wednesday*";
		this.chkWednesday.SetTextColor(System.Drawing.Color.White);
		this.chkWednesday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkTuesday
		// 
		this.chkTuesday.AutoSize = true;
		this.chkTuesday.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkTuesday.BackColor = System.Drawing.Color.Transparent;
		this.chkTuesday.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkTuesday.ForeColor = System.Drawing.Color.White;
		this.chkTuesday.SetIndeterminateImage(null);
		this.chkTuesday.SetDisabledCheckedImage(ImageResources.CheckboxCheck2disabled());
		this.chkTuesday.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2disabled());
		this.chkTuesday.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkTuesday.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkTuesday.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkTuesday.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkTuesday.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkTuesday.SetGroupId(-1);
		this.chkTuesday.Location = new System.Drawing.Point(455, 101);
		this.chkTuesday.Margin = new System.Windows.Forms.Padding(0);
		this.chkTuesday.Name = "chkTuesday";
		this.chkTuesday.SetSwitchMode(false);
		this.chkTuesday.Size = new System.Drawing.Size(150, 23);
		this.chkTuesday.TabIndex = 198;
		this.chkTuesday.SetTextOffset(0);
		this.chkTuesday.Text = "Tuesday*";
		this.chkTuesday.SetTextColor(System.Drawing.Color.White);
		this.chkTuesday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkMonday
		// 
		this.chkMonday.AutoSize = true;
		this.chkMonday.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkMonday.BackColor = System.Drawing.Color.Transparent;
		this.chkMonday.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkMonday.ForeColor = System.Drawing.Color.White;
		this.chkMonday.SetIndeterminateImage(null);
		this.chkMonday.SetDisabledCheckedImage(ImageResources.CheckboxCheck2disabled());
		this.chkMonday.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2disabled());
		this.chkMonday.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkMonday.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkMonday.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkMonday.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkMonday.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkMonday.SetGroupId(-1);
		this.chkMonday.Location = new System.Drawing.Point(455, 79);
		this.chkMonday.Margin = new System.Windows.Forms.Padding(0);
		this.chkMonday.Name = "chkMonday";
		this.chkMonday.SetSwitchMode(false);
		this.chkMonday.Size = new System.Drawing.Size(150, 23);
		this.chkMonday.TabIndex = 197;
		this.chkMonday.SetTextOffset(0);
		this.chkMonday.Text = "Monday*";
		this.chkMonday.SetTextColor(System.Drawing.Color.White);
		this.chkMonday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// lSelectDays
		// 
		this.lSelectDays.AutoEllipsis = true;
		this.lSelectDays.BackColor = System.Drawing.Color.Transparent;
		this.lSelectDays.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lSelectDays.ForeColor = System.Drawing.Color.White;
		this.lSelectDays.Location = new System.Drawing.Point(452, 58);
		this.lSelectDays.Name = "lSelectDays";
		this.lSelectDays.Size = new System.Drawing.Size(170, 22);
		this.lSelectDays.TabIndex = 196;
		this.lSelectDays.Text = "Select day(s):*";
		// 
		// dtSchdAt
		// 
		this.dtSchdAt.AutoSize = true;
		this.dtSchdAt.BackColor = System.Drawing.Color.Transparent;
		this.dtSchdAt.Location = new System.Drawing.Point(631, 77);
		this.dtSchdAt.Margin = new System.Windows.Forms.Padding(0);
		this.dtSchdAt.Name = "dtSchdAt";
		this.dtSchdAt.Size = new System.Drawing.Size(207, 21);
		this.dtSchdAt.TabIndex = 97;
		// 
		// calendarSchd
		// 
		this.calendarSchd.GetActiveMonth().SetMonth(7);
		this.calendarSchd.GetActiveMonth().SetYear(2015);
		this.calendarSchd.SetBorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.SetCulture(new System.Globalization.CultureInfo("en-US"));
		this.calendarSchd.GetFooter().SetBackColor1(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetFooter().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetFooter().SetFont(new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.calendarSchd.GetFooter().SetDisplayMode(CalendarDisplayMode.Gradient);
		this.calendarSchd.GetFooter().SetTextColor(System.Drawing.Color.White);
		this.calendarSchd.GetHeader().SetBackColor1(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetHeader().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetHeader().SetFont(new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.calendarSchd.GetHeader().SetCellStyle(CalendarCellStyle.Gradient);
		this.calendarSchd.GetHeader().SetShowArrows(false);
		this.calendarSchd.GetHeader().SetTextColor(System.Drawing.Color.White);
		this.calendarSchd.SetImageList(null);
		this.calendarSchd.Location = new System.Drawing.Point(52, 269);
		this.calendarSchd.SetMaxDate(System.DateTime.MaxValue);
		this.calendarSchd.SetMinDate(new System.DateTime(2005, 7, 2, 22, 17, 49, 695));
		this.calendarSchd.GetMonthStyle().SetBackgroundImage(null);
		this.calendarSchd.GetMonthStyle().GetColors().SetBackColor1(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetMonthStyle().GetColors().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetMonthStyle().GetColors().GetSelectedColors().SetBackColor(System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetMonthStyle().GetColors().GetSelectedColors().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetMonthStyle().GetColors().GetSelectedColors().SetTextColor(System.Drawing.Color.White);
		this.calendarSchd.GetMonthStyle().GetColors().GetSelectedColors().SetDateTextColor(System.Drawing.Color.White);
		this.calendarSchd.GetMonthStyle().GetColors().GetFocusColors().SetBackColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetMonthStyle().GetColors().GetFocusColors().SetBorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetMonthStyle().GetColors().GetFocusColors().SetTextColor(System.Drawing.Color.White);
		this.calendarSchd.GetMonthStyle().GetColors().GetFocusColors().SetDateTextColor(System.Drawing.Color.White);
		this.calendarSchd.GetMonthStyle().GetColors().GetPressedColors().SetBackColor(System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetMonthStyle().GetColors().GetPressedColors().SetBorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetMonthStyle().GetColors().GetPressedColors().SetTextColor(System.Drawing.Color.White);
		this.calendarSchd.GetMonthStyle().GetColors().GetPressedColors().SetDateTextColor(System.Drawing.Color.White);
		this.calendarSchd.GetMonthStyle().GetColors().GetTrailingColors().SetBorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetMonthStyle().GetColors().GetTrailingColors().SetBackColor(System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetMonthStyle().GetColors().GetTrailingColors().SetTextColor(System.Drawing.Color.White);
		this.calendarSchd.GetMonthStyle().GetColors().GetTrailingColors().SetDateTextColor(System.Drawing.Color.White);
		this.calendarSchd.GetMonthStyle().SetDateFont(new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.calendarSchd.GetMonthStyle().GetPadding().SetHorizontal(0);
		this.calendarSchd.GetMonthStyle().GetPadding().SetVertical(0);
		this.calendarSchd.GetMonthStyle().SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 8.25F));
		this.calendarSchd.GetMonthStyle().GetTransparency().SetBackground(40);
		this.calendarSchd.GetMonthStyle().GetTransparency().SetText(220);
		this.calendarSchd.Name = "calendarSchd";
		this.calendarSchd.SetSizeMode(CalendarSizeMode.Normal);
		this.calendarSchd.SetShowToday(false);
		this.calendarSchd.Size = new System.Drawing.Size(220, 153);
		this.calendarSchd.TabIndex = 95;
		this.calendarSchd.TabStop = false;
		this.calendarSchd.SetTextColor(System.Drawing.Color.White);
		this.calendarSchd.Visible = false;
		this.calendarSchd.GetWeekdays().SetBackColor1(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetWeekdays().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetWeekdays().SetBorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetWeekdays().SetFont(new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.calendarSchd.GetWeekdays().SetTextColor(System.Drawing.Color.Silver);
		this.calendarSchd.GetWeeknumbers().SetBackColor1(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetWeeknumbers().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendarSchd.GetWeeknumbers().SetBorderColor(System.Drawing.Color.White);
		this.calendarSchd.GetWeeknumbers().SetFont(new System.Drawing.Font("Microsoft Sans Serif", 8.25F));
		this.calendarSchd.GetWeeknumbers().SetTextColor(System.Drawing.Color.Silver);
		this.calendarSchd.AddDaySelectedHandler(new CalendarSelectionHandler(this.OnDateValueChanged));
		this.calendarSchd.Leave += new System.EventHandler(this.listLang_Leave);
		// 
		// listSchd
		// 
		this.listSchd.AllowColumnResize = true;
		this.listSchd.AllowMultiselect = false;
		this.listSchd.AlternateBackground = System.Drawing.Color.DarkGreen;
		this.listSchd.AlternatingColors = false;
		this.listSchd.AutoHeight = false;
		this.listSchd.BackColor = System.Drawing.Color.Transparent;
		this.listSchd.BackgroundStretchToFit = true;
		this.listSchd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listSchd.BorderStyle = System.Windows.Forms.FlatStyle.Flat;
		this.listSchd.BorderWidth = 1;
		this.listSchd.CheckBoxChecked = ImageResources.CheckboxCheck2();
		this.listSchd.CheckBoxPenOffsetHorizontal = 0;
		this.listSchd.CheckBoxUnchecked = ImageResources.CheckboxUncheck2();
		this.listSchd.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck2Disabled();
		this.listSchd.CheckBoxUncheckedPen = null;
		GLColumn gLColumn = new GLColumn();
		gLColumn.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		gLColumn.Asteriks = false;
		gLColumn.CheckBoxes = false;
		gLColumn.CheckBoxInHeader = false;
		gLColumn.Checked = false;
		gLColumn.Enabled = false;
		gLColumn.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		gLColumn.MaxColumnWidth = 0;
		gLColumn.MinimumColumnWidth = 0;
		gLColumn.Name = "Column1";
		gLColumn.NumericSort = false;
		gLColumn.Text = "Column";
		gLColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		gLColumn.Width = 170;
		this.listSchd.Columns.AddRange(new GLColumn[] {
        gLColumn});
		this.listSchd.ControlStyle = GLControlStyles.SuperFlat;
		this.listSchd.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.listSchd.ForeColor = System.Drawing.Color.WhiteSmoke;
		this.listSchd.FullRowSelect = true;
		this.listSchd.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listSchd.GridColorHorizontal = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listSchd.GridLines = GLGridLines.gridBoth;
		this.listSchd.GridLinesInHeader = true;
		this.listSchd.GridLineStyle = GLGridLineStyles.gridNone;
		this.listSchd.GridLineWidth = 1F;
		this.listSchd.GridTypes = GLGridTypes.gridOnExists;
		this.listSchd.HeaderContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		this.listSchd.HeaderFont = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.listSchd.HeaderHeight = 0;
		this.listSchd.HeaderVisible = false;
		this.listSchd.HeaderWordWrap = false;
		this.listSchd.HideHorizontalScroll = false;
		this.listSchd.HotColumnTracking = false;
		this.listSchd.HotItemTracking = true;
		this.listSchd.HotTrackingColor = System.Drawing.Color.LightGray;
		this.listSchd.HoverEvents = false;
		this.listSchd.HoverTime = 1;
		this.listSchd.ImageColumnAccending = null;
		this.listSchd.ImageColumnDescending = null;
		this.listSchd.ImageList = null;
		this.listSchd.ItemHeight = 24;
		this.listSchd.ItemWordWrap = false;
		this.listSchd.ListStates = ListStates.stateNone;
		this.listSchd.Location = new System.Drawing.Point(3, 298);
		this.listSchd.MinimalnaSirinaKolone = 0;
		this.listSchd.Name = "listSchd";
		this.listSchd.RadioButton = false;
		this.listSchd.RadioChecked = null;
		this.listSchd.RadioUnchecked = null;
		this.listSchd.RadioUncheckedDisabled = null;
		this.listSchd.Selectable = true;
		this.listSchd.SelectedTextColor = System.Drawing.Color.White;
		this.listSchd.SelectionColor = System.Drawing.Color.SlateGray;
		this.listSchd.ShowBorder = true;
		this.listSchd.ShowFocusRect = false;
		this.listSchd.Size = new System.Drawing.Size(210, 72);
		this.listSchd.SortType = SortTypes.InsertionSort;
		this.listSchd.SuperFlatClickedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listSchd.SuperFlatHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listSchd.TabIndex = 94;
		this.listSchd.Visible = false;
		this.listSchd.Leave += new System.EventHandler(this.listLang_Leave);
		this.listSchd.Click += new System.EventHandler(this.listLang_Click);
		// 
		// pnlPass
		// 
		this.pnlPass.BackColor = System.Drawing.Color.Transparent;
		this.pnlPass.BackgroundImage = ImageResources.TextboxPopup();
		this.pnlPass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.pnlPass.Controls.Add(this.txtPassword);
		this.pnlPass.Location = new System.Drawing.Point(631, 261);
		this.pnlPass.Name = "pnlPass";
		this.pnlPass.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.pnlPass.Size = new System.Drawing.Size(207, 25);
		this.pnlPass.TabIndex = 96;
		this.pnlPass.Visible = false;
		// 
		// txtPassword
		// 
		this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txtPassword.DetectUrls = false;
		this.txtPassword.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtPassword.ForeColor = System.Drawing.Color.White;
		this.txtPassword.Location = new System.Drawing.Point(2, 3);
		this.txtPassword.MaxLength = 124;
		this.txtPassword.Multiline = false;
		this.txtPassword.Name = "txtPassword";
		this.txtPassword.SetMaskChar('\0');
		this.txtPassword.SetMasked(true);
		this.txtPassword.Size = new System.Drawing.Size(204, 19);
		this.txtPassword.TabIndex = 0;
		this.txtPassword.Text = string.Empty;
		// 
		// pnlName
		// 
		this.pnlName.BackColor = System.Drawing.Color.Transparent;
		this.pnlName.BackgroundImage = ImageResources.TextboxPopup();
		this.pnlName.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.pnlName.Controls.Add(this.txtName);
		this.pnlName.Location = new System.Drawing.Point(139, 21);
		this.pnlName.Name = "pnlName";
		this.pnlName.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
		this.pnlName.Size = new System.Drawing.Size(294, 25);
		this.pnlName.TabIndex = 96;
		// 
		// txtName
		// 
		this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
		this.txtName.DetectUrls = false;
		this.txtName.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.txtName.ForeColor = System.Drawing.Color.White;
		this.txtName.Location = new System.Drawing.Point(3, 3);
		this.txtName.MaxLength = 124;
		this.txtName.Multiline = false;
		this.txtName.Name = "txtName";
		this.txtName.SetMaskChar('\0');
		this.txtName.SetMasked(false);
		this.txtName.Size = new System.Drawing.Size(288, 19);
		this.txtName.TabIndex = 0;
		this.txtName.Text = string.Empty;
		this.txtName.AddTextChangedHandler(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// dtSchdOn
		// 
		this.dtSchdOn.BackColor = System.Drawing.Color.Transparent;
		this.dtSchdOn.SetDropdown(this.calendarSchd);
		this.dtSchdOn.SetDate(new System.DateTime(2015, 7, 29, 14, 36, 22, 501));
		this.dtSchdOn.Location = new System.Drawing.Point(631, 130);
		this.dtSchdOn.Name = "dtSchdOn";
		this.dtSchdOn.Size = new System.Drawing.Size(207, 27);
		this.dtSchdOn.TabIndex = 93;
		// 
		// cbUser
		// 
		this.cbUser.BackColor = System.Drawing.Color.Transparent;
		this.cbUser.SetList(this.listSchd);
		this.cbUser.Location = new System.Drawing.Point(631, 201);
		this.cbUser.Name = "cbUser";
		this.cbUser.Size = new System.Drawing.Size(207, 27);
		this.cbUser.TabIndex = 91;
		// 
		// chkRunWhether
		// 
		this.chkRunWhether.AutoSize = true;
		this.chkRunWhether.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkRunWhether.BackColor = System.Drawing.Color.Transparent;
		this.chkRunWhether.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkRunWhether.ForeColor = System.Drawing.Color.White;
		this.chkRunWhether.SetDisabledColor(System.Drawing.Color.WhiteSmoke);
		this.chkRunWhether.SetIndeterminateImage(null);
		this.chkRunWhether.SetDisabledCheckedImage(null);
		this.chkRunWhether.SetDisabledUncheckedImage(null);
		this.chkRunWhether.SetCheckedImage(ImageResources.RadioCheck());
		this.chkRunWhether.SetUncheckedImage(ImageResources.RadioUncheck());
		this.chkRunWhether.SetPressedImage(ImageResources.RadioCheckPressed());
		this.chkRunWhether.SetHoverCheckedImage(ImageResources.RadioCheckHover());
		this.chkRunWhether.SetHoverUncheckedImage(ImageResources.RadioUncheckHover());
		this.chkRunWhether.SetGroupId(-1);
		this.chkRunWhether.Location = new System.Drawing.Point(53, 265);
		this.chkRunWhether.Margin = new System.Windows.Forms.Padding(0);
		this.chkRunWhether.Name = "chkRunWhether";
		this.chkRunWhether.SetSwitchMode(false);
		this.chkRunWhether.Size = new System.Drawing.Size(245, 23);
		this.chkRunWhether.TabIndex = 90;
		this.chkRunWhether.SetTextOffset(0);
		this.chkRunWhether.Text = "Run whether user is logged in or not*";
		this.chkRunWhether.SetTextColor(System.Drawing.Color.White);
		this.chkRunWhether.AddCheckedChanged(new System.EventHandler(this.UpdateRunAsVisibility));
		// 
		// chkMonthly
		// 
		this.chkMonthly.AutoSize = true;
		this.chkMonthly.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkMonthly.BackColor = System.Drawing.Color.Transparent;
		this.chkMonthly.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkMonthly.ForeColor = System.Drawing.Color.White;
		this.chkMonthly.SetDisabledColor(System.Drawing.Color.WhiteSmoke);
		this.chkMonthly.SetIndeterminateImage(null);
		this.chkMonthly.SetDisabledCheckedImage(null);
		this.chkMonthly.SetDisabledUncheckedImage(null);
		this.chkMonthly.SetCheckedImage(ImageResources.RadioCheck());
		this.chkMonthly.SetUncheckedImage(ImageResources.RadioUncheck());
		this.chkMonthly.SetPressedImage(ImageResources.RadioCheckPressed());
		this.chkMonthly.SetHoverCheckedImage(ImageResources.RadioCheckHover());
		this.chkMonthly.SetHoverUncheckedImage(ImageResources.RadioUncheckHover());
		this.chkMonthly.SetGroupId(-1);
		this.chkMonthly.Location = new System.Drawing.Point(314, 149);
		this.chkMonthly.Margin = new System.Windows.Forms.Padding(0);
		this.chkMonthly.Name = "chkMonthly";
		this.chkMonthly.SetSwitchMode(false);
		this.chkMonthly.Size = new System.Drawing.Size(150, 23);
		this.chkMonthly.TabIndex = 89;
		this.chkMonthly.SetTextOffset(0);
		this.chkMonthly.Text = "Monthly*";
		this.chkMonthly.SetTextColor(System.Drawing.Color.White);
		this.chkMonthly.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkWeekly
		// 
		this.chkWeekly.AutoSize = true;
		this.chkWeekly.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkWeekly.BackColor = System.Drawing.Color.Transparent;
		this.chkWeekly.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkWeekly.ForeColor = System.Drawing.Color.White;
		this.chkWeekly.SetDisabledColor(System.Drawing.Color.WhiteSmoke);
		this.chkWeekly.SetIndeterminateImage(null);
		this.chkWeekly.SetDisabledCheckedImage(null);
		this.chkWeekly.SetDisabledUncheckedImage(null);
		this.chkWeekly.SetCheckedImage(ImageResources.RadioCheck());
		this.chkWeekly.SetUncheckedImage(ImageResources.RadioUncheck());
		this.chkWeekly.SetPressedImage(ImageResources.RadioCheckPressed());
		this.chkWeekly.SetHoverCheckedImage(ImageResources.RadioCheckHover());
		this.chkWeekly.SetHoverUncheckedImage(ImageResources.RadioUncheckHover());
		this.chkWeekly.SetGroupId(-1);
		this.chkWeekly.Location = new System.Drawing.Point(314, 125);
		this.chkWeekly.Margin = new System.Windows.Forms.Padding(0);
		this.chkWeekly.Name = "chkWeekly";
		this.chkWeekly.SetSwitchMode(false);
		this.chkWeekly.Size = new System.Drawing.Size(150, 23);
		this.chkWeekly.TabIndex = 88;
		this.chkWeekly.SetTextOffset(0);
		this.chkWeekly.Text = "Weekly*";
		this.chkWeekly.SetTextColor(System.Drawing.Color.White);
		this.chkWeekly.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkDaily
		// 
		this.chkDaily.AutoSize = true;
		this.chkDaily.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkDaily.BackColor = System.Drawing.Color.Transparent;
		this.chkDaily.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkDaily.ForeColor = System.Drawing.Color.White;
		this.chkDaily.SetDisabledColor(System.Drawing.Color.WhiteSmoke);
		this.chkDaily.SetIndeterminateImage(null);
		this.chkDaily.SetDisabledCheckedImage(null);
		this.chkDaily.SetDisabledUncheckedImage(null);
		this.chkDaily.SetCheckedImage(ImageResources.RadioCheck());
		this.chkDaily.SetUncheckedImage(ImageResources.RadioUncheck());
		this.chkDaily.SetPressedImage(ImageResources.RadioCheckPressed());
		this.chkDaily.SetHoverCheckedImage(ImageResources.RadioCheckHover());
		this.chkDaily.SetHoverUncheckedImage(ImageResources.RadioUncheckHover());
		this.chkDaily.SetGroupId(-1);
		this.chkDaily.Location = new System.Drawing.Point(314, 101);
		this.chkDaily.Margin = new System.Windows.Forms.Padding(0);
		this.chkDaily.Name = "chkDaily";
		this.chkDaily.SetSwitchMode(false);
		this.chkDaily.Size = new System.Drawing.Size(150, 23);
		this.chkDaily.TabIndex = 87;
		this.chkDaily.SetTextOffset(0);
		this.chkDaily.Text = "Daily*";
		this.chkDaily.SetTextColor(System.Drawing.Color.White);
		this.chkDaily.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkOnce
		// 
		this.chkOnce.AutoSize = true;
		this.chkOnce.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkOnce.BackColor = System.Drawing.Color.Transparent;
		this.chkOnce.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkOnce.SetChecked(true);
		this.chkOnce.ForeColor = System.Drawing.Color.White;
		this.chkOnce.SetDisabledColor(System.Drawing.Color.WhiteSmoke);
		this.chkOnce.SetIndeterminateImage(null);
		this.chkOnce.SetDisabledCheckedImage(null);
		this.chkOnce.SetDisabledUncheckedImage(null);
		this.chkOnce.SetCheckedImage(ImageResources.RadioCheck());
		this.chkOnce.SetUncheckedImage(ImageResources.RadioUncheck());
		this.chkOnce.SetPressedImage(ImageResources.RadioCheckPressed());
		this.chkOnce.SetHoverCheckedImage(ImageResources.RadioCheckHover());
		this.chkOnce.SetHoverUncheckedImage(ImageResources.RadioUncheckHover());
		this.chkOnce.SetGroupId(-1);
		this.chkOnce.Location = new System.Drawing.Point(314, 77);
		this.chkOnce.Margin = new System.Windows.Forms.Padding(0);
		this.chkOnce.Name = "chkOnce";
		this.chkOnce.SetSwitchMode(false);
		this.chkOnce.Size = new System.Drawing.Size(150, 23);
		this.chkOnce.TabIndex = 86;
		this.chkOnce.SetTextOffset(0);
		this.chkOnce.Text = "Once*";
		this.chkOnce.SetTextColor(System.Drawing.Color.White);
		this.chkOnce.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkOnlyLogin
		// 
		this.chkOnlyLogin.AutoSize = true;
		this.chkOnlyLogin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkOnlyLogin.BackColor = System.Drawing.Color.Transparent;
		this.chkOnlyLogin.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkOnlyLogin.SetChecked(true);
		this.chkOnlyLogin.ForeColor = System.Drawing.Color.White;
		this.chkOnlyLogin.SetDisabledColor(System.Drawing.Color.WhiteSmoke);
		this.chkOnlyLogin.SetIndeterminateImage(null);
		this.chkOnlyLogin.SetDisabledCheckedImage(null);
		this.chkOnlyLogin.SetDisabledUncheckedImage(null);
		this.chkOnlyLogin.SetCheckedImage(ImageResources.RadioCheck());
		this.chkOnlyLogin.SetUncheckedImage(ImageResources.RadioUncheck());
		this.chkOnlyLogin.SetPressedImage(ImageResources.RadioCheckPressed());
		this.chkOnlyLogin.SetHoverCheckedImage(ImageResources.RadioCheckHover());
		this.chkOnlyLogin.SetHoverUncheckedImage(ImageResources.RadioUncheckHover());
		this.chkOnlyLogin.SetGroupId(-1);
		this.chkOnlyLogin.Location = new System.Drawing.Point(53, 228);
		this.chkOnlyLogin.Margin = new System.Windows.Forms.Padding(0);
		this.chkOnlyLogin.Name = "chkOnlyLogin";
		this.chkOnlyLogin.SetSwitchMode(false);
		this.chkOnlyLogin.Size = new System.Drawing.Size(216, 23);
		this.chkOnlyLogin.TabIndex = 85;
		this.chkOnlyLogin.SetTextOffset(0);
		this.chkOnlyLogin.Text = "Run only when user is logged in*";
		this.chkOnlyLogin.SetTextColor(System.Drawing.Color.White);
		// 
		// btnGoBack
		// 
		this.btnGoBack.SetHoverColorsEnabled(false);
		this.btnGoBack.Image = ImageResources.GoBack();
		this.btnGoBack.SetDisabledImage(null);
		this.btnGoBack.SetNormalImage(ImageResources.GoBack());
		this.btnGoBack.SetCheckedImage(ImageResources.GoBackPressed());
		this.btnGoBack.SetHoverImage(ImageResources.GoBackHover());
		this.btnGoBack.SetChecked(false);
		this.btnGoBack.Location = new System.Drawing.Point(488, 273);
		this.btnGoBack.Margin = new System.Windows.Forms.Padding(34, 3, 3, 3);
		this.btnGoBack.Name = "btnGoBack";
		this.btnGoBack.Size = new System.Drawing.Size(100, 30);
		this.btnGoBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.btnGoBack.TabIndex = 84;
		this.btnGoBack.TabStop = false;
		this.btnGoBack.Text = "Go Back*";
		this.btnGoBack.SetTextAlignment(System.Drawing.ContentAlignment.MiddleLeft);
		this.btnGoBack.SetPressedTextColor(System.Drawing.Color.White);
		this.btnGoBack.SetTextColor(System.Drawing.Color.White);
		this.btnGoBack.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.btnGoBack.SetTextAutoSize(true);
		this.btnGoBack.SetTextFont(new System.Drawing.Font("Trebuchet MS", 10F));
		this.btnGoBack.SetHoverTextColor(System.Drawing.Color.White);
		this.btnGoBack.Click += new System.EventHandler(this.btnGoBack_Click);
		// 
		// chkSchdBrowserHist
		// 
		this.chkSchdBrowserHist.AutoSize = true;
		this.chkSchdBrowserHist.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkSchdBrowserHist.BackColor = System.Drawing.Color.Transparent;
		this.chkSchdBrowserHist.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkSchdBrowserHist.ForeColor = System.Drawing.Color.White;
		this.chkSchdBrowserHist.SetIndeterminateImage(null);
		this.chkSchdBrowserHist.SetDisabledCheckedImage(null);
		this.chkSchdBrowserHist.SetDisabledUncheckedImage(null);
		this.chkSchdBrowserHist.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkSchdBrowserHist.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkSchdBrowserHist.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkSchdBrowserHist.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkSchdBrowserHist.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkSchdBrowserHist.SetGroupId(-1);
		this.chkSchdBrowserHist.Location = new System.Drawing.Point(132, 58);
		this.chkSchdBrowserHist.Margin = new System.Windows.Forms.Padding(0);
		this.chkSchdBrowserHist.Name = "chkSchdBrowserHist";
		this.chkSchdBrowserHist.SetSwitchMode(false);
		this.chkSchdBrowserHist.Size = new System.Drawing.Size(150, 23);
		this.chkSchdBrowserHist.TabIndex = 82;
		this.chkSchdBrowserHist.SetTextOffset(0);
		this.chkSchdBrowserHist.Text = "Browser History*";
		this.chkSchdBrowserHist.SetTextColor(System.Drawing.Color.White);
		this.chkSchdBrowserHist.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkSchdImHist
		// 
		this.chkSchdImHist.AutoSize = true;
		this.chkSchdImHist.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkSchdImHist.BackColor = System.Drawing.Color.Transparent;
		this.chkSchdImHist.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkSchdImHist.ForeColor = System.Drawing.Color.White;
		this.chkSchdImHist.SetIndeterminateImage(null);
		this.chkSchdImHist.SetDisabledCheckedImage(null);
		this.chkSchdImHist.SetDisabledUncheckedImage(null);
		this.chkSchdImHist.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkSchdImHist.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkSchdImHist.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkSchdImHist.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkSchdImHist.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkSchdImHist.SetGroupId(-1);
		this.chkSchdImHist.Location = new System.Drawing.Point(132, 79);
		this.chkSchdImHist.Margin = new System.Windows.Forms.Padding(0);
		this.chkSchdImHist.Name = "chkSchdImHist";
		this.chkSchdImHist.SetSwitchMode(false);
		this.chkSchdImHist.Size = new System.Drawing.Size(150, 23);
		this.chkSchdImHist.TabIndex = 83;
		this.chkSchdImHist.SetTextOffset(0);
		this.chkSchdImHist.Text = "IM History*";
		this.chkSchdImHist.SetTextColor(System.Drawing.Color.White);
		this.chkSchdImHist.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkSchdProfiles
		// 
		this.chkSchdProfiles.AutoSize = true;
		this.chkSchdProfiles.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkSchdProfiles.BackColor = System.Drawing.Color.Transparent;
		this.chkSchdProfiles.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkSchdProfiles.ForeColor = System.Drawing.Color.White;
		this.chkSchdProfiles.SetIndeterminateImage(null);
		this.chkSchdProfiles.SetDisabledCheckedImage(null);
		this.chkSchdProfiles.SetDisabledUncheckedImage(null);
		this.chkSchdProfiles.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkSchdProfiles.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkSchdProfiles.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkSchdProfiles.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkSchdProfiles.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkSchdProfiles.SetGroupId(-1);
		this.chkSchdProfiles.Location = new System.Drawing.Point(132, 163);
		this.chkSchdProfiles.Margin = new System.Windows.Forms.Padding(0);
		this.chkSchdProfiles.Name = "chkSchdProfiles";
		this.chkSchdProfiles.SetSwitchMode(false);
		this.chkSchdProfiles.Size = new System.Drawing.Size(150, 23);
		this.chkSchdProfiles.TabIndex = 81;
		this.chkSchdProfiles.SetTextOffset(0);
		this.chkSchdProfiles.Text = "Profiles*";
		this.chkSchdProfiles.SetTextColor(System.Drawing.Color.White);
		this.chkSchdProfiles.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkSchdCookies
		// 
		this.chkSchdCookies.AutoSize = true;
		this.chkSchdCookies.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkSchdCookies.BackColor = System.Drawing.Color.Transparent;
		this.chkSchdCookies.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkSchdCookies.ForeColor = System.Drawing.Color.White;
		this.chkSchdCookies.SetIndeterminateImage(null);
		this.chkSchdCookies.SetDisabledCheckedImage(null);
		this.chkSchdCookies.SetDisabledUncheckedImage(null);
		this.chkSchdCookies.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkSchdCookies.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkSchdCookies.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkSchdCookies.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkSchdCookies.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkSchdCookies.SetGroupId(-1);
		this.chkSchdCookies.Location = new System.Drawing.Point(132, 142);
		this.chkSchdCookies.Margin = new System.Windows.Forms.Padding(0);
		this.chkSchdCookies.Name = "chkSchdCookies";
		this.chkSchdCookies.SetSwitchMode(false);
		this.chkSchdCookies.Size = new System.Drawing.Size(150, 23);
		this.chkSchdCookies.TabIndex = 81;
		this.chkSchdCookies.SetTextOffset(0);
		this.chkSchdCookies.Text = "Cookies*";
		this.chkSchdCookies.SetTextColor(System.Drawing.Color.White);
		this.chkSchdCookies.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkSchdLocalTraceFiles
		// 
		this.chkSchdLocalTraceFiles.AutoSize = true;
		this.chkSchdLocalTraceFiles.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkSchdLocalTraceFiles.BackColor = System.Drawing.Color.Transparent;
		this.chkSchdLocalTraceFiles.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkSchdLocalTraceFiles.ForeColor = System.Drawing.Color.White;
		this.chkSchdLocalTraceFiles.SetIndeterminateImage(null);
		this.chkSchdLocalTraceFiles.SetDisabledCheckedImage(null);
		this.chkSchdLocalTraceFiles.SetDisabledUncheckedImage(null);
		this.chkSchdLocalTraceFiles.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkSchdLocalTraceFiles.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkSchdLocalTraceFiles.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkSchdLocalTraceFiles.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkSchdLocalTraceFiles.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkSchdLocalTraceFiles.SetGroupId(-1);
		this.chkSchdLocalTraceFiles.Location = new System.Drawing.Point(132, 121);
		this.chkSchdLocalTraceFiles.Margin = new System.Windows.Forms.Padding(0);
		this.chkSchdLocalTraceFiles.Name = "chkSchdLocalTraceFiles";
		this.chkSchdLocalTraceFiles.SetSwitchMode(false);
		this.chkSchdLocalTraceFiles.Size = new System.Drawing.Size(150, 23);
		this.chkSchdLocalTraceFiles.TabIndex = 81;
		this.chkSchdLocalTraceFiles.SetTextOffset(0);
		this.chkSchdLocalTraceFiles.Text = "Local Trace Files*";
		this.chkSchdLocalTraceFiles.SetTextColor(System.Drawing.Color.White);
		this.chkSchdLocalTraceFiles.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// chkSchdPasswords
		// 
		this.chkSchdPasswords.AutoSize = true;
		this.chkSchdPasswords.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkSchdPasswords.BackColor = System.Drawing.Color.Transparent;
		this.chkSchdPasswords.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkSchdPasswords.ForeColor = System.Drawing.Color.White;
		this.chkSchdPasswords.SetIndeterminateImage(null);
		this.chkSchdPasswords.SetDisabledCheckedImage(null);
		this.chkSchdPasswords.SetDisabledUncheckedImage(null);
		this.chkSchdPasswords.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkSchdPasswords.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkSchdPasswords.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkSchdPasswords.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkSchdPasswords.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkSchdPasswords.SetGroupId(-1);
		this.chkSchdPasswords.Location = new System.Drawing.Point(132, 100);
		this.chkSchdPasswords.Margin = new System.Windows.Forms.Padding(0);
		this.chkSchdPasswords.Name = "chkSchdPasswords";
		this.chkSchdPasswords.SetSwitchMode(false);
		this.chkSchdPasswords.Size = new System.Drawing.Size(150, 23);
		this.chkSchdPasswords.TabIndex = 80;
		this.chkSchdPasswords.SetTextOffset(0);
		this.chkSchdPasswords.Text = "Passwords*";
		this.chkSchdPasswords.SetTextColor(System.Drawing.Color.White);
		this.chkSchdPasswords.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
		// 
		// btnApplySchd
		// 
		this.btnApplySchd.BackColor = System.Drawing.Color.Transparent;
		this.btnApplySchd.SetHoverColorsEnabled(false);
		this.btnApplySchd.Image = ImageResources.B3Normal();
		this.btnApplySchd.SetDisabledImage(ImageResources.B3Disabled());
		this.btnApplySchd.SetNormalImage(ImageResources.B3Normal());
		this.btnApplySchd.SetCheckedImage(ImageResources.B3Pressed());
		this.btnApplySchd.SetHoverImage(ImageResources.B3Hover());
		this.btnApplySchd.SetChecked(false);
		this.btnApplySchd.Location = new System.Drawing.Point(362, 274);
		this.btnApplySchd.Name = "btnApplySchd";
		this.btnApplySchd.Size = new System.Drawing.Size(100, 30);
		this.btnApplySchd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.btnApplySchd.TabIndex = 79;
		this.btnApplySchd.TabStop = false;
		this.btnApplySchd.Text = "Apply*";
		this.btnApplySchd.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		this.btnApplySchd.SetPressedTextColor(System.Drawing.Color.White);
		this.btnApplySchd.SetTextColor(System.Drawing.Color.White);
		this.btnApplySchd.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.btnApplySchd.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.btnApplySchd.SetHoverTextColor(System.Drawing.Color.White);
		this.btnApplySchd.Click += new System.EventHandler(this.btnApplySchd_Click);
		// 
		// lOn
		// 
		this.lOn.BackColor = System.Drawing.Color.Transparent;
		this.lOn.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lOn.ForeColor = System.Drawing.Color.White;
		this.lOn.Location = new System.Drawing.Point(628, 110);
		this.lOn.Name = "lOn";
		this.lOn.Size = new System.Drawing.Size(126, 18);
		this.lOn.TabIndex = 78;
		this.lOn.Text = "On:*";
		this.lOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lAt
		// 
		this.lAt.BackColor = System.Drawing.Color.Transparent;
		this.lAt.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lAt.ForeColor = System.Drawing.Color.White;
		this.lAt.Location = new System.Drawing.Point(628, 57);
		this.lAt.Name = "lAt";
		this.lAt.Size = new System.Drawing.Size(126, 18);
		this.lAt.TabIndex = 77;
		this.lAt.Text = "At:*";
		this.lAt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lClean
		// 
		this.lClean.BackColor = System.Drawing.Color.Transparent;
		this.lClean.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lClean.ForeColor = System.Drawing.Color.White;
		this.lClean.Location = new System.Drawing.Point(30, 58);
		this.lClean.Name = "lClean";
		this.lClean.Size = new System.Drawing.Size(103, 41);
		this.lClean.TabIndex = 76;
		this.lClean.Text = "CLEAN:*";
		this.lClean.TextAlign = System.Drawing.ContentAlignment.TopRight;
		// 
		// lRunTask
		// 
		this.lRunTask.BackColor = System.Drawing.Color.Transparent;
		this.lRunTask.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lRunTask.ForeColor = System.Drawing.Color.White;
		this.lRunTask.Location = new System.Drawing.Point(311, 60);
		this.lRunTask.Name = "lRunTask";
		this.lRunTask.Size = new System.Drawing.Size(97, 21);
		this.lRunTask.TabIndex = 75;
		this.lRunTask.Text = "Run this task:*";
		// 
		// lSecurityOptions
		// 
		this.lSecurityOptions.BackColor = System.Drawing.Color.Transparent;
		this.lSecurityOptions.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lSecurityOptions.ForeColor = System.Drawing.Color.White;
		this.lSecurityOptions.Location = new System.Drawing.Point(50, 193);
		this.lSecurityOptions.Name = "lSecurityOptions";
		this.lSecurityOptions.Size = new System.Drawing.Size(142, 32);
		this.lSecurityOptions.TabIndex = 74;
		this.lSecurityOptions.Text = "Security options:*";
		this.lSecurityOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lWithPassword
		// 
		this.lWithPassword.BackColor = System.Drawing.Color.Transparent;
		this.lWithPassword.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lWithPassword.ForeColor = System.Drawing.Color.White;
		this.lWithPassword.Location = new System.Drawing.Point(634, 235);
		this.lWithPassword.Name = "lWithPassword";
		this.lWithPassword.Size = new System.Drawing.Size(204, 18);
		this.lWithPassword.TabIndex = 73;
		this.lWithPassword.Text = "With password:*";
		this.lWithPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lRunAs
		// 
		this.lRunAs.BackColor = System.Drawing.Color.Transparent;
		this.lRunAs.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lRunAs.ForeColor = System.Drawing.Color.White;
		this.lRunAs.Location = new System.Drawing.Point(631, 175);
		this.lRunAs.Name = "lRunAs";
		this.lRunAs.Size = new System.Drawing.Size(204, 18);
		this.lRunAs.TabIndex = 72;
		this.lRunAs.Text = "Run as following user:*";
		this.lRunAs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lTaskName
		// 
		this.lTaskName.BackColor = System.Drawing.Color.Transparent;
		this.lTaskName.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lTaskName.ForeColor = System.Drawing.Color.White;
		this.lTaskName.Location = new System.Drawing.Point(7, 9);
		this.lTaskName.Name = "lTaskName";
		this.lTaskName.Size = new System.Drawing.Size(126, 47);
		this.lTaskName.TabIndex = 71;
		this.lTaskName.Text = "Task name:*";
		this.lTaskName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// pnlScheduler1
		// 
		this.pnlScheduler1.Controls.Add(this.btnAddSchd);
		this.pnlScheduler1.Controls.Add(this.btnRemoveSchd);
		this.pnlScheduler1.Controls.Add(this.listScheduler);
		this.pnlScheduler1.Location = new System.Drawing.Point(13, 96);
		this.pnlScheduler1.Name = "pnlScheduler1";
		this.pnlScheduler1.Size = new System.Drawing.Size(873, 322);
		this.pnlScheduler1.TabIndex = 23;
		this.pnlScheduler1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenSettings_MouseMove);
		// 
		// btnAddSchd
		// 
		this.btnAddSchd.BackColor = System.Drawing.Color.Transparent;
		this.btnAddSchd.SetHoverColorsEnabled(false);
		this.btnAddSchd.Image = ImageResources.B3Normal();
		this.btnAddSchd.SetDisabledImage(ImageResources.B3Disabled());
		this.btnAddSchd.SetNormalImage(ImageResources.B3Normal());
		this.btnAddSchd.SetCheckedImage(ImageResources.B3Pressed());
		this.btnAddSchd.SetHoverImage(ImageResources.B3Hover());
		this.btnAddSchd.SetChecked(false);
		this.btnAddSchd.Location = new System.Drawing.Point(325, 265);
		this.btnAddSchd.Name = "btnAddSchd";
		this.btnAddSchd.Size = new System.Drawing.Size(100, 30);
		this.btnAddSchd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.btnAddSchd.TabIndex = 34;
		this.btnAddSchd.TabStop = false;
		this.btnAddSchd.Text = "Add*";
		this.btnAddSchd.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		this.btnAddSchd.SetPressedTextColor(System.Drawing.Color.White);
		this.btnAddSchd.SetTextColor(System.Drawing.Color.White);
		this.btnAddSchd.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.btnAddSchd.SetTextFont(new System.Drawing.Font("Trebuchet MS", 10F));
		this.btnAddSchd.SetHoverTextColor(System.Drawing.Color.White);
		this.btnAddSchd.Click += new System.EventHandler(this.btnAddSchd_Click);
		// 
		// btnRemoveSchd
		// 
		this.btnRemoveSchd.BackColor = System.Drawing.Color.Transparent;
		this.btnRemoveSchd.SetHoverColorsEnabled(false);
		this.btnRemoveSchd.Image = ImageResources.B2Normal();
		this.btnRemoveSchd.SetDisabledImage(ImageResources.B3Disabled());
		this.btnRemoveSchd.SetNormalImage(ImageResources.B2Normal());
		this.btnRemoveSchd.SetCheckedImage(ImageResources.B2Pressed());
		this.btnRemoveSchd.SetHoverImage(ImageResources.B2Hover());
		this.btnRemoveSchd.SetChecked(false);
		this.btnRemoveSchd.Location = new System.Drawing.Point(438, 265);
		this.btnRemoveSchd.Name = "btnRemoveSchd";
		this.btnRemoveSchd.Size = new System.Drawing.Size(100, 30);
		this.btnRemoveSchd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.btnRemoveSchd.TabIndex = 35;
		this.btnRemoveSchd.TabStop = false;
		this.btnRemoveSchd.Text = "Remove*";
		this.btnRemoveSchd.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		this.btnRemoveSchd.SetPressedTextColor(System.Drawing.Color.White);
		this.btnRemoveSchd.SetTextColor(System.Drawing.Color.White);
		this.btnRemoveSchd.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.btnRemoveSchd.SetTextFont(new System.Drawing.Font("Trebuchet MS", 10F));
		this.btnRemoveSchd.SetHoverTextColor(System.Drawing.Color.White);
		this.btnRemoveSchd.Click += new System.EventHandler(this.btnRemoveSchd_Click);
		// 
		// listScheduler
		// 
		this.listScheduler.AllowColumnResize = false;
		this.listScheduler.AllowMultiselect = false;
		this.listScheduler.AlternateBackground = System.Drawing.Color.DarkGreen;
		this.listScheduler.AlternatingColors = false;
		this.listScheduler.AutoHeight = false;
		this.listScheduler.BackColor = System.Drawing.Color.Transparent;
		this.listScheduler.BackgroundStretchToFit = true;
		this.listScheduler.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listScheduler.BorderStyle = System.Windows.Forms.FlatStyle.Flat;
		this.listScheduler.BorderWidth = 1;
		this.listScheduler.CheckBoxChecked = ImageResources.IconEdit2();
		this.listScheduler.CheckBoxPenOffsetHorizontal = 0;
		this.listScheduler.CheckBoxUnchecked = ImageResources.IconEdit2();
		this.listScheduler.CheckBoxUncheckedDisabled = ImageResources.IconEdit2();
		this.listScheduler.CheckBoxUncheckedPen = null;
		GLColumn gLColumn2 = new GLColumn();
		gLColumn2.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		gLColumn2.Asteriks = false;
		gLColumn2.CheckBoxes = false;
		gLColumn2.CheckBoxInHeader = false;
		gLColumn2.Checked = false;
		gLColumn2.Enabled = false;
		gLColumn2.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		gLColumn2.MaxColumnWidth = 0;
		gLColumn2.MinimumColumnWidth = 0;
		gLColumn2.Name = "ColumnName";
		gLColumn2.NumericSort = false;
		gLColumn2.Text = "Column";
		gLColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		gLColumn2.Width = 199;
		GLColumn gLColumn3 = new GLColumn();
		gLColumn3.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		gLColumn3.Asteriks = false;
		gLColumn3.CheckBoxes = false;
		gLColumn3.CheckBoxInHeader = false;
		gLColumn3.Checked = false;
		gLColumn3.Enabled = false;
		gLColumn3.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		gLColumn3.MaxColumnWidth = 0;
		gLColumn3.MinimumColumnWidth = 0;
		gLColumn3.Name = "ColumnNextRun";
		gLColumn3.NumericSort = false;
		gLColumn3.Text = "Column";
		gLColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		gLColumn3.Width = 190;
		GLColumn gLColumn4 = new GLColumn();
		gLColumn4.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		gLColumn4.Asteriks = false;
		gLColumn4.CheckBoxes = false;
		gLColumn4.CheckBoxInHeader = false;
		gLColumn4.Checked = false;
		gLColumn4.Enabled = false;
		gLColumn4.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		gLColumn4.MaxColumnWidth = 0;
		gLColumn4.MinimumColumnWidth = 0;
		gLColumn4.Name = "ColumnState";
		gLColumn4.NumericSort = false;
		gLColumn4.Text = "Column";
		gLColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		gLColumn4.Width = 185;
		GLColumn gLColumn5 = new GLColumn();
		gLColumn5.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		gLColumn5.Asteriks = false;
		gLColumn5.CheckBoxes = true;
		gLColumn5.CheckBoxInHeader = false;
		gLColumn5.CheckBoxOnly = true;
		gLColumn5.Checked = false;
		gLColumn5.Enabled = false;
		gLColumn5.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		gLColumn5.MaxColumnWidth = 0;
		gLColumn5.MinimumColumnWidth = 0;
		gLColumn5.Name = "ColumnEdit";
		gLColumn5.NumericSort = false;
		gLColumn5.Text = "Column";
		gLColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		gLColumn5.Width = 20;
		this.listScheduler.Columns.AddRange(new GLColumn[] {
        gLColumn2,
        gLColumn3,
        gLColumn4,
        gLColumn5});
		this.listScheduler.ControlStyle = GLControlStyles.SuperFlat;
		this.listScheduler.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.listScheduler.ForeColor = System.Drawing.Color.WhiteSmoke;
		this.listScheduler.FullRowSelect = true;
		this.listScheduler.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listScheduler.GridColorHorizontal = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listScheduler.GridLines = GLGridLines.gridBoth;
		this.listScheduler.GridLinesInHeader = true;
		this.listScheduler.GridLineStyle = GLGridLineStyles.gridSolid;
		this.listScheduler.GridLineWidth = 1F;
		this.listScheduler.GridTypes = GLGridTypes.gridOnExists;
		this.listScheduler.HeaderContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		this.listScheduler.HeaderFont = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.listScheduler.HeaderHeight = 24;
		this.listScheduler.HeaderVisible = true;
		this.listScheduler.HeaderWordWrap = false;
		this.listScheduler.HideHorizontalScroll = false;
		this.listScheduler.HotColumnTracking = false;
		this.listScheduler.HotItemTracking = false;
		this.listScheduler.HotTrackingColor = System.Drawing.Color.LightGray;
		this.listScheduler.HoverEvents = true;
		this.listScheduler.HoverTime = 1;
		this.listScheduler.ImageColumnAccending = null;
		this.listScheduler.ImageColumnDescending = null;
		this.listScheduler.ImageList = null;
		this.listScheduler.ItemHeight = 24;
		this.listScheduler.ItemWordWrap = false;
		this.listScheduler.ListStates = ListStates.stateNone;
		this.listScheduler.Location = new System.Drawing.Point(138, 24);
		this.listScheduler.MinimalnaSirinaKolone = 0;
		this.listScheduler.Name = "listScheduler";
		this.listScheduler.RadioButton = false;
		this.listScheduler.RadioChecked = null;
		this.listScheduler.RadioUnchecked = null;
		this.listScheduler.RadioUncheckedDisabled = null;
		this.listScheduler.Selectable = true;
		this.listScheduler.SelectedTextColor = System.Drawing.Color.White;
		this.listScheduler.SelectionColor = System.Drawing.Color.SlateGray;
		this.listScheduler.ShowBorder = true;
		this.listScheduler.ShowFocusRect = false;
		this.listScheduler.Size = new System.Drawing.Size(597, 216);
		this.listScheduler.SortType = SortTypes.InsertionSort;
		this.listScheduler.SuperFlatClickedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listScheduler.SuperFlatHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listScheduler.TabIndex = 33;
		this.listScheduler.SelectedIndexChanged += new DalleTec.UI.ListView.GlacialList.ColumnClickHandler(this.OnScheduleSelectionChanged);
		this.listScheduler.ItemChangedEvent += new ItemChangedHandler(this.OnScheduleItemClicked);
		this.listScheduler.HoverEvent += new DalleTec.UI.ListView.GlacialList.CellEventHandler(this.ShowScheduleTooltip);
		this.listScheduler.MouseOverCell += new DalleTec.UI.ListView.GlacialList.CellEventHandler(this.ResetToolTip);
		// 
		// pnlScanAreas
		// 
		this.pnlScanAreas.Controls.Add(this.lLocalTraceFiles);
		this.pnlScanAreas.Controls.Add(this.lBrokenShortcuts);
		this.pnlScanAreas.Controls.Add(this.lPaintRecent);
		this.pnlScanAreas.Controls.Add(this.lUserPass);
		this.pnlScanAreas.Controls.Add(this.lWordPadRecent);
		this.pnlScanAreas.Controls.Add(this.lMediaPlayerRecent);
		this.pnlScanAreas.Controls.Add(this.lClipboard);
		this.pnlScanAreas.Controls.Add(this.lDocsHist);
		this.pnlScanAreas.Controls.Add(this.lStartRunHist);
		this.pnlScanAreas.Controls.Add(this.lWinTmpFiles);
		this.pnlScanAreas.Controls.Add(this.btnApply);
		this.pnlScanAreas.Controls.Add(this.chkICQ);
		this.pnlScanAreas.Controls.Add(this.chkIeCookies);
		this.pnlScanAreas.Controls.Add(this.chkIeHist);
		this.pnlScanAreas.Controls.Add(this.chkOoVoo);
		this.pnlScanAreas.Controls.Add(this.chkIeUnP);
		this.pnlScanAreas.Controls.Add(this.chkSkype);
		this.pnlScanAreas.Controls.Add(this.chkChromeProfile);
		this.pnlScanAreas.Controls.Add(this.chkWordPadRecent);
		this.pnlScanAreas.Controls.Add(this.chkChromeCookies);
		this.pnlScanAreas.Controls.Add(this.chkMediaPlayerRecent);
		this.pnlScanAreas.Controls.Add(this.chkChromeHist);
		this.pnlScanAreas.Controls.Add(this.chkDocumentsHist);
		this.pnlScanAreas.Controls.Add(this.chkPaintRecent);
		this.pnlScanAreas.Controls.Add(this.chkRecycleBin);
		this.pnlScanAreas.Controls.Add(this.chkFileHist);
		this.pnlScanAreas.Controls.Add(this.chkBrokenShorts);
		this.pnlScanAreas.Controls.Add(this.chkClipboard);
		this.pnlScanAreas.Controls.Add(this.chkTrillian);
		this.pnlScanAreas.Controls.Add(this.chkStartRunHist);
		this.pnlScanAreas.Controls.Add(this.chkChromeUnP);
		this.pnlScanAreas.Controls.Add(this.chkWindowsTmp);
		this.pnlScanAreas.Controls.Add(this.chkYahoo);
		this.pnlScanAreas.Controls.Add(this.chkFirefoxProfile);
		this.pnlScanAreas.Controls.Add(this.chkFirefoxCookies);
		this.pnlScanAreas.Controls.Add(this.chkFirefoxHist);
		this.pnlScanAreas.Controls.Add(this.chkFirefoxUnP);
		this.pnlScanAreas.Controls.Add(this.chkLocalTraceFiles);
		this.pnlScanAreas.Controls.Add(this.chkIMHistory);
		this.pnlScanAreas.Controls.Add(this.chkCookies);
		this.pnlScanAreas.Controls.Add(this.chkBrowserHistory);
		this.pnlScanAreas.Controls.Add(this.chkProfile);
		this.pnlScanAreas.Controls.Add(this.chkUserAndPassword);
		this.pnlScanAreas.Location = new System.Drawing.Point(13, 96);
		this.pnlScanAreas.Name = "pnlScanAreas";
		this.pnlScanAreas.Size = new System.Drawing.Size(873, 322);
		this.pnlScanAreas.TabIndex = 23;
		this.pnlScanAreas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenSettings_MouseMove);
		// 
		// lLocalTraceFiles
		// 
		this.lLocalTraceFiles.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lLocalTraceFiles.ForeColor = System.Drawing.Color.Yellow;
		this.lLocalTraceFiles.Location = new System.Drawing.Point(537, 20);
		this.lLocalTraceFiles.Name = "lLocalTraceFiles";
		this.lLocalTraceFiles.Size = new System.Drawing.Size(317, 40);
		this.lLocalTraceFiles.TabIndex = 108;
		this.lLocalTraceFiles.Text = "Local Trace Files*";
		// 
		// lBrokenShortcuts
		// 
		this.lBrokenShortcuts.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lBrokenShortcuts.ForeColor = System.Drawing.Color.White;
		this.lBrokenShortcuts.Location = new System.Drawing.Point(714, 142);
		this.lBrokenShortcuts.Name = "lBrokenShortcuts";
		this.lBrokenShortcuts.Size = new System.Drawing.Size(159, 36);
		this.lBrokenShortcuts.TabIndex = 110;
		this.lBrokenShortcuts.Text = "Broken Shortcuts*";
		// 
		// lPaintRecent
		// 
		this.lPaintRecent.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lPaintRecent.ForeColor = System.Drawing.Color.White;
		this.lPaintRecent.Location = new System.Drawing.Point(538, 228);
		this.lPaintRecent.Name = "lPaintRecent";
		this.lPaintRecent.Size = new System.Drawing.Size(142, 36);
		this.lPaintRecent.TabIndex = 109;
		this.lPaintRecent.Text = "Paint Recent*";
		// 
		// lUserPass
		// 
		this.lUserPass.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lUserPass.ForeColor = System.Drawing.Color.Yellow;
		this.lUserPass.Location = new System.Drawing.Point(44, 20);
		this.lUserPass.Name = "lUserPass";
		this.lUserPass.Size = new System.Drawing.Size(137, 40);
		this.lUserPass.TabIndex = 108;
		this.lUserPass.Text = "User && Password*";
		// 
		// lWordPadRecent
		// 
		this.lWordPadRecent.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lWordPadRecent.ForeColor = System.Drawing.Color.White;
		this.lWordPadRecent.Location = new System.Drawing.Point(714, 103);
		this.lWordPadRecent.Name = "lWordPadRecent";
		this.lWordPadRecent.Size = new System.Drawing.Size(157, 36);
		this.lWordPadRecent.TabIndex = 107;
		this.lWordPadRecent.Text = "Word Pad Recent File List*";
		// 
		// lMediaPlayerRecent
		// 
		this.lMediaPlayerRecent.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lMediaPlayerRecent.ForeColor = System.Drawing.Color.White;
		this.lMediaPlayerRecent.Location = new System.Drawing.Point(714, 61);
		this.lMediaPlayerRecent.Name = "lMediaPlayerRecent";
		this.lMediaPlayerRecent.Size = new System.Drawing.Size(141, 41);
		this.lMediaPlayerRecent.TabIndex = 106;
		this.lMediaPlayerRecent.Text = "Media Player Recent File List*";
		// 
		// lClipboard
		// 
		this.lClipboard.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lClipboard.ForeColor = System.Drawing.Color.White;
		this.lClipboard.Location = new System.Drawing.Point(539, 144);
		this.lClipboard.Name = "lClipboard";
		this.lClipboard.Size = new System.Drawing.Size(141, 36);
		this.lClipboard.TabIndex = 105;
		this.lClipboard.Text = "Clipboard*";
		// 
		// lDocsHist
		// 
		this.lDocsHist.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lDocsHist.ForeColor = System.Drawing.Color.White;
		this.lDocsHist.Location = new System.Drawing.Point(538, 185);
		this.lDocsHist.Name = "lDocsHist";
		this.lDocsHist.Size = new System.Drawing.Size(141, 36);
		this.lDocsHist.TabIndex = 105;
		this.lDocsHist.Text = "Document History*";
		// 
		// lStartRunHist
		// 
		this.lStartRunHist.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lStartRunHist.ForeColor = System.Drawing.Color.White;
		this.lStartRunHist.Location = new System.Drawing.Point(539, 103);
		this.lStartRunHist.Name = "lStartRunHist";
		this.lStartRunHist.Size = new System.Drawing.Size(141, 36);
		this.lStartRunHist.TabIndex = 104;
		this.lStartRunHist.Text = "Start-Run History*";
		// 
		// lWinTmpFiles
		// 
		this.lWinTmpFiles.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lWinTmpFiles.ForeColor = System.Drawing.Color.White;
		this.lWinTmpFiles.Location = new System.Drawing.Point(539, 61);
		this.lWinTmpFiles.Name = "lWinTmpFiles";
		this.lWinTmpFiles.Size = new System.Drawing.Size(141, 36);
		this.lWinTmpFiles.TabIndex = 103;
		this.lWinTmpFiles.Text = "Windows temporary files*";
		// 
		// btnApply
		// 
		this.btnApply.BackColor = System.Drawing.Color.Transparent;
		this.btnApply.SetHoverColorsEnabled(false);
		this.btnApply.Image = ImageResources.B3Normal();
		this.btnApply.SetDisabledImage(ImageResources.B3Disabled());
		this.btnApply.SetNormalImage(ImageResources.B3Normal());
		this.btnApply.SetCheckedImage(ImageResources.B3Pressed());
		this.btnApply.SetHoverImage(ImageResources.B3Hover());
		this.btnApply.SetChecked(false);
		this.btnApply.Location = new System.Drawing.Point(386, 274);
		this.btnApply.Name = "btnApply";
		this.btnApply.Size = new System.Drawing.Size(100, 30);
		this.btnApply.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.btnApply.TabIndex = 102;
		this.btnApply.TabStop = false;
		this.btnApply.Text = "Apply*";
		this.btnApply.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		this.btnApply.SetPressedTextColor(System.Drawing.Color.White);
		this.btnApply.SetTextColor(System.Drawing.Color.White);
		this.btnApply.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.btnApply.SetTextFont(new System.Drawing.Font("Trebuchet MS", 10F));
		this.btnApply.SetHoverTextColor(System.Drawing.Color.White);
		this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
		// 
		// chkICQ
		// 
		this.chkICQ.AutoSize = true;
		this.chkICQ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkICQ.BackColor = System.Drawing.Color.Transparent;
		this.chkICQ.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkICQ.ForeColor = System.Drawing.Color.White;
		this.chkICQ.SetIndeterminateImage(null);
		this.chkICQ.SetDisabledCheckedImage(null);
		this.chkICQ.SetDisabledUncheckedImage(null);
		this.chkICQ.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkICQ.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkICQ.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkICQ.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkICQ.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkICQ.SetGroupId(-1);
		this.chkICQ.Location = new System.Drawing.Point(361, 109);
		this.chkICQ.Margin = new System.Windows.Forms.Padding(0);
		this.chkICQ.Name = "chkICQ";
		this.chkICQ.SetSwitchMode(false);
		this.chkICQ.Size = new System.Drawing.Size(150, 23);
		this.chkICQ.TabIndex = 90;
		this.chkICQ.SetTextOffset(0);
		this.chkICQ.Text = "ICQ*";
		this.chkICQ.SetTextColor(System.Drawing.Color.White);
		this.chkICQ.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkIeCookies
		// 
		this.chkIeCookies.AutoSize = true;
		this.chkIeCookies.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkIeCookies.BackColor = System.Drawing.Color.Transparent;
		this.chkIeCookies.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkIeCookies.ForeColor = System.Drawing.Color.White;
		this.chkIeCookies.SetIndeterminateImage(null);
		this.chkIeCookies.SetDisabledCheckedImage(null);
		this.chkIeCookies.SetDisabledUncheckedImage(null);
		this.chkIeCookies.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkIeCookies.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkIeCookies.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkIeCookies.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkIeCookies.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkIeCookies.SetGroupId(-1);
		this.chkIeCookies.Location = new System.Drawing.Point(199, 235);
		this.chkIeCookies.Margin = new System.Windows.Forms.Padding(0);
		this.chkIeCookies.Name = "chkIeCookies";
		this.chkIeCookies.SetSwitchMode(false);
		this.chkIeCookies.Size = new System.Drawing.Size(150, 23);
		this.chkIeCookies.TabIndex = 95;
		this.chkIeCookies.SetTextOffset(0);
		this.chkIeCookies.Text = "IE*";
		this.chkIeCookies.SetTextColor(System.Drawing.Color.White);
		this.chkIeCookies.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkIeHist
		// 
		this.chkIeHist.AutoSize = true;
		this.chkIeHist.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkIeHist.BackColor = System.Drawing.Color.Transparent;
		this.chkIeHist.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkIeHist.ForeColor = System.Drawing.Color.White;
		this.chkIeHist.SetIndeterminateImage(null);
		this.chkIeHist.SetDisabledCheckedImage(null);
		this.chkIeHist.SetDisabledUncheckedImage(null);
		this.chkIeHist.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkIeHist.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkIeHist.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkIeHist.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkIeHist.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkIeHist.SetGroupId(-1);
		this.chkIeHist.Location = new System.Drawing.Point(21, 236);
		this.chkIeHist.Margin = new System.Windows.Forms.Padding(0);
		this.chkIeHist.Name = "chkIeHist";
		this.chkIeHist.SetSwitchMode(false);
		this.chkIeHist.Size = new System.Drawing.Size(150, 23);
		this.chkIeHist.TabIndex = 93;
		this.chkIeHist.SetTextOffset(0);
		this.chkIeHist.Text = "IE*";
		this.chkIeHist.SetTextColor(System.Drawing.Color.White);
		this.chkIeHist.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkOoVoo
		// 
		this.chkOoVoo.AutoSize = true;
		this.chkOoVoo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkOoVoo.BackColor = System.Drawing.Color.Transparent;
		this.chkOoVoo.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkOoVoo.ForeColor = System.Drawing.Color.White;
		this.chkOoVoo.SetIndeterminateImage(null);
		this.chkOoVoo.SetDisabledCheckedImage(null);
		this.chkOoVoo.SetDisabledUncheckedImage(null);
		this.chkOoVoo.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkOoVoo.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkOoVoo.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkOoVoo.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkOoVoo.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkOoVoo.SetGroupId(-1);
		this.chkOoVoo.Location = new System.Drawing.Point(361, 157);
		this.chkOoVoo.Margin = new System.Windows.Forms.Padding(0);
		this.chkOoVoo.Name = "chkOoVoo";
		this.chkOoVoo.SetSwitchMode(false);
		this.chkOoVoo.Size = new System.Drawing.Size(150, 23);
		this.chkOoVoo.TabIndex = 94;
		this.chkOoVoo.SetTextOffset(0);
		this.chkOoVoo.Text = "ooVoo*";
		this.chkOoVoo.SetTextColor(System.Drawing.Color.White);
		this.chkOoVoo.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkIeUnP
		// 
		this.chkIeUnP.AutoSize = true;
		this.chkIeUnP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkIeUnP.BackColor = System.Drawing.Color.Transparent;
		this.chkIeUnP.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkIeUnP.ForeColor = System.Drawing.Color.White;
		this.chkIeUnP.SetIndeterminateImage(null);
		this.chkIeUnP.SetDisabledCheckedImage(null);
		this.chkIeUnP.SetDisabledUncheckedImage(null);
		this.chkIeUnP.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkIeUnP.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkIeUnP.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkIeUnP.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkIeUnP.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkIeUnP.SetGroupId(-1);
		this.chkIeUnP.Location = new System.Drawing.Point(21, 109);
		this.chkIeUnP.Margin = new System.Windows.Forms.Padding(0);
		this.chkIeUnP.Name = "chkIeUnP";
		this.chkIeUnP.SetSwitchMode(false);
		this.chkIeUnP.Size = new System.Drawing.Size(150, 23);
		this.chkIeUnP.TabIndex = 101;
		this.chkIeUnP.SetTextOffset(0);
		this.chkIeUnP.Text = "IE*";
		this.chkIeUnP.SetTextColor(System.Drawing.Color.White);
		this.chkIeUnP.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkSkype
		// 
		this.chkSkype.AutoSize = true;
		this.chkSkype.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkSkype.BackColor = System.Drawing.Color.Transparent;
		this.chkSkype.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkSkype.ForeColor = System.Drawing.Color.White;
		this.chkSkype.SetIndeterminateImage(null);
		this.chkSkype.SetDisabledCheckedImage(null);
		this.chkSkype.SetDisabledUncheckedImage(null);
		this.chkSkype.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkSkype.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkSkype.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkSkype.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkSkype.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkSkype.SetGroupId(-1);
		this.chkSkype.Location = new System.Drawing.Point(361, 85);
		this.chkSkype.Margin = new System.Windows.Forms.Padding(0);
		this.chkSkype.Name = "chkSkype";
		this.chkSkype.SetSwitchMode(false);
		this.chkSkype.Size = new System.Drawing.Size(150, 23);
		this.chkSkype.TabIndex = 96;
		this.chkSkype.SetTextOffset(0);
		this.chkSkype.Text = "Skype*";
		this.chkSkype.SetTextColor(System.Drawing.Color.White);
		this.chkSkype.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkChromeProfile
		// 
		this.chkChromeProfile.AutoSize = true;
		this.chkChromeProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkChromeProfile.BackColor = System.Drawing.Color.Transparent;
		this.chkChromeProfile.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkChromeProfile.ForeColor = System.Drawing.Color.White;
		this.chkChromeProfile.SetIndeterminateImage(null);
		this.chkChromeProfile.SetDisabledCheckedImage(null);
		this.chkChromeProfile.SetDisabledUncheckedImage(null);
		this.chkChromeProfile.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkChromeProfile.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkChromeProfile.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkChromeProfile.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkChromeProfile.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkChromeProfile.SetGroupId(-1);
		this.chkChromeProfile.Location = new System.Drawing.Point(199, 85);
		this.chkChromeProfile.Margin = new System.Windows.Forms.Padding(0);
		this.chkChromeProfile.Name = "chkChromeProfile";
		this.chkChromeProfile.SetSwitchMode(false);
		this.chkChromeProfile.Size = new System.Drawing.Size(150, 23);
		this.chkChromeProfile.TabIndex = 97;
		this.chkChromeProfile.SetTextOffset(0);
		this.chkChromeProfile.Text = "Chrome*";
		this.chkChromeProfile.SetTextColor(System.Drawing.Color.White);
		this.chkChromeProfile.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkWordPadRecent
		// 
		this.chkWordPadRecent.AutoSize = true;
		this.chkWordPadRecent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkWordPadRecent.BackColor = System.Drawing.Color.Transparent;
		this.chkWordPadRecent.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkWordPadRecent.ForeColor = System.Drawing.Color.White;
		this.chkWordPadRecent.SetIndeterminateImage(null);
		this.chkWordPadRecent.SetDisabledCheckedImage(null);
		this.chkWordPadRecent.SetDisabledUncheckedImage(null);
		this.chkWordPadRecent.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkWordPadRecent.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkWordPadRecent.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkWordPadRecent.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkWordPadRecent.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkWordPadRecent.SetGroupId(-1);
		this.chkWordPadRecent.Location = new System.Drawing.Point(688, 103);
		this.chkWordPadRecent.Margin = new System.Windows.Forms.Padding(0);
		this.chkWordPadRecent.Name = "chkWordPadRecent";
		this.chkWordPadRecent.SetSwitchMode(false);
		this.chkWordPadRecent.Size = new System.Drawing.Size(150, 23);
		this.chkWordPadRecent.TabIndex = 98;
		this.chkWordPadRecent.SetTextOffset(0);
		this.chkWordPadRecent.Text = null;
		this.chkWordPadRecent.SetTextColor(System.Drawing.Color.White);
		this.chkWordPadRecent.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkChromeCookies
		// 
		this.chkChromeCookies.AutoSize = true;
		this.chkChromeCookies.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkChromeCookies.BackColor = System.Drawing.Color.Transparent;
		this.chkChromeCookies.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkChromeCookies.ForeColor = System.Drawing.Color.White;
		this.chkChromeCookies.SetIndeterminateImage(null);
		this.chkChromeCookies.SetDisabledCheckedImage(null);
		this.chkChromeCookies.SetDisabledUncheckedImage(null);
		this.chkChromeCookies.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkChromeCookies.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkChromeCookies.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkChromeCookies.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkChromeCookies.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkChromeCookies.SetGroupId(-1);
		this.chkChromeCookies.Location = new System.Drawing.Point(199, 212);
		this.chkChromeCookies.Margin = new System.Windows.Forms.Padding(0);
		this.chkChromeCookies.Name = "chkChromeCookies";
		this.chkChromeCookies.SetSwitchMode(false);
		this.chkChromeCookies.Size = new System.Drawing.Size(150, 23);
		this.chkChromeCookies.TabIndex = 99;
		this.chkChromeCookies.SetTextOffset(0);
		this.chkChromeCookies.Text = "Chrome*";
		this.chkChromeCookies.SetTextColor(System.Drawing.Color.White);
		this.chkChromeCookies.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkMediaPlayerRecent
		// 
		this.chkMediaPlayerRecent.AutoSize = true;
		this.chkMediaPlayerRecent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkMediaPlayerRecent.BackColor = System.Drawing.Color.Transparent;
		this.chkMediaPlayerRecent.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkMediaPlayerRecent.ForeColor = System.Drawing.Color.White;
		this.chkMediaPlayerRecent.SetIndeterminateImage(null);
		this.chkMediaPlayerRecent.SetDisabledCheckedImage(null);
		this.chkMediaPlayerRecent.SetDisabledUncheckedImage(null);
		this.chkMediaPlayerRecent.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkMediaPlayerRecent.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkMediaPlayerRecent.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkMediaPlayerRecent.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkMediaPlayerRecent.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkMediaPlayerRecent.SetGroupId(-1);
		this.chkMediaPlayerRecent.Location = new System.Drawing.Point(689, 61);
		this.chkMediaPlayerRecent.Margin = new System.Windows.Forms.Padding(0);
		this.chkMediaPlayerRecent.Name = "chkMediaPlayerRecent";
		this.chkMediaPlayerRecent.SetSwitchMode(false);
		this.chkMediaPlayerRecent.Size = new System.Drawing.Size(150, 23);
		this.chkMediaPlayerRecent.TabIndex = 100;
		this.chkMediaPlayerRecent.SetTextOffset(0);
		this.chkMediaPlayerRecent.Text = null;
		this.chkMediaPlayerRecent.SetTextColor(System.Drawing.Color.White);
		this.chkMediaPlayerRecent.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkChromeHist
		// 
		this.chkChromeHist.AutoSize = true;
		this.chkChromeHist.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkChromeHist.BackColor = System.Drawing.Color.Transparent;
		this.chkChromeHist.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkChromeHist.ForeColor = System.Drawing.Color.White;
		this.chkChromeHist.SetIndeterminateImage(null);
		this.chkChromeHist.SetDisabledCheckedImage(null);
		this.chkChromeHist.SetDisabledUncheckedImage(null);
		this.chkChromeHist.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkChromeHist.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkChromeHist.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkChromeHist.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkChromeHist.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkChromeHist.SetGroupId(-1);
		this.chkChromeHist.Location = new System.Drawing.Point(21, 212);
		this.chkChromeHist.Margin = new System.Windows.Forms.Padding(0);
		this.chkChromeHist.Name = "chkChromeHist";
		this.chkChromeHist.SetSwitchMode(false);
		this.chkChromeHist.Size = new System.Drawing.Size(150, 23);
		this.chkChromeHist.TabIndex = 89;
		this.chkChromeHist.SetTextOffset(0);
		this.chkChromeHist.Text = "Chrome*";
		this.chkChromeHist.SetTextColor(System.Drawing.Color.White);
		this.chkChromeHist.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkDocumentsHist
		// 
		this.chkDocumentsHist.AutoSize = true;
		this.chkDocumentsHist.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkDocumentsHist.BackColor = System.Drawing.Color.Transparent;
		this.chkDocumentsHist.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkDocumentsHist.ForeColor = System.Drawing.Color.White;
		this.chkDocumentsHist.SetIndeterminateImage(null);
		this.chkDocumentsHist.SetDisabledCheckedImage(null);
		this.chkDocumentsHist.SetDisabledUncheckedImage(null);
		this.chkDocumentsHist.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkDocumentsHist.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkDocumentsHist.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkDocumentsHist.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkDocumentsHist.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkDocumentsHist.SetGroupId(-1);
		this.chkDocumentsHist.Location = new System.Drawing.Point(514, 185);
		this.chkDocumentsHist.Margin = new System.Windows.Forms.Padding(0);
		this.chkDocumentsHist.Name = "chkDocumentsHist";
		this.chkDocumentsHist.SetSwitchMode(false);
		this.chkDocumentsHist.Size = new System.Drawing.Size(150, 23);
		this.chkDocumentsHist.TabIndex = 92;
		this.chkDocumentsHist.SetTextOffset(0);
		this.chkDocumentsHist.Text = null;
		this.chkDocumentsHist.SetTextColor(System.Drawing.Color.White);
		this.chkDocumentsHist.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkPaintRecent
		// 
		this.chkPaintRecent.AutoSize = true;
		this.chkPaintRecent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkPaintRecent.BackColor = System.Drawing.Color.Transparent;
		this.chkPaintRecent.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkPaintRecent.ForeColor = System.Drawing.Color.White;
		this.chkPaintRecent.SetIndeterminateImage(null);
		this.chkPaintRecent.SetDisabledCheckedImage(null);
		this.chkPaintRecent.SetDisabledUncheckedImage(null);
		this.chkPaintRecent.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkPaintRecent.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkPaintRecent.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkPaintRecent.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkPaintRecent.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkPaintRecent.SetGroupId(-1);
		this.chkPaintRecent.Location = new System.Drawing.Point(514, 227);
		this.chkPaintRecent.Margin = new System.Windows.Forms.Padding(0);
		this.chkPaintRecent.Name = "chkPaintRecent";
		this.chkPaintRecent.SetSwitchMode(false);
		this.chkPaintRecent.Size = new System.Drawing.Size(150, 23);
		this.chkPaintRecent.TabIndex = 88;
		this.chkPaintRecent.SetTextOffset(0);
		this.chkPaintRecent.Text = null;
		this.chkPaintRecent.SetTextColor(System.Drawing.Color.White);
		this.chkPaintRecent.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkRecycleBin
		// 
		this.chkRecycleBin.AutoSize = true;
		this.chkRecycleBin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkRecycleBin.BackColor = System.Drawing.Color.Transparent;
		this.chkRecycleBin.SetDisplayMode(CustomCheckBox.CheckBoxStyle.STANDARD);
		this.chkRecycleBin.ForeColor = System.Drawing.Color.White;
		this.chkRecycleBin.SetIndeterminateImage(null);
		this.chkRecycleBin.SetDisabledCheckedImage(null);
		this.chkRecycleBin.SetDisabledUncheckedImage(null);
		this.chkRecycleBin.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkRecycleBin.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkRecycleBin.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkRecycleBin.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkRecycleBin.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkRecycleBin.SetGroupId(-1);
		this.chkRecycleBin.Location = new System.Drawing.Point(688, 224);
		this.chkRecycleBin.Margin = new System.Windows.Forms.Padding(0);
		this.chkRecycleBin.Name = "chkRecycleBin";
		this.chkRecycleBin.SetSwitchMode(false);
		this.chkRecycleBin.Size = new System.Drawing.Size(150, 23);
		this.chkRecycleBin.TabIndex = 79;
		this.chkRecycleBin.SetTextOffset(0);
		this.chkRecycleBin.Text = "Recycle Bin*";
		this.chkRecycleBin.SetTextColor(System.Drawing.Color.White);
		this.chkRecycleBin.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkFileHist
		// 
		this.chkFileHist.AutoSize = true;
		this.chkFileHist.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkFileHist.BackColor = System.Drawing.Color.Transparent;
		this.chkFileHist.SetDisplayMode(CustomCheckBox.CheckBoxStyle.STANDARD);
		this.chkFileHist.ForeColor = System.Drawing.Color.White;
		this.chkFileHist.SetIndeterminateImage(null);
		this.chkFileHist.SetDisabledCheckedImage(null);
		this.chkFileHist.SetDisabledUncheckedImage(null);
		this.chkFileHist.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkFileHist.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkFileHist.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkFileHist.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkFileHist.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkFileHist.SetGroupId(-1);
		this.chkFileHist.Location = new System.Drawing.Point(688, 183);
		this.chkFileHist.Margin = new System.Windows.Forms.Padding(0);
		this.chkFileHist.Name = "chkFileHist";
		this.chkFileHist.SetSwitchMode(false);
		this.chkFileHist.Size = new System.Drawing.Size(150, 23);
		this.chkFileHist.TabIndex = 86;
		this.chkFileHist.SetTextOffset(0);
		this.chkFileHist.Text = "File History*";
		this.chkFileHist.SetTextColor(System.Drawing.Color.White);
		this.chkFileHist.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkBrokenShorts
		// 
		this.chkBrokenShorts.AutoSize = true;
		this.chkBrokenShorts.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkBrokenShorts.BackColor = System.Drawing.Color.Transparent;
		this.chkBrokenShorts.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkBrokenShorts.ForeColor = System.Drawing.Color.White;
		this.chkBrokenShorts.SetIndeterminateImage(null);
		this.chkBrokenShorts.SetDisabledCheckedImage(null);
		this.chkBrokenShorts.SetDisabledUncheckedImage(null);
		this.chkBrokenShorts.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkBrokenShorts.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkBrokenShorts.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkBrokenShorts.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkBrokenShorts.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkBrokenShorts.SetGroupId(-1);
		this.chkBrokenShorts.Location = new System.Drawing.Point(688, 142);
		this.chkBrokenShorts.Margin = new System.Windows.Forms.Padding(0);
		this.chkBrokenShorts.Name = "chkBrokenShorts";
		this.chkBrokenShorts.SetSwitchMode(false);
		this.chkBrokenShorts.Size = new System.Drawing.Size(150, 23);
		this.chkBrokenShorts.TabIndex = 85;
		this.chkBrokenShorts.SetTextOffset(0);
		this.chkBrokenShorts.Text = null;
		this.chkBrokenShorts.SetTextColor(System.Drawing.Color.White);
		this.chkBrokenShorts.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkClipboard
		// 
		this.chkClipboard.AutoSize = true;
		this.chkClipboard.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkClipboard.BackColor = System.Drawing.Color.Transparent;
		this.chkClipboard.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkClipboard.ForeColor = System.Drawing.Color.White;
		this.chkClipboard.SetIndeterminateImage(null);
		this.chkClipboard.SetDisabledCheckedImage(null);
		this.chkClipboard.SetDisabledUncheckedImage(null);
		this.chkClipboard.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkClipboard.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkClipboard.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkClipboard.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkClipboard.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkClipboard.SetGroupId(-1);
		this.chkClipboard.Location = new System.Drawing.Point(514, 144);
		this.chkClipboard.Margin = new System.Windows.Forms.Padding(0);
		this.chkClipboard.Name = "chkClipboard";
		this.chkClipboard.SetSwitchMode(false);
		this.chkClipboard.Size = new System.Drawing.Size(150, 23);
		this.chkClipboard.TabIndex = 84;
		this.chkClipboard.SetTextOffset(0);
		this.chkClipboard.Text = null;
		this.chkClipboard.SetTextColor(System.Drawing.Color.White);
		this.chkClipboard.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkTrillian
		// 
		this.chkTrillian.AutoSize = true;
		this.chkTrillian.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkTrillian.BackColor = System.Drawing.Color.Transparent;
		this.chkTrillian.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkTrillian.ForeColor = System.Drawing.Color.White;
		this.chkTrillian.SetIndeterminateImage(null);
		this.chkTrillian.SetDisabledCheckedImage(null);
		this.chkTrillian.SetDisabledUncheckedImage(null);
		this.chkTrillian.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkTrillian.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkTrillian.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkTrillian.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkTrillian.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkTrillian.SetGroupId(-1);
		this.chkTrillian.Location = new System.Drawing.Point(361, 133);
		this.chkTrillian.Margin = new System.Windows.Forms.Padding(0);
		this.chkTrillian.Name = "chkTrillian";
		this.chkTrillian.SetSwitchMode(false);
		this.chkTrillian.Size = new System.Drawing.Size(150, 23);
		this.chkTrillian.TabIndex = 83;
		this.chkTrillian.SetTextOffset(0);
		this.chkTrillian.Text = "Trillian*";
		this.chkTrillian.SetTextColor(System.Drawing.Color.White);
		this.chkTrillian.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkStartRunHist
		// 
		this.chkStartRunHist.AutoSize = true;
		this.chkStartRunHist.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkStartRunHist.BackColor = System.Drawing.Color.Transparent;
		this.chkStartRunHist.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkStartRunHist.ForeColor = System.Drawing.Color.White;
		this.chkStartRunHist.SetIndeterminateImage(null);
		this.chkStartRunHist.SetDisabledCheckedImage(null);
		this.chkStartRunHist.SetDisabledUncheckedImage(null);
		this.chkStartRunHist.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkStartRunHist.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkStartRunHist.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkStartRunHist.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkStartRunHist.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkStartRunHist.SetGroupId(-1);
		this.chkStartRunHist.Location = new System.Drawing.Point(514, 103);
		this.chkStartRunHist.Margin = new System.Windows.Forms.Padding(0);
		this.chkStartRunHist.Name = "chkStartRunHist";
		this.chkStartRunHist.SetSwitchMode(false);
		this.chkStartRunHist.Size = new System.Drawing.Size(150, 23);
		this.chkStartRunHist.TabIndex = 82;
		this.chkStartRunHist.SetTextOffset(0);
		this.chkStartRunHist.Text = null;
		this.chkStartRunHist.SetTextColor(System.Drawing.Color.White);
		this.chkStartRunHist.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkChromeUnP
		// 
		this.chkChromeUnP.AutoSize = true;
		this.chkChromeUnP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkChromeUnP.BackColor = System.Drawing.Color.Transparent;
		this.chkChromeUnP.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkChromeUnP.ForeColor = System.Drawing.Color.White;
		this.chkChromeUnP.SetIndeterminateImage(null);
		this.chkChromeUnP.SetDisabledCheckedImage(null);
		this.chkChromeUnP.SetDisabledUncheckedImage(null);
		this.chkChromeUnP.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkChromeUnP.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkChromeUnP.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkChromeUnP.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkChromeUnP.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkChromeUnP.SetGroupId(-1);
		this.chkChromeUnP.Location = new System.Drawing.Point(21, 85);
		this.chkChromeUnP.Margin = new System.Windows.Forms.Padding(0);
		this.chkChromeUnP.Name = "chkChromeUnP";
		this.chkChromeUnP.SetSwitchMode(false);
		this.chkChromeUnP.Size = new System.Drawing.Size(150, 23);
		this.chkChromeUnP.TabIndex = 81;
		this.chkChromeUnP.SetTextOffset(0);
		this.chkChromeUnP.Text = "Chrome*";
		this.chkChromeUnP.SetTextColor(System.Drawing.Color.White);
		this.chkChromeUnP.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkWindowsTmp
		// 
		this.chkWindowsTmp.AutoSize = true;
		this.chkWindowsTmp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkWindowsTmp.BackColor = System.Drawing.Color.Transparent;
		this.chkWindowsTmp.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkWindowsTmp.ForeColor = System.Drawing.Color.White;
		this.chkWindowsTmp.SetIndeterminateImage(null);
		this.chkWindowsTmp.SetDisabledCheckedImage(null);
		this.chkWindowsTmp.SetDisabledUncheckedImage(null);
		this.chkWindowsTmp.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkWindowsTmp.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkWindowsTmp.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkWindowsTmp.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkWindowsTmp.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkWindowsTmp.SetGroupId(-1);
		this.chkWindowsTmp.Location = new System.Drawing.Point(514, 61);
		this.chkWindowsTmp.Margin = new System.Windows.Forms.Padding(0);
		this.chkWindowsTmp.Name = "chkWindowsTmp";
		this.chkWindowsTmp.SetSwitchMode(false);
		this.chkWindowsTmp.Size = new System.Drawing.Size(150, 23);
		this.chkWindowsTmp.TabIndex = 80;
		this.chkWindowsTmp.SetTextOffset(0);
		this.chkWindowsTmp.Text = null;
		this.chkWindowsTmp.SetTextColor(System.Drawing.Color.White);
		this.chkWindowsTmp.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkYahoo
		// 
		this.chkYahoo.AutoSize = true;
		this.chkYahoo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkYahoo.BackColor = System.Drawing.Color.Transparent;
		this.chkYahoo.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkYahoo.ForeColor = System.Drawing.Color.White;
		this.chkYahoo.SetIndeterminateImage(null);
		this.chkYahoo.SetDisabledCheckedImage(null);
		this.chkYahoo.SetDisabledUncheckedImage(null);
		this.chkYahoo.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkYahoo.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkYahoo.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkYahoo.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkYahoo.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkYahoo.SetGroupId(-1);
		this.chkYahoo.Location = new System.Drawing.Point(361, 61);
		this.chkYahoo.Margin = new System.Windows.Forms.Padding(0);
		this.chkYahoo.Name = "chkYahoo";
		this.chkYahoo.SetSwitchMode(false);
		this.chkYahoo.Size = new System.Drawing.Size(150, 23);
		this.chkYahoo.TabIndex = 87;
		this.chkYahoo.SetTextOffset(0);
		this.chkYahoo.Text = "Yahoo*";
		this.chkYahoo.SetTextColor(System.Drawing.Color.White);
		this.chkYahoo.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkFirefoxProfile
		// 
		this.chkFirefoxProfile.AutoSize = true;
		this.chkFirefoxProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkFirefoxProfile.BackColor = System.Drawing.Color.Transparent;
		this.chkFirefoxProfile.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkFirefoxProfile.ForeColor = System.Drawing.Color.White;
		this.chkFirefoxProfile.SetIndeterminateImage(null);
		this.chkFirefoxProfile.SetDisabledCheckedImage(null);
		this.chkFirefoxProfile.SetDisabledUncheckedImage(null);
		this.chkFirefoxProfile.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkFirefoxProfile.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkFirefoxProfile.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkFirefoxProfile.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkFirefoxProfile.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkFirefoxProfile.SetGroupId(-1);
		this.chkFirefoxProfile.Location = new System.Drawing.Point(199, 61);
		this.chkFirefoxProfile.Margin = new System.Windows.Forms.Padding(0);
		this.chkFirefoxProfile.Name = "chkFirefoxProfile";
		this.chkFirefoxProfile.SetSwitchMode(false);
		this.chkFirefoxProfile.Size = new System.Drawing.Size(150, 23);
		this.chkFirefoxProfile.TabIndex = 78;
		this.chkFirefoxProfile.SetTextOffset(0);
		this.chkFirefoxProfile.Text = "Firefox*";
		this.chkFirefoxProfile.SetTextColor(System.Drawing.Color.White);
		this.chkFirefoxProfile.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkFirefoxCookies
		// 
		this.chkFirefoxCookies.AutoSize = true;
		this.chkFirefoxCookies.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkFirefoxCookies.BackColor = System.Drawing.Color.Transparent;
		this.chkFirefoxCookies.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkFirefoxCookies.ForeColor = System.Drawing.Color.White;
		this.chkFirefoxCookies.SetIndeterminateImage(null);
		this.chkFirefoxCookies.SetDisabledCheckedImage(null);
		this.chkFirefoxCookies.SetDisabledUncheckedImage(null);
		this.chkFirefoxCookies.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkFirefoxCookies.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkFirefoxCookies.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkFirefoxCookies.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkFirefoxCookies.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkFirefoxCookies.SetGroupId(-1);
		this.chkFirefoxCookies.Location = new System.Drawing.Point(199, 188);
		this.chkFirefoxCookies.Margin = new System.Windows.Forms.Padding(0);
		this.chkFirefoxCookies.Name = "chkFirefoxCookies";
		this.chkFirefoxCookies.SetSwitchMode(false);
		this.chkFirefoxCookies.Size = new System.Drawing.Size(150, 23);
		this.chkFirefoxCookies.TabIndex = 77;
		this.chkFirefoxCookies.SetTextOffset(0);
		this.chkFirefoxCookies.Text = "Firefox*";
		this.chkFirefoxCookies.SetTextColor(System.Drawing.Color.White);
		this.chkFirefoxCookies.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkFirefoxHist
		// 
		this.chkFirefoxHist.AutoSize = true;
		this.chkFirefoxHist.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkFirefoxHist.BackColor = System.Drawing.Color.Transparent;
		this.chkFirefoxHist.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkFirefoxHist.ForeColor = System.Drawing.Color.White;
		this.chkFirefoxHist.SetIndeterminateImage(null);
		this.chkFirefoxHist.SetDisabledCheckedImage(null);
		this.chkFirefoxHist.SetDisabledUncheckedImage(null);
		this.chkFirefoxHist.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkFirefoxHist.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkFirefoxHist.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkFirefoxHist.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkFirefoxHist.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkFirefoxHist.SetGroupId(-1);
		this.chkFirefoxHist.Location = new System.Drawing.Point(21, 188);
		this.chkFirefoxHist.Margin = new System.Windows.Forms.Padding(0);
		this.chkFirefoxHist.Name = "chkFirefoxHist";
		this.chkFirefoxHist.SetSwitchMode(false);
		this.chkFirefoxHist.Size = new System.Drawing.Size(150, 23);
		this.chkFirefoxHist.TabIndex = 76;
		this.chkFirefoxHist.SetTextOffset(0);
		this.chkFirefoxHist.Text = "Firefox*";
		this.chkFirefoxHist.SetTextColor(System.Drawing.Color.White);
		this.chkFirefoxHist.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkFirefoxUnP
		// 
		this.chkFirefoxUnP.AutoSize = true;
		this.chkFirefoxUnP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkFirefoxUnP.BackColor = System.Drawing.Color.Transparent;
		this.chkFirefoxUnP.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkFirefoxUnP.ForeColor = System.Drawing.Color.White;
		this.chkFirefoxUnP.SetIndeterminateImage(null);
		this.chkFirefoxUnP.SetDisabledCheckedImage(null);
		this.chkFirefoxUnP.SetDisabledUncheckedImage(null);
		this.chkFirefoxUnP.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkFirefoxUnP.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkFirefoxUnP.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkFirefoxUnP.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkFirefoxUnP.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkFirefoxUnP.SetGroupId(-1);
		this.chkFirefoxUnP.Location = new System.Drawing.Point(21, 61);
		this.chkFirefoxUnP.Margin = new System.Windows.Forms.Padding(0);
		this.chkFirefoxUnP.Name = "chkFirefoxUnP";
		this.chkFirefoxUnP.SetSwitchMode(false);
		this.chkFirefoxUnP.Size = new System.Drawing.Size(150, 23);
		this.chkFirefoxUnP.TabIndex = 75;
		this.chkFirefoxUnP.SetTextOffset(0);
		this.chkFirefoxUnP.Text = "Firefox*";
		this.chkFirefoxUnP.SetTextColor(System.Drawing.Color.White);
		this.chkFirefoxUnP.AddCheckedChanged(new System.EventHandler(this.UpdateParentOptions));
		// 
		// chkLocalTraceFiles
		// 
		this.chkLocalTraceFiles.AutoSize = true;
		this.chkLocalTraceFiles.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkLocalTraceFiles.BackColor = System.Drawing.Color.Transparent;
		this.chkLocalTraceFiles.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkLocalTraceFiles.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.chkLocalTraceFiles.ForeColor = System.Drawing.Color.White;
		this.chkLocalTraceFiles.SetIndeterminateImage(null);
		this.chkLocalTraceFiles.SetDisabledCheckedImage(null);
		this.chkLocalTraceFiles.SetDisabledUncheckedImage(null);
		this.chkLocalTraceFiles.SetCheckedImage(ImageResources.CheckboxCheck3());
		this.chkLocalTraceFiles.SetUncheckedImage(ImageResources.CheckboxUncheck3());
		this.chkLocalTraceFiles.SetPressedImage(ImageResources.CheckboxCheck3pressed());
		this.chkLocalTraceFiles.SetHoverCheckedImage(ImageResources.CheckboxCheck3hover());
		this.chkLocalTraceFiles.SetHoverUncheckedImage(ImageResources.CheckboxUncheck3hover());
		this.chkLocalTraceFiles.SetGroupId(-1);
		this.chkLocalTraceFiles.Location = new System.Drawing.Point(512, 19);
		this.chkLocalTraceFiles.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		this.chkLocalTraceFiles.Name = "chkLocalTraceFiles";
		this.chkLocalTraceFiles.SetSwitchMode(false);
		this.chkLocalTraceFiles.Size = new System.Drawing.Size(150, 23);
		this.chkLocalTraceFiles.TabIndex = 70;
		this.chkLocalTraceFiles.SetTextOffset(0);
		this.chkLocalTraceFiles.Text = null;
		this.chkLocalTraceFiles.SetTextColor(System.Drawing.Color.Yellow);
		this.chkLocalTraceFiles.AddCheckedChanged(new System.EventHandler(this.OnParentOptionChanged));
		// 
		// chkIMHistory
		// 
		this.chkIMHistory.AutoSize = true;
		this.chkIMHistory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkIMHistory.BackColor = System.Drawing.Color.Transparent;
		this.chkIMHistory.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkIMHistory.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.chkIMHistory.ForeColor = System.Drawing.Color.White;
		this.chkIMHistory.SetIndeterminateImage(null);
		this.chkIMHistory.SetDisabledCheckedImage(null);
		this.chkIMHistory.SetDisabledUncheckedImage(null);
		this.chkIMHistory.SetCheckedImage(ImageResources.CheckboxCheck3());
		this.chkIMHistory.SetUncheckedImage(ImageResources.CheckboxUncheck3());
		this.chkIMHistory.SetPressedImage(ImageResources.CheckboxCheck3pressed());
		this.chkIMHistory.SetHoverCheckedImage(ImageResources.CheckboxCheck3hover());
		this.chkIMHistory.SetHoverUncheckedImage(ImageResources.CheckboxUncheck3hover());
		this.chkIMHistory.SetGroupId(-1);
		this.chkIMHistory.Location = new System.Drawing.Point(359, 19);
		this.chkIMHistory.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		this.chkIMHistory.Name = "chkIMHistory";
		this.chkIMHistory.SetSwitchMode(false);
		this.chkIMHistory.Size = new System.Drawing.Size(150, 23);
		this.chkIMHistory.TabIndex = 71;
		this.chkIMHistory.SetTextOffset(0);
		this.chkIMHistory.Text = "IM History*";
		this.chkIMHistory.SetTextColor(System.Drawing.Color.Yellow);
		this.chkIMHistory.AddCheckedChanged(new System.EventHandler(this.OnParentOptionChanged));
		// 
		// chkCookies
		// 
		this.chkCookies.AutoSize = true;
		this.chkCookies.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkCookies.BackColor = System.Drawing.Color.Transparent;
		this.chkCookies.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkCookies.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.chkCookies.ForeColor = System.Drawing.Color.White;
		this.chkCookies.SetIndeterminateImage(null);
		this.chkCookies.SetDisabledCheckedImage(null);
		this.chkCookies.SetDisabledUncheckedImage(null);
		this.chkCookies.SetCheckedImage(ImageResources.CheckboxCheck3());
		this.chkCookies.SetUncheckedImage(ImageResources.CheckboxUncheck3());
		this.chkCookies.SetPressedImage(ImageResources.CheckboxCheck3pressed());
		this.chkCookies.SetHoverCheckedImage(ImageResources.CheckboxCheck3hover());
		this.chkCookies.SetHoverUncheckedImage(ImageResources.CheckboxUncheck3hover());
		this.chkCookies.SetGroupId(-1);
		this.chkCookies.Location = new System.Drawing.Point(197, 150);
		this.chkCookies.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		this.chkCookies.Name = "chkCookies";
		this.chkCookies.SetSwitchMode(false);
		this.chkCookies.Size = new System.Drawing.Size(150, 23);
		this.chkCookies.TabIndex = 74;
		this.chkCookies.SetTextOffset(0);
		this.chkCookies.Text = "Cookies*";
		this.chkCookies.SetTextColor(System.Drawing.Color.Yellow);
		this.chkCookies.AddCheckedChanged(new System.EventHandler(this.OnParentOptionChanged));
		// 
		// chkBrowserHistory
		// 
		this.chkBrowserHistory.AutoSize = true;
		this.chkBrowserHistory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkBrowserHistory.BackColor = System.Drawing.Color.Transparent;
		this.chkBrowserHistory.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkBrowserHistory.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.chkBrowserHistory.ForeColor = System.Drawing.Color.White;
		this.chkBrowserHistory.SetIndeterminateImage(null);
		this.chkBrowserHistory.SetDisabledCheckedImage(null);
		this.chkBrowserHistory.SetDisabledUncheckedImage(null);
		this.chkBrowserHistory.SetCheckedImage(ImageResources.CheckboxCheck3());
		this.chkBrowserHistory.SetUncheckedImage(ImageResources.CheckboxUncheck3());
		this.chkBrowserHistory.SetPressedImage(ImageResources.CheckboxCheck3pressed());
		this.chkBrowserHistory.SetHoverCheckedImage(ImageResources.CheckboxCheck3hover());
		this.chkBrowserHistory.SetHoverUncheckedImage(ImageResources.CheckboxUncheck3hover());
		this.chkBrowserHistory.SetGroupId(-1);
		this.chkBrowserHistory.Location = new System.Drawing.Point(19, 150);
		this.chkBrowserHistory.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		this.chkBrowserHistory.Name = "chkBrowserHistory";
		this.chkBrowserHistory.SetSwitchMode(false);
		this.chkBrowserHistory.Size = new System.Drawing.Size(150, 23);
		this.chkBrowserHistory.TabIndex = 73;
		this.chkBrowserHistory.SetTextOffset(0);
		this.chkBrowserHistory.Text = "Browser History*";
		this.chkBrowserHistory.SetTextColor(System.Drawing.Color.Yellow);
		this.chkBrowserHistory.AddCheckedChanged(new System.EventHandler(this.OnParentOptionChanged));
		// 
		// chkProfile
		// 
		this.chkProfile.AutoSize = true;
		this.chkProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkProfile.BackColor = System.Drawing.Color.Transparent;
		this.chkProfile.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkProfile.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.chkProfile.ForeColor = System.Drawing.Color.White;
		this.chkProfile.SetIndeterminateImage(null);
		this.chkProfile.SetDisabledCheckedImage(null);
		this.chkProfile.SetDisabledUncheckedImage(null);
		this.chkProfile.SetCheckedImage(ImageResources.CheckboxCheck3());
		this.chkProfile.SetUncheckedImage(ImageResources.CheckboxUncheck3());
		this.chkProfile.SetPressedImage(ImageResources.CheckboxCheck3pressed());
		this.chkProfile.SetHoverCheckedImage(ImageResources.CheckboxCheck3hover());
		this.chkProfile.SetHoverUncheckedImage(ImageResources.CheckboxUncheck3hover());
		this.chkProfile.SetGroupId(-1);
		this.chkProfile.Location = new System.Drawing.Point(197, 19);
		this.chkProfile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		this.chkProfile.Name = "chkProfile";
		this.chkProfile.SetSwitchMode(false);
		this.chkProfile.Size = new System.Drawing.Size(150, 23);
		this.chkProfile.TabIndex = 72;
		this.chkProfile.SetTextOffset(0);
		this.chkProfile.Text = "Profile*";
		this.chkProfile.SetTextColor(System.Drawing.Color.Yellow);
		this.chkProfile.AddCheckedChanged(new System.EventHandler(this.OnParentOptionChanged));
		// 
		// chkUserAndPassword
		// 
		this.chkUserAndPassword.AutoSize = true;
		this.chkUserAndPassword.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkUserAndPassword.BackColor = System.Drawing.Color.Transparent;
		this.chkUserAndPassword.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkUserAndPassword.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.chkUserAndPassword.ForeColor = System.Drawing.Color.White;
		this.chkUserAndPassword.SetIndeterminateImage(null);
		this.chkUserAndPassword.SetDisabledCheckedImage(null);
		this.chkUserAndPassword.SetDisabledUncheckedImage(null);
		this.chkUserAndPassword.SetCheckedImage(ImageResources.CheckboxCheck3());
		this.chkUserAndPassword.SetUncheckedImage(ImageResources.CheckboxUncheck3());
		this.chkUserAndPassword.SetPressedImage(ImageResources.CheckboxCheck3pressed());
		this.chkUserAndPassword.SetHoverCheckedImage(ImageResources.CheckboxCheck3hover());
		this.chkUserAndPassword.SetHoverUncheckedImage(ImageResources.CheckboxUncheck3hover());
		this.chkUserAndPassword.SetGroupId(-1);
		this.chkUserAndPassword.Location = new System.Drawing.Point(19, 19);
		this.chkUserAndPassword.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
		this.chkUserAndPassword.Name = "chkUserAndPassword";
		this.chkUserAndPassword.SetSwitchMode(false);
		this.chkUserAndPassword.Size = new System.Drawing.Size(150, 23);
		this.chkUserAndPassword.TabIndex = 69;
		this.chkUserAndPassword.SetTextOffset(0);
		this.chkUserAndPassword.Text = null;
		this.chkUserAndPassword.SetTextColor(System.Drawing.Color.Yellow);
		this.chkUserAndPassword.AddCheckedChanged(new System.EventHandler(this.OnParentOptionChanged));
		// 
		// pnlLogDetails
		// 
		this.pnlLogDetails.Controls.Add(this.listLog);
		this.pnlLogDetails.Controls.Add(this.btnClean);
		this.pnlLogDetails.Location = new System.Drawing.Point(13, 96);
		this.pnlLogDetails.Name = "pnlLogDetails";
		this.pnlLogDetails.Size = new System.Drawing.Size(873, 322);
		this.pnlLogDetails.TabIndex = 23;
		this.pnlLogDetails.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenSettings_MouseMove);
		// 
		// listLog
		// 
		this.listLog.AllowColumnResize = true;
		this.listLog.AllowMultiselect = false;
		this.listLog.AlternateBackground = System.Drawing.Color.DarkGreen;
		this.listLog.AlternatingColors = false;
		this.listLog.AutoHeight = false;
		this.listLog.BackColor = System.Drawing.Color.Transparent;
		this.listLog.BackgroundStretchToFit = true;
		this.listLog.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listLog.BorderStyle = System.Windows.Forms.FlatStyle.Flat;
		this.listLog.BorderWidth = 1;
		this.listLog.CheckBoxChecked = ImageResources.CheckboxCheck2();
		this.listLog.CheckBoxPenOffsetHorizontal = 0;
		this.listLog.CheckBoxUnchecked = ImageResources.CheckboxUncheck2();
		this.listLog.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck2disabled();
		this.listLog.CheckBoxUncheckedPen = null;
		GLColumn gLColumn6 = new GLColumn();
		gLColumn6.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		gLColumn6.Asteriks = false;
		gLColumn6.CheckBoxes = false;
		gLColumn6.CheckBoxInHeader = false;
		gLColumn6.Checked = false;
		gLColumn6.Enabled = false;
		gLColumn6.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		gLColumn6.MaxColumnWidth = 0;
		gLColumn6.MinimumColumnWidth = 0;
		gLColumn6.Name = "Column1";
		gLColumn6.NumericSort = false;
		gLColumn6.Text = "Column";
		gLColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		gLColumn6.Width = 160;
		GLColumn gLColumn7 = new GLColumn();
		gLColumn7.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		gLColumn7.Asteriks = false;
		gLColumn7.CheckBoxes = false;
		gLColumn7.CheckBoxInHeader = false;
		gLColumn7.Checked = false;
		gLColumn7.Enabled = false;
		gLColumn7.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		gLColumn7.MaxColumnWidth = 0;
		gLColumn7.MinimumColumnWidth = 0;
		gLColumn7.Name = "Column1x";
		gLColumn7.NumericSort = false;
		gLColumn7.Text = "Column";
		gLColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		gLColumn7.Width = 418;
		this.listLog.Columns.AddRange(new GLColumn[] {
        gLColumn6,
        gLColumn7});
		this.listLog.ControlStyle = GLControlStyles.SuperFlat;
		this.listLog.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.listLog.ForeColor = System.Drawing.Color.WhiteSmoke;
		this.listLog.FullRowSelect = true;
		this.listLog.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listLog.GridColorHorizontal = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listLog.GridLines = GLGridLines.gridBoth;
		this.listLog.GridLinesInHeader = true;
		this.listLog.GridLineStyle = GLGridLineStyles.gridNone;
		this.listLog.GridLineWidth = 1F;
		this.listLog.GridTypes = GLGridTypes.gridOnExists;
		this.listLog.HeaderContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		this.listLog.HeaderFont = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.listLog.HeaderHeight = 0;
		this.listLog.HeaderVisible = false;
		this.listLog.HeaderWordWrap = false;
		this.listLog.HideHorizontalScroll = false;
		this.listLog.HotColumnTracking = false;
		this.listLog.HotItemTracking = false;
		this.listLog.HotTrackingColor = System.Drawing.Color.LightGray;
		this.listLog.HoverEvents = false;
		this.listLog.HoverTime = 1;
		this.listLog.ImageColumnAccending = null;
		this.listLog.ImageColumnDescending = null;
		this.listLog.ImageList = null;
		this.listLog.ItemHeight = 24;
		this.listLog.ItemWordWrap = false;
		this.listLog.ListStates = ListStates.stateNone;
		this.listLog.Location = new System.Drawing.Point(138, 24);
		this.listLog.MinimalnaSirinaKolone = 0;
		this.listLog.Name = "listLog";
		this.listLog.RadioButton = false;
		this.listLog.RadioChecked = null;
		this.listLog.RadioUnchecked = null;
		this.listLog.RadioUncheckedDisabled = null;
		this.listLog.Selectable = true;
		this.listLog.SelectedTextColor = System.Drawing.Color.White;
		this.listLog.SelectionColor = System.Drawing.Color.SlateGray;
		this.listLog.ShowBorder = true;
		this.listLog.ShowFocusRect = false;
		this.listLog.Size = new System.Drawing.Size(597, 216);
		this.listLog.SortType = SortTypes.InsertionSort;
		this.listLog.SuperFlatClickedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listLog.SuperFlatHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listLog.TabIndex = 37;
		// 
		// btnClean
		// 
		this.btnClean.BackColor = System.Drawing.Color.Transparent;
		this.btnClean.SetHoverColorsEnabled(false);
		this.btnClean.Image = ImageResources.B2Normal();
		this.btnClean.SetDisabledImage(ImageResources.B3Disabled());
		this.btnClean.SetNormalImage(ImageResources.B2Normal());
		this.btnClean.SetCheckedImage(ImageResources.B2Pressed());
		this.btnClean.SetHoverImage(ImageResources.B2Hover());
		this.btnClean.SetChecked(false);
		this.btnClean.Location = new System.Drawing.Point(386, 273);
		this.btnClean.Name = "btnClean";
		this.btnClean.Size = new System.Drawing.Size(100, 30);
		this.btnClean.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.btnClean.TabIndex = 36;
		this.btnClean.TabStop = false;
		this.btnClean.Text = "Clean*";
		this.btnClean.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		this.btnClean.SetPressedTextColor(System.Drawing.Color.White);
		this.btnClean.SetTextColor(System.Drawing.Color.White);
		this.btnClean.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.btnClean.SetTextFont(new System.Drawing.Font("Trebuchet MS", 10F));
		this.btnClean.SetHoverTextColor(System.Drawing.Color.White);
		this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
		// 
		// pnlGeneral
		// 
		this.pnlGeneral.Controls.Add(this.chkHidePasswords);
		this.pnlGeneral.Controls.Add(this.chkPlaySounds);
		this.pnlGeneral.Controls.Add(this.chkRecetWebsiteLoginRecords);
		this.pnlGeneral.Controls.Add(this.btnResetMaster);
		this.pnlGeneral.Controls.Add(this.btnChangeMaster);
		this.pnlGeneral.Controls.Add(this.chkShowSplash);
		this.pnlGeneral.Controls.Add(this.chkDisableProductMessages);
		this.pnlGeneral.Controls.Add(this.btnCookies);
		this.pnlGeneral.Controls.Add(this.calendar);
		this.pnlGeneral.Controls.Add(this.listLang);
		this.pnlGeneral.Controls.Add(this.fpShowCookieWarning);
		this.pnlGeneral.Controls.Add(this.lFrom);
		this.pnlGeneral.Controls.Add(this.dtFrom);
		this.pnlGeneral.Controls.Add(this.btnApplyGeneral);
		this.pnlGeneral.Controls.Add(this.dtTo);
		this.pnlGeneral.Controls.Add(this.lTo);
		this.pnlGeneral.Controls.Add(this.cbLanguage);
		this.pnlGeneral.Controls.Add(this.chkCleanByDate);
		this.pnlGeneral.Controls.Add(this.chkAutoCleanNewCookies);
		this.pnlGeneral.Controls.Add(this.chkShowPasswordPopup);
		this.pnlGeneral.Controls.Add(this.chkStartScanAfterStartup);
		this.pnlGeneral.Controls.Add(this.chkAutoCheckForUpdates);
		this.pnlGeneral.Controls.Add(this.chkMinimizeAfterCleaning);
		this.pnlGeneral.Controls.Add(this.chkRunAtStartup);
		this.pnlGeneral.Controls.Add(this.lLanguage);
		this.pnlGeneral.Controls.Add(this.chkCleanAllData);
		this.pnlGeneral.Location = new System.Drawing.Point(13, 99);
		this.pnlGeneral.Name = "pnlGeneral";
		this.pnlGeneral.Size = new System.Drawing.Size(873, 322);
		this.pnlGeneral.TabIndex = 23;
		this.pnlGeneral.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenSettings_MouseMove);
		// 
		// chkHidePasswords
		// 
		this.chkHidePasswords.AutoSize = true;
		this.chkHidePasswords.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkHidePasswords.BackColor = System.Drawing.Color.Transparent;
		this.chkHidePasswords.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkHidePasswords.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkHidePasswords.SetIndeterminateImage(null);
		this.chkHidePasswords.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkHidePasswords.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkHidePasswords.SetCheckedImage(ImageResources.SwitchOn());
		this.chkHidePasswords.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkHidePasswords.SetPressedImage(null);
		this.chkHidePasswords.SetHoverCheckedImage(null);
		this.chkHidePasswords.SetHoverUncheckedImage(null);
		this.chkHidePasswords.SetGroupId(-1);
		this.chkHidePasswords.Location = new System.Drawing.Point(139, 239);
		this.chkHidePasswords.Margin = new System.Windows.Forms.Padding(0);
		this.chkHidePasswords.Name = "chkHidePasswords";
		this.chkHidePasswords.SetSwitchMode(true);
		this.chkHidePasswords.Size = new System.Drawing.Size(153, 23);
		this.chkHidePasswords.TabIndex = 78;
		this.chkHidePasswords.SetTextOffset(0);
		this.chkHidePasswords.Text = "Hide Passwords*";
		this.chkHidePasswords.SetTextColor(System.Drawing.Color.White);
		this.chkHidePasswords.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// chkPlaySounds
		// 
		this.chkPlaySounds.AutoSize = true;
		this.chkPlaySounds.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkPlaySounds.BackColor = System.Drawing.Color.Transparent;
		this.chkPlaySounds.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkPlaySounds.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkPlaySounds.SetIndeterminateImage(null);
		this.chkPlaySounds.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkPlaySounds.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkPlaySounds.SetCheckedImage(ImageResources.SwitchOn());
		this.chkPlaySounds.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkPlaySounds.SetPressedImage(null);
		this.chkPlaySounds.SetHoverCheckedImage(null);
		this.chkPlaySounds.SetHoverUncheckedImage(null);
		this.chkPlaySounds.SetGroupId(-1);
		this.chkPlaySounds.Location = new System.Drawing.Point(139, 260);
		this.chkPlaySounds.Margin = new System.Windows.Forms.Padding(0);
		this.chkPlaySounds.Name = "chkPlaySounds";
		this.chkPlaySounds.SetSwitchMode(true);
		this.chkPlaySounds.Size = new System.Drawing.Size(150, 23);
		this.chkPlaySounds.TabIndex = 59;
		this.chkPlaySounds.SetTextOffset(0);
		this.chkPlaySounds.Text = "Play sounds*";
		this.chkPlaySounds.SetTextColor(System.Drawing.Color.White);
		this.chkPlaySounds.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// chkRecetWebsiteLoginRecords
		// 
		this.chkRecetWebsiteLoginRecords.AutoSize = true;
		this.chkRecetWebsiteLoginRecords.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkRecetWebsiteLoginRecords.BackColor = System.Drawing.Color.Transparent;
		this.chkRecetWebsiteLoginRecords.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkRecetWebsiteLoginRecords.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkRecetWebsiteLoginRecords.SetIndeterminateImage(null);
		this.chkRecetWebsiteLoginRecords.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkRecetWebsiteLoginRecords.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkRecetWebsiteLoginRecords.SetCheckedImage(ImageResources.SwitchOn());
		this.chkRecetWebsiteLoginRecords.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkRecetWebsiteLoginRecords.SetPressedImage(null);
		this.chkRecetWebsiteLoginRecords.SetHoverCheckedImage(null);
		this.chkRecetWebsiteLoginRecords.SetHoverUncheckedImage(null);
		this.chkRecetWebsiteLoginRecords.SetGroupId(-1);
		this.chkRecetWebsiteLoginRecords.Location = new System.Drawing.Point(139, 167);
		this.chkRecetWebsiteLoginRecords.Margin = new System.Windows.Forms.Padding(0);
		this.chkRecetWebsiteLoginRecords.Name = "chkRecetWebsiteLoginRecords";
		this.chkRecetWebsiteLoginRecords.SetSwitchMode(true);
		this.chkRecetWebsiteLoginRecords.Size = new System.Drawing.Size(230, 23);
		this.chkRecetWebsiteLoginRecords.TabIndex = 82;
		this.chkRecetWebsiteLoginRecords.SetTextOffset(0);
		this.chkRecetWebsiteLoginRecords.Text = "Recent website login records*";
		this.chkRecetWebsiteLoginRecords.SetTextColor(System.Drawing.Color.White);
		this.chkRecetWebsiteLoginRecords.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// btnResetMaster
		// 
		this.btnResetMaster.BackColor = System.Drawing.Color.Transparent;
		this.btnResetMaster.SetHoverColorsEnabled(false);
		this.btnResetMaster.Image = ImageResources.B3Normal();
		this.btnResetMaster.SetDisabledImage(ImageResources.B3Disabled());
		this.btnResetMaster.SetNormalImage(ImageResources.B3Normal());
		this.btnResetMaster.SetCheckedImage(ImageResources.B3Pressed());
		this.btnResetMaster.SetHoverImage(ImageResources.B3Hover());
		this.btnResetMaster.SetChecked(false);
		this.btnResetMaster.Location = new System.Drawing.Point(574, 228);
		this.btnResetMaster.Name = "btnResetMaster";
		this.btnResetMaster.Size = new System.Drawing.Size(170, 30);
		this.btnResetMaster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.btnResetMaster.TabIndex = 81;
		this.btnResetMaster.TabStop = false;
		this.btnResetMaster.Text = "Reset Master Password*";
		this.btnResetMaster.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		this.btnResetMaster.SetPressedTextColor(System.Drawing.Color.White);
		this.btnResetMaster.SetTextColor(System.Drawing.Color.White);
		this.btnResetMaster.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.btnResetMaster.SetTextFont(new System.Drawing.Font("Trebuchet MS", 10F));
		this.btnResetMaster.SetHoverTextColor(System.Drawing.Color.White);
		this.btnResetMaster.Click += new System.EventHandler(this.btnResetMaster_Click);
		// 
		// btnChangeMaster
		// 
		this.btnChangeMaster.BackColor = System.Drawing.Color.Transparent;
		this.btnChangeMaster.SetHoverColorsEnabled(false);
		this.btnChangeMaster.Image = ImageResources.B3Normal();
		this.btnChangeMaster.SetDisabledImage(ImageResources.B3Disabled());
		this.btnChangeMaster.SetNormalImage(ImageResources.B3Normal());
		this.btnChangeMaster.SetCheckedImage(ImageResources.B3Pressed());
		this.btnChangeMaster.SetHoverImage(ImageResources.B3Hover());
		this.btnChangeMaster.SetChecked(false);
		this.btnChangeMaster.Location = new System.Drawing.Point(574, 178);
		this.btnChangeMaster.Name = "btnChangeMaster";
		this.btnChangeMaster.Size = new System.Drawing.Size(170, 30);
		this.btnChangeMaster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.btnChangeMaster.TabIndex = 80;
		this.btnChangeMaster.TabStop = false;
		this.btnChangeMaster.Text = "Change Master Password*";
		this.btnChangeMaster.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		this.btnChangeMaster.SetPressedTextColor(System.Drawing.Color.White);
		this.btnChangeMaster.SetTextColor(System.Drawing.Color.White);
		this.btnChangeMaster.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.btnChangeMaster.SetTextFont(new System.Drawing.Font("Trebuchet MS", 10F));
		this.btnChangeMaster.SetHoverTextColor(System.Drawing.Color.White);
		this.btnChangeMaster.Click += new System.EventHandler(this.btnChangeMaster_Click);
		// 
		// chkShowSplash
		// 
		this.chkShowSplash.AutoSize = true;
		this.chkShowSplash.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkShowSplash.BackColor = System.Drawing.Color.Transparent;
		this.chkShowSplash.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkShowSplash.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkShowSplash.SetIndeterminateImage(null);
		this.chkShowSplash.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkShowSplash.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkShowSplash.SetCheckedImage(ImageResources.SwitchOn());
		this.chkShowSplash.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkShowSplash.SetPressedImage(null);
		this.chkShowSplash.SetHoverCheckedImage(null);
		this.chkShowSplash.SetHoverUncheckedImage(null);
		this.chkShowSplash.SetGroupId(-1);
		this.chkShowSplash.Location = new System.Drawing.Point(139, 215);
		this.chkShowSplash.Margin = new System.Windows.Forms.Padding(0);
		this.chkShowSplash.Name = "chkShowSplash";
		this.chkShowSplash.SetSwitchMode(true);
		this.chkShowSplash.Size = new System.Drawing.Size(250, 23);
		this.chkShowSplash.TabIndex = 79;
		this.chkShowSplash.SetTextOffset(0);
		this.chkShowSplash.Text = "Disable scan results notification*";
		this.chkShowSplash.SetTextColor(System.Drawing.Color.White);
		this.chkShowSplash.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// chkDisableProductMessages
		// 
		this.chkDisableProductMessages.AutoSize = true;
		this.chkDisableProductMessages.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkDisableProductMessages.BackColor = System.Drawing.Color.Transparent;
		this.chkDisableProductMessages.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkDisableProductMessages.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkDisableProductMessages.SetIndeterminateImage(null);
		this.chkDisableProductMessages.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkDisableProductMessages.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkDisableProductMessages.SetCheckedImage(ImageResources.SwitchOn());
		this.chkDisableProductMessages.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkDisableProductMessages.SetPressedImage(null);
		this.chkDisableProductMessages.SetHoverCheckedImage(null);
		this.chkDisableProductMessages.SetHoverUncheckedImage(null);
		this.chkDisableProductMessages.SetGroupId(-1);
		this.chkDisableProductMessages.Location = new System.Drawing.Point(139, 218);
		this.chkDisableProductMessages.Margin = new System.Windows.Forms.Padding(0);
		this.chkDisableProductMessages.Name = "chkDisableProductMessages";
		this.chkDisableProductMessages.SetSwitchMode(true);
		this.chkDisableProductMessages.Size = new System.Drawing.Size(214, 23);
		this.chkDisableProductMessages.TabIndex = 78;
		this.chkDisableProductMessages.SetTextOffset(0);
		this.chkDisableProductMessages.Text = "Disable product messages*";
		this.chkDisableProductMessages.SetTextColor(System.Drawing.Color.White);
		this.chkDisableProductMessages.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// btnCookies
		// 
		this.btnCookies.Location = new System.Drawing.Point(773, 17);
		this.btnCookies.Name = "btnCookies";
		this.btnCookies.Size = new System.Drawing.Size(75, 23);
		this.btnCookies.TabIndex = 77;
		this.btnCookies.Text = "Cookies...";
		this.btnCookies.UseVisualStyleBackColor = true;
		this.btnCookies.Visible = false;
		this.btnCookies.Click += new System.EventHandler(this.btnCookies_Click);
		// 
		// calendar
		// 
		this.calendar.GetActiveMonth().SetMonth(7);
		this.calendar.GetActiveMonth().SetYear(2015);
		this.calendar.SetBorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.SetCulture(new System.Globalization.CultureInfo("en-US"));
		this.calendar.GetFooter().SetBackColor1(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetFooter().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetFooter().SetFont(new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.calendar.GetFooter().SetDisplayMode(CalendarDisplayMode.Gradient);
		this.calendar.GetFooter().SetTextColor(System.Drawing.Color.White);
		this.calendar.GetHeader().SetBackColor1(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetHeader().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetHeader().SetFont(new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.calendar.GetHeader().SetCellStyle(CalendarCellStyle.Gradient);
		this.calendar.GetHeader().SetShowArrows(false);
		this.calendar.GetHeader().SetTextColor(System.Drawing.Color.White);
		this.calendar.SetImageList(null);
		this.calendar.Location = new System.Drawing.Point(0, 0);
		this.calendar.SetMaxDate(System.DateTime.MaxValue);
		this.calendar.SetMinDate(new System.DateTime(2005, 7, 2, 22, 17, 49, 695));
		this.calendar.GetMonthStyle().SetBackgroundImage(null);
		this.calendar.GetMonthStyle().GetColors().SetBackColor1(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetMonthStyle().GetColors().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetMonthStyle().GetColors().GetSelectedColors().SetBackColor(System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetMonthStyle().GetColors().GetSelectedColors().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetMonthStyle().GetColors().GetSelectedColors().SetTextColor(System.Drawing.Color.White);
		this.calendar.GetMonthStyle().GetColors().GetSelectedColors().SetDateTextColor(System.Drawing.Color.White);
		this.calendar.GetMonthStyle().GetColors().GetFocusColors().SetBackColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetMonthStyle().GetColors().GetFocusColors().SetBorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetMonthStyle().GetColors().GetFocusColors().SetTextColor(System.Drawing.Color.White);
		this.calendar.GetMonthStyle().GetColors().GetFocusColors().SetDateTextColor(System.Drawing.Color.White);
		this.calendar.GetMonthStyle().GetColors().GetPressedColors().SetBackColor(System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetMonthStyle().GetColors().GetPressedColors().SetBorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetMonthStyle().GetColors().GetPressedColors().SetTextColor(System.Drawing.Color.White);
		this.calendar.GetMonthStyle().GetColors().GetPressedColors().SetDateTextColor(System.Drawing.Color.White);
		this.calendar.GetMonthStyle().GetColors().GetTrailingColors().SetBorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetMonthStyle().GetColors().GetTrailingColors().SetBackColor(System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetMonthStyle().GetColors().GetTrailingColors().SetTextColor(System.Drawing.Color.White);
		this.calendar.GetMonthStyle().GetColors().GetTrailingColors().SetDateTextColor(System.Drawing.Color.White);
		this.calendar.GetMonthStyle().SetDateFont(new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.calendar.GetMonthStyle().GetPadding().SetHorizontal(0);
		this.calendar.GetMonthStyle().GetPadding().SetVertical(0);
		this.calendar.GetMonthStyle().SetTextFont(new System.Drawing.Font("Microsoft Sans Serif", 8.25F));
		this.calendar.GetMonthStyle().GetTransparency().SetBackground(40);
		this.calendar.GetMonthStyle().GetTransparency().SetText(220);
		this.calendar.Name = "calendar";
		this.calendar.SetSizeMode(CalendarSizeMode.Normal);
		this.calendar.Size = new System.Drawing.Size(220, 153);
		this.calendar.TabIndex = 53;
		this.calendar.TabStop = false;
		this.calendar.SetTextColor(System.Drawing.Color.White);
		this.calendar.Visible = false;
		this.calendar.GetWeekdays().SetBackColor1(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetWeekdays().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetWeekdays().SetBorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetWeekdays().SetFont(new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.calendar.GetWeekdays().SetTextColor(System.Drawing.Color.Silver);
		this.calendar.GetWeeknumbers().SetBackColor1(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetWeeknumbers().SetBackColor2(System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240))))));
		this.calendar.GetWeeknumbers().SetBorderColor(System.Drawing.Color.White);
		this.calendar.GetWeeknumbers().SetFont(new System.Drawing.Font("Microsoft Sans Serif", 8.25F));
		this.calendar.GetWeeknumbers().SetTextColor(System.Drawing.Color.Silver);
		this.calendar.AddDaySelectedHandler(new CalendarSelectionHandler(this.OnDateValueChanged));
		this.calendar.Leave += new System.EventHandler(this.listLang_Leave);
		// 
		// listLang
		// 
		this.listLang.AllowColumnResize = true;
		this.listLang.AllowMultiselect = false;
		this.listLang.AlternateBackground = System.Drawing.Color.DarkGreen;
		this.listLang.AlternatingColors = false;
		this.listLang.AutoHeight = false;
		this.listLang.BackColor = System.Drawing.Color.Transparent;
		this.listLang.BackgroundStretchToFit = true;
		this.listLang.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listLang.BorderStyle = System.Windows.Forms.FlatStyle.Flat;
		this.listLang.BorderWidth = 1;
		this.listLang.CheckBoxChecked = ImageResources.CheckboxCheck2();
		this.listLang.CheckBoxPenOffsetHorizontal = 0;
		this.listLang.CheckBoxUnchecked = ImageResources.CheckboxUncheck2();
		this.listLang.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck2Disabled();
		this.listLang.CheckBoxUncheckedPen = null;
		GLColumn gLColumn8 = new GLColumn();
		gLColumn8.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		gLColumn8.Asteriks = false;
		gLColumn8.CheckBoxes = false;
		gLColumn8.CheckBoxInHeader = false;
		gLColumn8.Checked = false;
		gLColumn8.Enabled = false;
		gLColumn8.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		gLColumn8.MaxColumnWidth = 0;
		gLColumn8.MinimumColumnWidth = 0;
		gLColumn8.Name = "ColumnLang";
		gLColumn8.NumericSort = false;
		gLColumn8.Text = "Column";
		gLColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		gLColumn8.Width = 199;
		this.listLang.Columns.AddRange(new GLColumn[] {
        gLColumn8});
		this.listLang.ControlStyle = GLControlStyles.SuperFlat;
		this.listLang.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.listLang.ForeColor = System.Drawing.Color.WhiteSmoke;
		this.listLang.FullRowSelect = true;
		this.listLang.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listLang.GridColorHorizontal = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listLang.GridLines = GLGridLines.gridBoth;
		this.listLang.GridLinesInHeader = true;
		this.listLang.GridLineStyle = GLGridLineStyles.gridNone;
		this.listLang.GridLineWidth = 1F;
		this.listLang.GridTypes = GLGridTypes.gridOnExists;
		this.listLang.HeaderContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		this.listLang.HeaderFont = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.listLang.HeaderHeight = 0;
		this.listLang.HeaderVisible = false;
		this.listLang.HeaderWordWrap = false;
		this.listLang.HideHorizontalScroll = false;
		this.listLang.HotColumnTracking = false;
		this.listLang.HotItemTracking = true;
		this.listLang.HotTrackingColor = System.Drawing.Color.LightGray;
		this.listLang.HoverEvents = false;
		this.listLang.HoverTime = 1;
		this.listLang.ImageColumnAccending = null;
		this.listLang.ImageColumnDescending = null;
		this.listLang.ImageList = null;
		this.listLang.ItemHeight = 24;
		this.listLang.ItemWordWrap = false;
		this.listLang.ListStates = ListStates.stateNone;
		this.listLang.Location = new System.Drawing.Point(754, 174);
		this.listLang.MinimalnaSirinaKolone = 0;
		this.listLang.Name = "listLang";
		this.listLang.RadioButton = false;
		this.listLang.RadioChecked = null;
		this.listLang.RadioUnchecked = null;
		this.listLang.RadioUncheckedDisabled = null;
		this.listLang.Selectable = true;
		this.listLang.SelectedTextColor = System.Drawing.Color.White;
		this.listLang.SelectionColor = System.Drawing.Color.SlateGray;
		this.listLang.ShowBorder = true;
		this.listLang.ShowFocusRect = false;
		this.listLang.Size = new System.Drawing.Size(210, 144);
		this.listLang.SortType = SortTypes.InsertionSort;
		this.listLang.SuperFlatClickedColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listLang.SuperFlatHeaderColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.listLang.TabIndex = 69;
		this.listLang.Click += new System.EventHandler(this.listLang_Click);
		this.listLang.Leave += new System.EventHandler(this.listLang_Leave);
		// 
		// fpShowCookieWarning
		// 
		this.fpShowCookieWarning.AutoSize = true;
		this.fpShowCookieWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.fpShowCookieWarning.Controls.Add(this.chkShowCookieWarning);
		this.fpShowCookieWarning.Controls.Add(this.numHours);
		this.fpShowCookieWarning.Location = new System.Drawing.Point(139, 143);
		this.fpShowCookieWarning.Name = "fpShowCookieWarning";
		this.fpShowCookieWarning.Size = new System.Drawing.Size(327, 26);
		this.fpShowCookieWarning.TabIndex = 76;
		// 
		// chkShowCookieWarning
		// 
		this.chkShowCookieWarning.AutoSize = true;
		this.chkShowCookieWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkShowCookieWarning.BackColor = System.Drawing.Color.Transparent;
		this.chkShowCookieWarning.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkShowCookieWarning.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkShowCookieWarning.SetIndeterminateImage(null);
		this.chkShowCookieWarning.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkShowCookieWarning.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkShowCookieWarning.SetCheckedImage(ImageResources.SwitchOn());
		this.chkShowCookieWarning.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkShowCookieWarning.SetPressedImage(null);
		this.chkShowCookieWarning.SetHoverCheckedImage(null);
		this.chkShowCookieWarning.SetHoverUncheckedImage(null);
		this.chkShowCookieWarning.SetGroupId(-1);
		this.chkShowCookieWarning.Location = new System.Drawing.Point(0, 0);
		this.chkShowCookieWarning.Margin = new System.Windows.Forms.Padding(0);
		this.chkShowCookieWarning.Name = "chkShowCookieWarning";
		this.chkShowCookieWarning.SetSwitchMode(true);
		this.chkShowCookieWarning.Size = new System.Drawing.Size(272, 23);
		this.chkShowCookieWarning.TabIndex = 58;
		this.chkShowCookieWarning.SetTextOffset(0);
		this.chkShowCookieWarning.Text = "Show cookie warning every (hours):*";
		this.chkShowCookieWarning.SetTextColor(System.Drawing.Color.White);
		this.chkShowCookieWarning.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// numHours
		// 
		this.numHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.numHours.Location = new System.Drawing.Point(275, 3);
		this.numHours.Maximum = new decimal(new int[] {
        48,
        0,
        0,
        0});
		this.numHours.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
		this.numHours.Name = "numHours";
		this.numHours.ReadOnly = true;
		this.numHours.Size = new System.Drawing.Size(49, 20);
		this.numHours.TabIndex = 71;
		this.numHours.Value = new decimal(new int[] {
        24,
        0,
        0,
        0});
		this.numHours.ValueChanged += new System.EventHandler(this.numHours_ValueChanged);
		// 
		// lFrom
		// 
		this.lFrom.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lFrom.ForeColor = System.Drawing.Color.White;
		this.lFrom.Location = new System.Drawing.Point(354, 230);
		this.lFrom.Name = "lFrom";
		this.lFrom.Size = new System.Drawing.Size(144, 23);
		this.lFrom.TabIndex = 74;
		this.lFrom.Text = "From:*";
		this.lFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.lFrom.Visible = false;
		// 
		// dtFrom
		// 
		this.dtFrom.BackColor = System.Drawing.Color.Transparent;
		this.dtFrom.SetDropdown(this.calendar);
		this.dtFrom.SetDate(new System.DateTime(2015, 7, 29, 14, 36, 22, 501));
		this.dtFrom.Location = new System.Drawing.Point(508, 228);
		this.dtFrom.Name = "dtFrom";
		this.dtFrom.SetDateOnly(true);
		this.dtFrom.Size = new System.Drawing.Size(230, 27);
		this.dtFrom.TabIndex = 73;
		this.dtFrom.Visible = false;
		// 
		// btnApplyGeneral
		// 
		this.btnApplyGeneral.BackColor = System.Drawing.Color.Transparent;
		this.btnApplyGeneral.SetHoverColorsEnabled(false);
		this.btnApplyGeneral.Image = ImageResources.B3Normal();
		this.btnApplyGeneral.SetDisabledImage(ImageResources.B3Disabled());
		this.btnApplyGeneral.SetNormalImage(ImageResources.B3Normal());
		this.btnApplyGeneral.SetCheckedImage(ImageResources.B3Pressed());
		this.btnApplyGeneral.SetHoverImage(ImageResources.B3Hover());
		this.btnApplyGeneral.SetChecked(false);
		this.btnApplyGeneral.Location = new System.Drawing.Point(398, 289);
		this.btnApplyGeneral.Name = "btnApplyGeneral";
		this.btnApplyGeneral.Size = new System.Drawing.Size(100, 30);
		this.btnApplyGeneral.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.btnApplyGeneral.TabIndex = 63;
		this.btnApplyGeneral.TabStop = false;
		this.btnApplyGeneral.Text = "Apply*";
		this.btnApplyGeneral.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		this.btnApplyGeneral.SetPressedTextColor(System.Drawing.Color.White);
		this.btnApplyGeneral.SetTextColor(System.Drawing.Color.White);
		this.btnApplyGeneral.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
		this.btnApplyGeneral.SetTextFont(new System.Drawing.Font("Trebuchet MS", 10F));
		this.btnApplyGeneral.SetHoverTextColor(System.Drawing.Color.White);
		this.btnApplyGeneral.Click += new System.EventHandler(this.btnApplyGeneral_Click);
		// 
		// dtTo
		// 
		this.dtTo.BackColor = System.Drawing.Color.Transparent;
		this.dtTo.SetDropdown(this.calendar);
		this.dtTo.SetDate(new System.DateTime(2015, 7, 29, 14, 36, 22, 501));
		this.dtTo.Location = new System.Drawing.Point(508, 265);
		this.dtTo.Name = "dtTo";
		this.dtTo.SetDateOnly(true);
		this.dtTo.Size = new System.Drawing.Size(230, 27);
		this.dtTo.TabIndex = 72;
		this.dtTo.Visible = false;
		// 
		// lTo
		// 
		this.lTo.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lTo.ForeColor = System.Drawing.Color.White;
		this.lTo.Location = new System.Drawing.Point(354, 267);
		this.lTo.Name = "lTo";
		this.lTo.Size = new System.Drawing.Size(144, 23);
		this.lTo.TabIndex = 75;
		this.lTo.Text = "To:*";
		this.lTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.lTo.Visible = false;
		// 
		// cbLanguage
		// 
		this.cbLanguage.BackColor = System.Drawing.Color.Transparent;
		this.cbLanguage.SetList(this.listLang);
		this.cbLanguage.Location = new System.Drawing.Point(528, 17);
		this.cbLanguage.Name = "cbLanguage";
		this.cbLanguage.Size = new System.Drawing.Size(210, 27);
		this.cbLanguage.TabIndex = 70;
		// 
		// chkCleanByDate
		// 
		this.chkCleanByDate.AutoSize = true;
		this.chkCleanByDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkCleanByDate.BackColor = System.Drawing.Color.Transparent;
		this.chkCleanByDate.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkCleanByDate.ForeColor = System.Drawing.Color.White;
		this.chkCleanByDate.SetDisabledColor(System.Drawing.Color.WhiteSmoke);
		this.chkCleanByDate.SetIndeterminateImage(null);
		this.chkCleanByDate.SetDisabledCheckedImage(null);
		this.chkCleanByDate.SetDisabledUncheckedImage(null);
		this.chkCleanByDate.SetCheckedImage(ImageResources.RadioCheck());
		this.chkCleanByDate.SetUncheckedImage(ImageResources.RadioUncheck());
		this.chkCleanByDate.SetPressedImage(ImageResources.RadioCheckPressed());
		this.chkCleanByDate.SetHoverCheckedImage(ImageResources.RadioCheckHover());
		this.chkCleanByDate.SetHoverUncheckedImage(ImageResources.RadioUncheckHover());
		this.chkCleanByDate.SetGroupId(-1);
		this.chkCleanByDate.Location = new System.Drawing.Point(141, 269);
		this.chkCleanByDate.Margin = new System.Windows.Forms.Padding(0);
		this.chkCleanByDate.Name = "chkCleanByDate";
		this.chkCleanByDate.SetSwitchMode(false);
		this.chkCleanByDate.Size = new System.Drawing.Size(150, 23);
		this.chkCleanByDate.TabIndex = 62;
		this.chkCleanByDate.SetTextOffset(0);
		this.chkCleanByDate.Text = "Clean by date*";
		this.chkCleanByDate.SetTextColor(System.Drawing.Color.White);
		this.chkCleanByDate.Visible = false;
		this.chkCleanByDate.AddCheckedChanged(new System.EventHandler(this.UpdateDateControlsVisibility));
		// 
		// chkAutoCleanNewCookies
		// 
		this.chkAutoCleanNewCookies.AutoSize = true;
		this.chkAutoCleanNewCookies.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkAutoCleanNewCookies.BackColor = System.Drawing.Color.Transparent;
		this.chkAutoCleanNewCookies.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkAutoCleanNewCookies.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkAutoCleanNewCookies.SetIndeterminateImage(null);
		this.chkAutoCleanNewCookies.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkAutoCleanNewCookies.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkAutoCleanNewCookies.SetCheckedImage(ImageResources.SwitchOn());
		this.chkAutoCleanNewCookies.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkAutoCleanNewCookies.SetPressedImage(null);
		this.chkAutoCleanNewCookies.SetHoverCheckedImage(null);
		this.chkAutoCleanNewCookies.SetHoverUncheckedImage(null);
		this.chkAutoCleanNewCookies.SetGroupId(-1);
		this.chkAutoCleanNewCookies.Location = new System.Drawing.Point(139, 191);
		this.chkAutoCleanNewCookies.Margin = new System.Windows.Forms.Padding(0);
		this.chkAutoCleanNewCookies.Name = "chkAutoCleanNewCookies";
		this.chkAutoCleanNewCookies.SetSwitchMode(true);
		this.chkAutoCleanNewCookies.Size = new System.Drawing.Size(268, 23);
		this.chkAutoCleanNewCookies.TabIndex = 59;
		this.chkAutoCleanNewCookies.SetTextOffset(0);
		this.chkAutoCleanNewCookies.Text = "Automatically clean all new cookies*";
		this.chkAutoCleanNewCookies.SetTextColor(System.Drawing.Color.White);
		this.chkAutoCleanNewCookies.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// chkShowPasswordPopup
		// 
		this.chkShowPasswordPopup.AutoSize = true;
		this.chkShowPasswordPopup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkShowPasswordPopup.BackColor = System.Drawing.Color.Transparent;
		this.chkShowPasswordPopup.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkShowPasswordPopup.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkShowPasswordPopup.SetIndeterminateImage(null);
		this.chkShowPasswordPopup.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkShowPasswordPopup.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkShowPasswordPopup.SetCheckedImage(ImageResources.SwitchOn());
		this.chkShowPasswordPopup.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkShowPasswordPopup.SetPressedImage(null);
		this.chkShowPasswordPopup.SetHoverCheckedImage(null);
		this.chkShowPasswordPopup.SetHoverUncheckedImage(null);
		this.chkShowPasswordPopup.SetGroupId(-1);
		this.chkShowPasswordPopup.Location = new System.Drawing.Point(139, 121);
		this.chkShowPasswordPopup.Margin = new System.Windows.Forms.Padding(0);
		this.chkShowPasswordPopup.Name = "chkShowPasswordPopup";
		this.chkShowPasswordPopup.SetSwitchMode(true);
		this.chkShowPasswordPopup.Size = new System.Drawing.Size(316, 23);
		this.chkShowPasswordPopup.TabIndex = 57;
		this.chkShowPasswordPopup.SetTextOffset(0);
		this.chkShowPasswordPopup.Text = "Show popup on adding password in browser*";
		this.chkShowPasswordPopup.SetTextColor(System.Drawing.Color.White);
		this.chkShowPasswordPopup.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// chkStartScanAfterStartup
		// 
		this.chkStartScanAfterStartup.AutoSize = true;
		this.chkStartScanAfterStartup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkStartScanAfterStartup.BackColor = System.Drawing.Color.Transparent;
		this.chkStartScanAfterStartup.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkStartScanAfterStartup.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkStartScanAfterStartup.SetIndeterminateImage(null);
		this.chkStartScanAfterStartup.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkStartScanAfterStartup.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkStartScanAfterStartup.SetCheckedImage(ImageResources.SwitchOn());
		this.chkStartScanAfterStartup.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkStartScanAfterStartup.SetPressedImage(null);
		this.chkStartScanAfterStartup.SetHoverCheckedImage(null);
		this.chkStartScanAfterStartup.SetHoverUncheckedImage(null);
		this.chkStartScanAfterStartup.SetGroupId(-1);
		this.chkStartScanAfterStartup.Location = new System.Drawing.Point(139, 97);
		this.chkStartScanAfterStartup.Margin = new System.Windows.Forms.Padding(0);
		this.chkStartScanAfterStartup.Name = "chkStartScanAfterStartup";
		this.chkStartScanAfterStartup.SetSwitchMode(true);
		this.chkStartScanAfterStartup.Size = new System.Drawing.Size(328, 23);
		this.chkStartScanAfterStartup.TabIndex = 56;
		this.chkStartScanAfterStartup.SetTextOffset(0);
		this.chkStartScanAfterStartup.Text = "Start scan automatically after system startup*";
		this.chkStartScanAfterStartup.SetTextColor(System.Drawing.Color.White);
		this.chkStartScanAfterStartup.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// chkAutoCheckForUpdates
		// 
		this.chkAutoCheckForUpdates.AutoSize = true;
		this.chkAutoCheckForUpdates.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkAutoCheckForUpdates.BackColor = System.Drawing.Color.Transparent;
		this.chkAutoCheckForUpdates.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkAutoCheckForUpdates.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkAutoCheckForUpdates.SetIndeterminateImage(null);
		this.chkAutoCheckForUpdates.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkAutoCheckForUpdates.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkAutoCheckForUpdates.SetCheckedImage(ImageResources.SwitchOn());
		this.chkAutoCheckForUpdates.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkAutoCheckForUpdates.SetPressedImage(null);
		this.chkAutoCheckForUpdates.SetHoverCheckedImage(null);
		this.chkAutoCheckForUpdates.SetHoverUncheckedImage(null);
		this.chkAutoCheckForUpdates.SetGroupId(-1);
		this.chkAutoCheckForUpdates.Location = new System.Drawing.Point(139, 73);
		this.chkAutoCheckForUpdates.Margin = new System.Windows.Forms.Padding(0);
		this.chkAutoCheckForUpdates.Name = "chkAutoCheckForUpdates";
		this.chkAutoCheckForUpdates.SetSwitchMode(true);
		this.chkAutoCheckForUpdates.Size = new System.Drawing.Size(245, 23);
		this.chkAutoCheckForUpdates.TabIndex = 55;
		this.chkAutoCheckForUpdates.SetTextOffset(0);
		this.chkAutoCheckForUpdates.Text = "Check for update automatically*";
		this.chkAutoCheckForUpdates.SetTextColor(System.Drawing.Color.White);
		this.chkAutoCheckForUpdates.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// chkMinimizeAfterCleaning
		// 
		this.chkMinimizeAfterCleaning.AutoSize = true;
		this.chkMinimizeAfterCleaning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkMinimizeAfterCleaning.BackColor = System.Drawing.Color.Transparent;
		this.chkMinimizeAfterCleaning.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkMinimizeAfterCleaning.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkMinimizeAfterCleaning.SetIndeterminateImage(null);
		this.chkMinimizeAfterCleaning.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkMinimizeAfterCleaning.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkMinimizeAfterCleaning.SetCheckedImage(ImageResources.SwitchOn());
		this.chkMinimizeAfterCleaning.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkMinimizeAfterCleaning.SetPressedImage(null);
		this.chkMinimizeAfterCleaning.SetHoverCheckedImage(null);
		this.chkMinimizeAfterCleaning.SetHoverUncheckedImage(null);
		this.chkMinimizeAfterCleaning.SetGroupId(-1);
		this.chkMinimizeAfterCleaning.Location = new System.Drawing.Point(139, 49);
		this.chkMinimizeAfterCleaning.Margin = new System.Windows.Forms.Padding(0);
		this.chkMinimizeAfterCleaning.Name = "chkMinimizeAfterCleaning";
		this.chkMinimizeAfterCleaning.SetSwitchMode(true);
		this.chkMinimizeAfterCleaning.Size = new System.Drawing.Size(244, 23);
		this.chkMinimizeAfterCleaning.TabIndex = 60;
		this.chkMinimizeAfterCleaning.SetTextOffset(0);
		this.chkMinimizeAfterCleaning.Text = "Minimize to tray after cleaning*";
		this.chkMinimizeAfterCleaning.SetTextColor(System.Drawing.Color.White);
		this.chkMinimizeAfterCleaning.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// chkRunAtStartup
		// 
		this.chkRunAtStartup.AutoSize = true;
		this.chkRunAtStartup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkRunAtStartup.BackColor = System.Drawing.Color.Transparent;
		this.chkRunAtStartup.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkRunAtStartup.SetDisabledColor(System.Drawing.Color.DarkGray);
		this.chkRunAtStartup.SetIndeterminateImage(null);
		this.chkRunAtStartup.SetDisabledCheckedImage(ImageResources.SwitchOnDisabled());
		this.chkRunAtStartup.SetDisabledUncheckedImage(ImageResources.SwitchOffDisabled());
		this.chkRunAtStartup.SetCheckedImage(ImageResources.SwitchOn());
		this.chkRunAtStartup.SetUncheckedImage(ImageResources.SwitchOff());
		this.chkRunAtStartup.SetPressedImage(null);
		this.chkRunAtStartup.SetHoverCheckedImage(null);
		this.chkRunAtStartup.SetHoverUncheckedImage(null);
		this.chkRunAtStartup.SetGroupId(-1);
		this.chkRunAtStartup.Location = new System.Drawing.Point(139, 25);
		this.chkRunAtStartup.Margin = new System.Windows.Forms.Padding(0);
		this.chkRunAtStartup.Name = "chkRunAtStartup";
		this.chkRunAtStartup.SetSwitchMode(true);
		this.chkRunAtStartup.Size = new System.Drawing.Size(192, 23);
		this.chkRunAtStartup.TabIndex = 54;
		this.chkRunAtStartup.SetTextOffset(0);
		this.chkRunAtStartup.Text = "Run at system startup*";
		this.chkRunAtStartup.SetTextColor(System.Drawing.Color.White);
		this.chkRunAtStartup.AddCheckedChanged(new System.EventHandler(this.OnSettingsChanged));
		// 
		// lLanguage
		// 
		this.lLanguage.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lLanguage.ForeColor = System.Drawing.Color.White;
		this.lLanguage.Location = new System.Drawing.Point(600, 45);
		this.lLanguage.Name = "lLanguage";
		this.lLanguage.Size = new System.Drawing.Size(144, 23);
		this.lLanguage.TabIndex = 67;
		this.lLanguage.Text = "Language*";
		this.lLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.lLanguage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenSettings_MouseMove);
		// 
		// chkCleanAllData
		// 
		this.chkCleanAllData.AutoSize = true;
		this.chkCleanAllData.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkCleanAllData.BackColor = System.Drawing.Color.Transparent;
		this.chkCleanAllData.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkCleanAllData.SetChecked(true);
		this.chkCleanAllData.ForeColor = System.Drawing.Color.White;
		this.chkCleanAllData.SetDisabledColor(System.Drawing.Color.WhiteSmoke);
		this.chkCleanAllData.SetIndeterminateImage(null);
		this.chkCleanAllData.SetDisabledCheckedImage(null);
		this.chkCleanAllData.SetDisabledUncheckedImage(null);
		this.chkCleanAllData.SetCheckedImage(ImageResources.RadioCheck());
		this.chkCleanAllData.SetUncheckedImage(ImageResources.RadioUncheck());
		this.chkCleanAllData.SetPressedImage(ImageResources.RadioCheckPressed());
		this.chkCleanAllData.SetHoverCheckedImage(ImageResources.RadioCheckHover());
		this.chkCleanAllData.SetHoverUncheckedImage(ImageResources.RadioUncheckHover());
		this.chkCleanAllData.SetGroupId(-1);
		this.chkCleanAllData.Location = new System.Drawing.Point(141, 232);
		this.chkCleanAllData.Margin = new System.Windows.Forms.Padding(0);
		this.chkCleanAllData.Name = "chkCleanAllData";
		this.chkCleanAllData.SetSwitchMode(false);
		this.chkCleanAllData.Size = new System.Drawing.Size(150, 23);
		this.chkCleanAllData.TabIndex = 61;
		this.chkCleanAllData.SetTextOffset(0);
		this.chkCleanAllData.Text = "Clean all data*";
		this.chkCleanAllData.SetTextColor(System.Drawing.Color.White);
		this.chkCleanAllData.Visible = false;
		// 
		// ScreenSettings
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
		this.Controls.Add(this.rbScheduler);
		this.Controls.Add(this.rbLog);
		this.Controls.Add(this.rbScanAreas);
		this.Controls.Add(this.rbGeneral);
		this.Controls.Add(this.pnlDetails);
		this.Controls.Add(this.pnlScheduler2);
		this.Controls.Add(this.pnlScheduler1);
		this.Controls.Add(this.pnlScanAreas);
		this.Controls.Add(this.pnlLogDetails);
		this.Controls.Add(this.pnlGeneral);
		this.DoubleBuffered = true;
		this.Name = "ScreenSettings";
		this.Size = new System.Drawing.Size(900, 430);
		this.VisibleChanged += new System.EventHandler(this.ScreenSettings_VisibleChanged);
		this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenSettings_MouseMove);
		this.pnlDetails.ResumeLayout(false);
		this.transparentTableLayoutPanel1.ResumeLayout(false);
		this.transparentTableLayoutPanel1.PerformLayout();
		this.transparentFlowPanelGlavni.ResumeLayout(false);
		this.transparentFlowPanelGlavni.PerformLayout();
		this.fpTollFree.ResumeLayout(false);
		this.fpTollFree.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pb24h)).EndInit();
		this.transparentFlowPanelOffer.ResumeLayout(false);
		this.transparentFlowPanelOffer.PerformLayout();
		this.pnlScheduler2.ResumeLayout(false);
		this.pnlScheduler2.PerformLayout();
		this.pnlPass.ResumeLayout(false);
		this.pnlName.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.btnGoBack)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.btnApplySchd)).EndInit();
		this.pnlScheduler1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.btnAddSchd)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.btnRemoveSchd)).EndInit();
		this.pnlScanAreas.ResumeLayout(false);
		this.pnlScanAreas.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.btnApply)).EndInit();
		this.pnlLogDetails.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.btnClean)).EndInit();
		this.pnlGeneral.ResumeLayout(false);
		this.pnlGeneral.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.btnResetMaster)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.btnChangeMaster)).EndInit();
		this.fpShowCookieWarning.ResumeLayout(false);
		this.fpShowCookieWarning.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.numHours)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.btnApplyGeneral)).EndInit();
		this.ResumeLayout(false);
	}
}
