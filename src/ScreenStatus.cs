/*
 * Shows a home screen of six category tiles, each bound to a group of scanners from the main
 * window's privacy engine, with a toggle that follows the saved scan settings. LoadScreen fills in
 * the localized texts and label color. LoadScanners reads the engine and the last scan result
 * through the main window, so SetMainWindow has to be called first. After the first LoadScanners,
 * the counts are recomputed and summed into the total label each time the control becomes visible.
 * The scan and session buttons pass their clicks on to the main window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Perpetuum;
using SecretumDominum;

/// <summary>
/// The home screen: a tile per category with its issue count and scan toggle, the scan button and
/// the browser session switch.
/// </summary>
public sealed class ScreenStatus : UserControl, IScreenHost
{
    private MainWindow mainWindow;
    /// <summary>
    /// Set by the first LoadScanners. It keeps click handlers from being attached twice and stops
    /// refreshes on visibility before the tiles have scanners.
    /// </summary>
    private bool scannersLoaded;
    private IContainer components;
    private Label lbTitle;
    private Label lbMessage;
    private Label lbIssues;
    private Label lbLastScan;
    private StatusField sfUserPass;
    private StatusField sfProfile;
    private StatusField sfBrowserHist;
    private StatusField sfImHist;
    private StatusField sfCookies;
    private StatusField sfLocal;
    private ImageButton btnScan;
    private ImageButton btnSession;

    public ScreenStatus()
    {
        InitializeComponent();
    }

    public MainWindow GetMainWindow()
    {
        return mainWindow;
    }

    public void SetMainWindow(MainWindow value)
    {
        mainWindow = value;
    }

    public void LoadScreen()
    {
        lbTitle.Text = Strings.StatusTitleText();
        lbMessage.Text = Strings.StatusMessageText();
        sfUserPass.SetTitle(Strings.SettingsUserPasswordLabel());
        sfProfile.SetTitle(Strings.ProfilesLabel());
        sfBrowserHist.SetTitle(Strings.SettingsBrowserLabel());
        sfImHist.SetTitle(Strings.SettingsImHistoryLabel());
        sfCookies.SetTitle(Strings.CookiesCategory());
        sfLocal.SetTitle(Strings.SettingsLocalTraceFilesLabel());
        btnScan.Text = Strings.ScanNowButton();
        lbTitle.ForeColor = lbMessage.ForeColor = lbIssues.ForeColor = lbLastScan.ForeColor = ThemeColors.color_0;
    }

    private StatusField[] GetFields()
    {
        return new StatusField[] { sfUserPass, sfProfile, sfBrowserHist, sfImHist, sfCookies, sfLocal };
    }

    /// <summary>
    /// Binds each tile to its scanners and sets its toggle from the saved scan areas.
    /// </summary>
    public void LoadScanners()
    {
        PrivacyEngine engine = GetMainWindow().GetPrivacyEngine();
        sfUserPass.SetScanners(engine.UserPassScanners);
        sfProfile.SetScanners(engine.ProfileScanners);
        sfBrowserHist.SetScanners(engine.BrowserHistoryScanners);
        sfImHist.SetScanners(engine.ImHistScanners);
        sfCookies.SetScanners(engine.CookieScanners);
        sfLocal.SetScanners(engine.LocalScanners);
        // A tile's toggle is on if any one of its per-source settings is on. For example, with
        // only ScanFirefoxCookies true, the cookies tile is still enabled.
        sfUserPass.SetScanEnabled(LocalSettings.ScanChromeUserPass || LocalSettings.ScanFirefoxUserPass || LocalSettings.ScanIeUserPass);
        sfProfile.SetScanEnabled(LocalSettings.ScanChromeProfiles || LocalSettings.ScanFirefoxProfiles || LocalSettings.ScanIeProfiles);
        sfBrowserHist.SetScanEnabled(LocalSettings.ScanChrome || LocalSettings.ScanFirefox || LocalSettings.ScanIe);
        sfImHist.SetScanEnabled(LocalSettings.ScanYahoo || LocalSettings.ScanSkype || LocalSettings.ScanIcq || LocalSettings.ScanTrillian || LocalSettings.ScanOoVoo);
        sfCookies.SetScanEnabled(LocalSettings.ScanChromeCookies || LocalSettings.ScanFirefoxCookies || LocalSettings.ScanIeCookies);
        sfLocal.SetScanEnabled(LocalSettings.ScanWinTemp || LocalSettings.ScanStartRun || LocalSettings.ScanClipboard || LocalSettings.ScanDocHistory || LocalSettings.ScanPaintRecent || LocalSettings.ScanMediaRecent || LocalSettings.ScanWordpadRecent || LocalSettings.ScanBrokenShorts || LocalSettings.ScanFileHist || LocalSettings.ScanRecycle);
        // Only the first call styles the tiles and attaches click handlers. Later calls rebind the
        // scanners and refresh without adding handlers again.
        if (!scannersLoaded)
        {
            foreach (StatusField field in GetFields())
            {
                field.SetIssueColor(ThemeColors.color_13);
                field.AttachClickHandler();
            }
            scannersLoaded = true;
        }
        RefreshCounts();
    }

    private void RefreshCounts()
    {
        int total = 0;
        foreach (StatusField field in GetFields())
        {
            // A tile without scanners is skipped, so it keeps its earlier count and adds nothing
            // to the total.
            if (field.GetScanners() != null)
            {
                // -1 marks a disabled tile, and Math.Max keeps it out of the sum. Tile counts of
                // 3, -1 and 5 give a total of 8.
                field.SetIssueCount(field.IsScanEnabled() ? field.CalculateTotalCount() : -1);
                total += Math.Max(0, field.GetIssueCount());
            }
        }
        SetIssueCount(total);
        SetLastScanDate(GetMainWindow().GetLastScanResult().ScanDate);
    }

    /// <summary>
    /// Shows the total of issues found.
    /// </summary>
    public void SetIssueCount(int count)
    {
        lbIssues.Text = Strings.TotalIssuesLabel() + ": " + count;
    }

    /// <summary>
    /// Shows when the last scan ran; a zero date means never.
    /// </summary>
    public void SetLastScanDate(DateTime date)
    {
        // Zero ticks is the default DateTime. Any other date is shown in the general short date
        // and time format of the current culture.
        lbLastScan.Text = Strings.LastScanLabel() + ": " + (date.Ticks == 0 ? Strings.NeverLabel() : date.ToString("g"));
    }

    public void RefreshProfiles()
    {
        // Only the profile tile is recomputed here. The total label keeps its previous sum.
        sfProfile.SetIssueCount(sfProfile.IsScanEnabled() ? sfProfile.CalculateTotalCount() : -1);
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
        base.OnVisibleChanged(e);
        // The scannersLoaded check stops a refresh before LoadScanners has bound the tiles and the
        // main window has been read.
        if (Visible && scannersLoaded)
        {
            RefreshCounts();
        }
    }

    public void SetSessionButtonImage(bool sessionActive, bool enabled)
    {
        // The normal and disabled images are both picked from sessionActive, so the switch shows
        // the right state even while disabled. Invalidate repaints it with the new images.
        btnSession.SetNormalImage(sessionActive ? ImageResources.SwitchOn() : ImageResources.SwitchOff());
        btnSession.SetDisabledImage(sessionActive ? ImageResources.SwitchOnDisabled() : ImageResources.SwitchOffDisabled());
        btnSession.Text = sessionActive ? Strings.RadarOnText() : Strings.RadarOffText();
        btnSession.Enabled = enabled;
        btnSession.Invalidate();
    }

    public void btnSession_Click(object sender, EventArgs e)
    {
        GetMainWindow().OnSwitchSession(sender, e);
    }

    private void btnScan_Click(object sender, EventArgs e)
    {
        GetMainWindow().cmiStartScan_Click(sender, e);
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
    /// Every tile shares y 110 and a 120x230 size. The x values passed in step by 130, from 60 to
    /// 710, which leaves 10 pixels between tiles.
    /// </summary>
    private static StatusField CreateField(string name, string tag, int x)
    {
        StatusField field = new StatusField();
        field.BackColor = Color.Transparent;
        field.Location = new Point(x, 110);
        field.Name = name;
        field.Size = new Size(120, 230);
        field.Tag = tag;
        return field;
    }

    /// <summary>
    /// BeginInit/EndInit bracket the image buttons' setup, and SuspendLayout holds layout until all
    /// the controls are added.
    /// </summary>
    private void InitializeComponent()
    {
        lbTitle = new Label();
        lbMessage = new Label();
        lbIssues = new Label();
        lbLastScan = new Label();
        sfUserPass = CreateField("sfUserPass", "UserPassword", 60);
        sfProfile = CreateField("sfProfile", "Profile", 190);
        sfBrowserHist = CreateField("sfBrowserHist", "BrowserHistory", 320);
        sfImHist = CreateField("sfImHist", "IMHistory", 450);
        sfCookies = CreateField("sfCookies", "Cookies", 580);
        sfLocal = CreateField("sfLocal", "LocalTraceFiles", 710);
        btnScan = new ImageButton();
        btnSession = new ImageButton();
        ((ISupportInitialize)btnScan).BeginInit();
        ((ISupportInitialize)btnSession).BeginInit();
        SuspendLayout();
        // 
        // lbTitle
        // 
        lbTitle.BackColor = Color.Transparent;
        lbTitle.Font = new Font("Trebuchet MS", 16F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbTitle.Location = new Point(60, 20);
        lbTitle.Name = "lbTitle";
        lbTitle.Size = new Size(780, 30);
        // 
        // lbMessage
        // 
        lbMessage.BackColor = Color.Transparent;
        lbMessage.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbMessage.Location = new Point(60, 55);
        lbMessage.Name = "lbMessage";
        lbMessage.Size = new Size(780, 40);
        // 
        // lbIssues
        // 
        lbIssues.BackColor = Color.Transparent;
        lbIssues.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lbIssues.Location = new Point(60, 360);
        lbIssues.Name = "lbIssues";
        lbIssues.Size = new Size(300, 20);
        // 
        // lbLastScan
        // 
        lbLastScan.BackColor = Color.Transparent;
        lbLastScan.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbLastScan.Location = new Point(60, 382);
        lbLastScan.Name = "lbLastScan";
        lbLastScan.Size = new Size(300, 20);
        // 
        // btnScan
        // 
        btnScan.BackColor = Color.Transparent;
        btnScan.Cursor = Cursors.Hand;
        btnScan.SetNormalImage(ImageResources.B10Normal());
        btnScan.SetHoverImage(ImageResources.B10Hover());
        btnScan.SetCheckedImage(ImageResources.B10Pressed());
        btnScan.SetDisabledImage(ImageResources.B3Disabled());
        btnScan.Location = new Point(385, 360);
        btnScan.Name = "btnScan";
        btnScan.Size = new Size(130, 40);
        btnScan.SizeMode = PictureBoxSizeMode.StretchImage;
        btnScan.SetTextAlignment(ContentAlignment.MiddleCenter);
        btnScan.SetTextColor(Color.White);
        btnScan.SetTextFont(new Font("Trebuchet MS", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0));
        btnScan.Click += btnScan_Click;
        // 
        // btnSession
        // 
        btnSession.BackColor = Color.Transparent;
        btnSession.Cursor = Cursors.Hand;
        btnSession.SetNormalImage(ImageResources.SwitchOff());
        btnSession.Location = new Point(710, 365);
        btnSession.Name = "btnSession";
        btnSession.Size = new Size(130, 30);
        btnSession.SizeMode = PictureBoxSizeMode.StretchImage;
        btnSession.SetTextAlignment(ContentAlignment.MiddleCenter);
        btnSession.SetTextColor(Color.White);
        btnSession.Click += btnSession_Click;
        // 
        // ScreenStatus
        // 
        BackColor = Color.Transparent;
        Controls.Add(lbTitle);
        Controls.Add(lbMessage);
        Controls.Add(lbIssues);
        Controls.Add(lbLastScan);
        Controls.Add(sfUserPass);
        Controls.Add(sfProfile);
        Controls.Add(sfBrowserHist);
        Controls.Add(sfImHist);
        Controls.Add(sfCookies);
        Controls.Add(sfLocal);
        Controls.Add(btnScan);
        Controls.Add(btnSession);
        Name = "ScreenStatus";
        Size = new Size(900, 430);
        ((ISupportInitialize)btnScan).EndInit();
        ((ISupportInitialize)btnSession).EndInit();
        ResumeLayout(false);
    }
}
