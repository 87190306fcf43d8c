/*
 * Sets up a settings screen for a cleaning tool as a user control. The constructor puts localized
 * text from Strings on the General, Scan Areas, Scheduler and Log tabs and on their controls. It
 * then changes fonts, visibility and DPI-scaled positions based on the current culture, the
 * Windows version and whether a bundled notifier file exists. Language choices come from two
 * parallel arrays that are joined into a code-to-name dictionary and listed in listLang. Related
 * check boxes are put into CheckBoxGroup instances, and several labels hold their check box in Tag
 * so they can share one click handler.
 */
using SecretumDominum;
using DalleTec.UI.ListView;
using Setup;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public sealed partial class ScreenSettings : UserControl, IScreenHost, ILocalizable
{
    /// <summary>
    /// Created in the constructor right after InitializeComponent, so it is null before then.
    /// </summary>
    private System.Windows.Forms.ToolTip HelpToolTip;

    /// <summary>
    /// Display names, matched by index to LanguageCodes. The order matters because the constructor
    /// treats the last entry specially and adds it to listLang only on Vista and later.
    /// </summary>
    private string[] LanguageNames = new string[]
    {
        "English",
        "Français",
        "Español",
        "Deutsch",
        "Norsk",
        "Dansk",
        "Nederlands",
        "Suomi",
        "Svenska",
        "Italiano",
        "العربية",
        "Русский",
        "Português",
        "日本語"
    };

    /// <summary>
    /// Language codes, paired with LanguageNames by position. The constructor reads one code for
    /// every name, so this array must be at least as long as LanguageNames or it throws
    /// IndexOutOfRangeException. A repeated code makes Dictionary.Add throw ArgumentException.
    /// </summary>
    private string[] LanguageCodes = new string[]
    {
        "en",
        "fr",
        "es",
        "de",
        "no",
        "da",
        "nl",
        "se-FI",
        "sv",
        "it",
         "ar",
         "ru",
         "pt",
         "ja"
    };

    /// <summary>
    /// Filled once in the constructor, mapping a code to its display name, for example "de" to
    /// "Deutsch".
    /// </summary>
    private System.Collections.Generic.Dictionary<string, string> LanguageLookup = new System.Collections.Generic.Dictionary<string, string>();

    private bool IsLoaded;

    private bool IsDirty;

    private string PendingStatus;
    private IContainer ComponentContainer;
    private System.Windows.Forms.RadioButton rbLog;
    private System.Windows.Forms.RadioButton rbScanAreas;
    private System.Windows.Forms.RadioButton rbGeneral;
    private System.Windows.Forms.RadioButton rbScheduler;
    private BackgroundPanel pnlGeneral;
    private BackgroundPanel pnlScanAreas;
    private BackgroundPanel pnlLogDetails;
    private BackgroundPanel pnlScheduler1;
    private BackgroundPanel pnlScheduler2;
    private GlacialList listLang;
    private CalendarControl calendar;
    private System.Windows.Forms.NumericUpDown numHours;
    private TransparentCombo cbLanguage;
    private System.Windows.Forms.Label lLanguage;
    private ImageButton btnApplyGeneral;
    private CustomCheckBox chkCleanByDate;
    private CustomCheckBox chkCleanAllData;
    private CustomCheckBox chkAutoCleanNewCookies;
    private CustomCheckBox chkShowCookieWarning;
    private CustomCheckBox chkShowPasswordPopup;
    private CustomCheckBox chkStartScanAfterStartup;
    private CustomCheckBox chkAutoCheckForUpdates;
    private CustomCheckBox chkMinimizeAfterCleaning;
    private CustomCheckBox chkRunAtStartup;
    private System.Windows.Forms.Label lWordPadRecent;
    private System.Windows.Forms.Label lMediaPlayerRecent;
    private System.Windows.Forms.Label lDocsHist;
    private System.Windows.Forms.Label lStartRunHist;
    private System.Windows.Forms.Label lWinTmpFiles;
    private ImageButton btnApply;
    private CustomCheckBox chkICQ;
    private CustomCheckBox chkIeCookies;
    private CustomCheckBox chkIeHist;
    private CustomCheckBox chkOoVoo;
    private CustomCheckBox chkIeUnP;
    private CustomCheckBox chkSkype;
    private CustomCheckBox chkChromeProfile;
    private CustomCheckBox chkWordPadRecent;
    private CustomCheckBox chkChromeCookies;
    private CustomCheckBox chkMediaPlayerRecent;
    private CustomCheckBox chkChromeHist;
    private CustomCheckBox chkDocumentsHist;
    private CustomCheckBox chkPaintRecent;
    private CustomCheckBox chkRecycleBin;
    private CustomCheckBox chkFileHist;
    private CustomCheckBox chkBrokenShorts;
    private CustomCheckBox chkClipboard;
    private CustomCheckBox chkTrillian;
    private CustomCheckBox chkStartRunHist;
    private CustomCheckBox chkChromeUnP;
    private CustomCheckBox chkWindowsTmp;
    private CustomCheckBox chkYahoo;
    private CustomCheckBox chkFirefoxProfile;
    private CustomCheckBox chkFirefoxCookies;
    private CustomCheckBox chkFirefoxHist;
    private CustomCheckBox chkFirefoxUnP;
    private CustomCheckBox chkLocalTraceFiles;
    private CustomCheckBox chkIMHistory;
    private CustomCheckBox chkCookies;
    private CustomCheckBox chkBrowserHistory;
    private CustomCheckBox chkProfile;
    private CustomCheckBox chkUserAndPassword;
    private GlacialList listLog;
    private ImageButton btnClean;
    private ImageButton btnAddSchd;
    private ImageButton btnRemoveSchd;
    private GlacialList listScheduler;
    private TransparentDateTime dtSchdOn;
    private TransparentCombo cbUser;
    private CustomCheckBox chkRunWhether;
    private CustomCheckBox chkMonthly;
    private CustomCheckBox chkWeekly;
    private CustomCheckBox chkDaily;
    private CustomCheckBox chkOnce;
    private CustomCheckBox chkOnlyLogin;
    private ImageButton btnGoBack;
    private CustomCheckBox chkSchdBrowserHist;
    private CustomCheckBox chkSchdImHist;
    private CustomCheckBox chkSchdLocalTraceFiles;
    private CustomCheckBox chkSchdPasswords;
    private ImageButton btnApplySchd;
    private System.Windows.Forms.Label lOn;
    private System.Windows.Forms.Label lAt;
    private System.Windows.Forms.Label lClean;
    private System.Windows.Forms.Label lRunTask;
    private System.Windows.Forms.Label lSecurityOptions;
    private System.Windows.Forms.Label lWithPassword;
    private System.Windows.Forms.Label lRunAs;
    private System.Windows.Forms.Label lTaskName;
    private CalendarControl calendarSchd;
    /// <summary>
    /// Static readonly, so it is built once for the type by joining Helper.DocumentsFolder and
    /// "tasks.txt".
    /// </summary>
    private static readonly string TasksFilePath = Path.Combine(Helper.DocumentsFolder, "tasks.txt");
    private GlacialList listSchd;
    private System.Windows.Forms.Label lFrom;
    private TransparentDateTime dtFrom;
    private TransparentDateTime dtTo;
    private System.Windows.Forms.Label lTo;
    private CustomCheckBox chkPlaySounds;
    private CustomCheckBox chkSchdProfiles;
    private CustomCheckBox chkSchdCookies;
    private BackgroundPanel pnlPass;
    private TextInput txtPassword;
    private BackgroundPanel pnlName;
    private TextInput txtName;
    private TransparentFlowPanel fpShowCookieWarning;
    private System.Windows.Forms.Label lUserPass;
    private System.Windows.Forms.Label lLocalTraceFiles;
    private System.Windows.Forms.Label lBrokenShortcuts;
    private System.Windows.Forms.Label lPaintRecent;
    private BackgroundPanel pnlDetails;
    private System.Windows.Forms.Label lClipboard;
    public System.Windows.Forms.Button btnCookies;
    /// <summary>
    /// The constructor fills these three groups: gclass10_0 holds the Once/Daily/Weekly/Monthly
    /// boxes, gclass10_1 holds the login-mode pair, and gclass10_2 holds clean-all versus
    /// clean-by-date.
    /// </summary>
    private CheckBoxGroup gclass10_0 = new CheckBoxGroup();
    private CheckBoxGroup gclass10_1 = new CheckBoxGroup();
    private CheckBoxGroup gclass10_2 = new CheckBoxGroup();
    private Cdtpicker dtSchdAt;
    private TransparentTableLayout transparentTableLayoutPanel1;
    private TransparentFlowPanel transparentFlowPanelGlavni;
    private TransparentFlowPanel fpTollFree;
    private System.Windows.Forms.PictureBox pb24h;
    private System.Windows.Forms.Label lTollFree;
    private TransparentFlowPanel transparentFlowPanelOffer;
    private System.Windows.Forms.Label lbOffer;
    private CustomCheckBox chkHidePasswords;
    private CustomCheckBox chkShowSplash;
    private CustomCheckBox chkDisableProductMessages;
    private ImageButton btnChangeMaster;
    private ImageButton btnResetMaster;
    private CustomCheckBox chkRecetWebsiteLoginRecords;
    private System.Windows.Forms.Label lSelectDays;
    private CustomCheckBox chkMonday;
    private CustomCheckBox chkSaturday;
    private CustomCheckBox chkFriday;
    private CustomCheckBox chkThursday;
    private CustomCheckBox chkWednesday;
    private CustomCheckBox chkTuesday;
    private CustomCheckBox chkSunday;
    /// <summary>
    /// Stays null until SetMainWindow is called, since the constructor never assigns it.
    /// </summary>
    private MainWindow ParentWindow;

    public ScreenSettings()
    {
        // Must run first because every later statement uses designer-created controls, which are
        // null until this call assigns them.
        this.InitializeComponent();
        this.HelpToolTip = new System.Windows.Forms.ToolTip();
        this.rbGeneral.Text = Strings.GeneralTab();
        this.rbScanAreas.Text = Strings.ScanAreasTab();
        this.rbScheduler.Text = Strings.ScheduleTab();
        this.rbLog.Text = Strings.LogDetailsTab();
        // Joins the two arrays by index into LanguageLookup. Entry 0 maps "en" to "English", and
        // so on through all 14 pairs.
        for (int i = 0; i < this.LanguageNames.Length; i++)
        {
            this.LanguageLookup.Add(this.LanguageCodes[i], this.LanguageNames[i]);
        }
        // Picks a smaller Trebuchet MS 9pt font for some buttons depending on the culture. "es"
        // changes both master-password buttons, "it" changes only the reset button, "se-FI"
        // changes only the go-back button, and any other culture, or null, changes nothing.
        string culture = Helper.MyCultureInfo();
        if (culture != null)
        {
            if (!(culture == "es"))
            {
                if (!(culture == "it"))
                {
                    if (culture == "se-FI")
                    {
                        this.btnGoBack.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9f));
                    }
                }
                else
                {
                    this.btnResetMaster.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9f));
                }
            }
            else
            {
                this.btnChangeMaster.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9f));
                this.btnResetMaster.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9f));
            }
        }
        this.ApplyThemeColors();
        this.gclass10_2.AddRange(new CustomCheckBox[]
        {
                this.chkCleanAllData,
                this.chkCleanByDate
        });
        // Shows the first name, "English", as the initial combo text, whatever the current culture
        // is.
        this.cbLanguage.Text = this.LanguageNames[0];
        this.listLang.Items.Clear();
        // Stops one short of the end. With 14 names it adds indices 0 to 12, and the last name is
        // added only by the Vista check below.
        for (int j = 0; j < this.LanguageNames.Length - 1; j++)
        {
            this.AddListItem(this.listLang, this.LanguageNames[j]);
        }
        // On systems older than Vista the final language never appears in listLang, although
        // LanguageLookup still contains it.
        if (Util.SysInfo.IsVistaAndAbove)
        {
            this.AddListItem(this.listLang, this.LanguageNames[this.LanguageNames.Length - 1]);
        }
        this.chkRunAtStartup.Text = Strings.RunAtStartupOption();
        this.chkAutoCheckForUpdates.Text = Strings.AutoUpdateCheckOption();
        this.chkStartScanAfterStartup.Text = Strings.AutoStartSearchOption();
        this.chkAutoCleanNewCookies.Text = Strings.CleanAllNewCookiesText();
        this.chkMinimizeAfterCleaning.Text = string.Format(Strings.MinimizeToTrayOption(), LabelSetup.LabelName);
        this.chkShowPasswordPopup.Text = Strings.ShowPasswordWarningText();
        this.chkShowCookieWarning.Text = Strings.ShowCookieWarningText();
        this.chkRecetWebsiteLoginRecords.Text = Strings.RecentLoginsPromptCheckBox();
        this.chkPlaySounds.Text = Strings.PlaySoundsText();
        this.chkHidePasswords.Text = Strings.HidePasswordsCheckBox();
        this.chkShowSplash.Text = Strings.DisableScanNotificationCheckBox();
        // The sound option stays visible only when the culture is "en" and
        // LocalSettings.VoiceEnabled is true. In every other case it is hidden.
        if (Helper.MyCultureInfo() != "en" || !LocalSettings.VoiceEnabled)
        {
            this.chkPlaySounds.Visible = false;
        }
        this.chkDisableProductMessages.Text = Strings.DisableProductMessagesCheckBox();
        // Works out to true when the extracted-files folder is null or has no notifier.exe. In
        // that case the product-messages box is hidden and chkPlaySounds moves up into its slot.
        if ((LabelSetup.ProgramDataExtractedBundledFiles != null && !File.Exists(Path.Combine(LabelSetup.ProgramDataExtractedBundledFiles, "notifier.exe"))) || LabelSetup.ProgramDataExtractedBundledFiles == null)
        {
            this.chkDisableProductMessages.Visible = false;
            // Base coordinates are multiplied by the DPI scale and cut to int. At a scale of 1.25,
            // (139, 263) becomes (173, 328), and the 287 used below becomes 358.
            this.chkPlaySounds.Location = new System.Drawing.Point((int)(139f * MainWindow.dpiScale), (int)(263f * MainWindow.dpiScale));
        }
        else
        {
            this.chkDisableProductMessages.Location = new System.Drawing.Point((int)(139f * MainWindow.dpiScale), (int)(263f * MainWindow.dpiScale));
            this.chkDisableProductMessages.Visible = true;
            this.chkPlaySounds.Location = new System.Drawing.Point((int)(139f * MainWindow.dpiScale), (int)(287f * MainWindow.dpiScale));
        }

        this.lFrom.Text = Strings.FromLabel();
        this.lTo.Text = Strings.ToLabel();
        this.chkCleanAllData.Text = Strings.CleanAllDataOption();
        this.chkCleanByDate.Text = Strings.CleanByDateOption();
        this.lLanguage.Text = Strings.LanguageLabel();
        this.btnApplyGeneral.Text = Strings.ApplyButton();
        // A chained assignment that hides all four date-range controls (both labels and both
        // pickers) when the screen first appears.
        this.lFrom.Visible = (this.dtFrom.Visible = (this.lTo.Visible = (this.dtTo.Visible = false)));
        // Changes to the language combo's text go to the handler named numHours_ValueChanged.
        this.cbLanguage.AddTextChangedHandler(new System.EventHandler(this.numHours_ValueChanged));
        this.btnChangeMaster.Text = Strings.ChangeMasterPasswordLink();
        this.btnResetMaster.Text = Strings.ResetMasterPasswordLink();
        // Each label's Tag holds its matching check box. The ten labels below all share
        // lClipboard_Click, which receives the clicked label as sender.
        this.lWinTmpFiles.Tag = this.chkWindowsTmp;
        this.lWordPadRecent.Tag = this.chkWordPadRecent;
        this.lStartRunHist.Tag = this.chkStartRunHist;
        this.lMediaPlayerRecent.Tag = this.chkMediaPlayerRecent;
        this.lDocsHist.Tag = this.chkDocumentsHist;
        this.lUserPass.Tag = this.chkUserAndPassword;
        this.lLocalTraceFiles.Tag = this.chkLocalTraceFiles;
        this.lPaintRecent.Tag = this.chkPaintRecent;
        this.lBrokenShortcuts.Tag = this.chkBrokenShorts;
        this.lClipboard.Tag = this.chkClipboard;
        this.chkBrowserHistory.Text = Strings.SettingsBrowserLabel();
        this.lUserPass.Text = Strings.SettingsUserPasswordLabel();
        this.chkIMHistory.Text = Strings.SettingsImHistoryLabel();
        this.chkProfile.Text = Strings.ProfileText();
        this.chkCookies.Text = Strings.CookiesCategory();
        this.lLocalTraceFiles.Text = Strings.SettingsLocalTraceFilesLabel();
        this.chkFirefoxHist.Text = Strings.FirefoxCheckBox();
        this.chkChromeHist.Text = Strings.ChromeCheckBox();
        this.chkIeHist.Text = Strings.IeCheckBox();
        // These three texts are set again a few lines down, so the later assignments are the ones
        // that remain.
        this.chkFirefoxCookies.Text = Strings.FirefoxCookiesCheckBox();
        this.chkChromeCookies.Text = Strings.ChromeCookiesCheckBox();
        this.chkIeCookies.Text = Strings.IeCookiesCheckBox();
        this.chkFirefoxUnP.Text = Strings.FirefoxCheckBox();
        this.chkChromeUnP.Text = Strings.ChromeCheckBox();
        this.chkIeUnP.Text = Strings.IeCheckBox();
        this.chkFirefoxProfile.Text = Strings.FirefoxCheckBox();
        this.chkChromeProfile.Text = Strings.ChromeCheckBox();
        // These overwrite the cookie-specific texts set above, so the three cookie boxes end up
        // showing the plain Firefox/Chrome/IE texts.
        this.chkFirefoxCookies.Text = Strings.FirefoxCheckBox();
        this.chkChromeCookies.Text = Strings.ChromeCheckBox();
        this.chkIeCookies.Text = Strings.IeCheckBox();
        this.chkYahoo.Text = Strings.YahooCheckBox();
        this.chkSkype.Text = Strings.SkypeCheckBox();
        this.chkICQ.Text = Strings.IcqCheckBox();
        this.chkOoVoo.Text = Strings.OoVooCheckBox();
        this.chkTrillian.Text = Strings.TrillianCheckBox();
        this.lWinTmpFiles.Text = Strings.WindowsTempFilesCheckBox();
        this.lStartRunHist.Text = Strings.StartRunHistoryCheckBox();
        this.lClipboard.Text = Strings.ClipboardCheckBox();
        this.lDocsHist.Text = Strings.DocumentHistoryCheckBox();
        this.lPaintRecent.Text = Strings.PaintRecentCheckBox();
        this.lMediaPlayerRecent.Text = Strings.MediaPlayerCheckBox();
        this.lWordPadRecent.Text = Strings.WordPadCheckBox();
        this.lBrokenShortcuts.Text = Strings.BrokenShortcutsCheckBox();
        this.chkFileHist.Text = Strings.FileHistoryCheckBox();
        this.chkRecycleBin.Text = Strings.RecycleBinCheckBox();
        // All ten labels point to the same handler, so a label added here must also get its Tag
        // set above.
        this.lWinTmpFiles.Click += new System.EventHandler(this.lClipboard_Click);
        this.lStartRunHist.Click += new System.EventHandler(this.lClipboard_Click);
        this.lDocsHist.Click += new System.EventHandler(this.lClipboard_Click);
        this.lMediaPlayerRecent.Click += new System.EventHandler(this.lClipboard_Click);
        this.lWordPadRecent.Click += new System.EventHandler(this.lClipboard_Click);
        this.lUserPass.Click += new System.EventHandler(this.lClipboard_Click);
        this.lLocalTraceFiles.Click += new System.EventHandler(this.lClipboard_Click);
        this.lBrokenShortcuts.Click += new System.EventHandler(this.lClipboard_Click);
        this.lPaintRecent.Click += new System.EventHandler(this.lClipboard_Click);
        this.lClipboard.Click += new System.EventHandler(this.lClipboard_Click);
        this.btnApply.Text = Strings.ApplyButton();
        this.btnClean.Text = Strings.CleanButton();
        // Gives btnClean a separate text color to use while it is disabled.
        this.btnClean.SetDisabledTextColor(ThemeColors.color_10);
        // Puts the four frequency boxes in one group. The login-mode pair and the date option pair
        // below are grouped the same way.
        this.gclass10_0.AddRange(new CustomCheckBox[]
        {
                this.chkOnce,
                this.chkDaily,
                this.chkWeekly,
                this.chkMonthly
        });
        this.gclass10_1.AddRange(new CustomCheckBox[]
        {
                this.chkOnlyLogin,
                this.chkRunWhether
        });
        this.btnAddSchd.Text = Strings.AddButton();
        this.btnRemoveSchd.Text = Strings.RemoveButton();
        this.btnApplySchd.Text = Strings.ApplyButton();
        this.btnGoBack.Text = Strings.GoBackText();
        // Uses column indices 0 to 2, so listScheduler must already have at least three columns
        // from InitializeComponent.
        this.listScheduler.Columns.ColumnAt(0).Text = Strings.TaskNameColumn();
        this.listScheduler.Columns.ColumnAt(1).Text = Strings.TaskNextRunColumn();
        this.listScheduler.Columns.ColumnAt(2).Text = Strings.TaskStateColumn();
        // Multiplies each width and the row heights by the DPI scale, cut to int. A 100-pixel
        // column at a scale of 1.5 becomes 150. Running this twice would scale the values twice.
        this.listScheduler.Columns.ColumnAt(0).Width = (int)((float)this.listScheduler.Columns.ColumnAt(0).Width * MainWindow.dpiScale);
        this.listScheduler.Columns.ColumnAt(1).Width = (int)((float)this.listScheduler.Columns.ColumnAt(1).Width * MainWindow.dpiScale);
        this.listScheduler.Columns.ColumnAt(2).Width = (int)((float)this.listScheduler.Columns.ColumnAt(2).Width * MainWindow.dpiScale);
        this.listScheduler.HeaderHeight = (int)((float)this.listScheduler.HeaderHeight * MainWindow.dpiScale);
        this.listScheduler.ItemHeight = (int)((float)this.listScheduler.ItemHeight * MainWindow.dpiScale);
        this.lAt.Text = Strings.AtLabel();
        this.lOn.Text = Strings.OnLabel();
        this.lTaskName.Text = Strings.TaskNameLabel();
        this.lClean.Text = Strings.CleanLabel();
        this.lSecurityOptions.Text = Strings.SecurityOptionsLabel();
        this.lRunTask.Text = Strings.RunThisTaskLabel();
        this.chkOnce.Text = Strings.OnceCheckBox();
        this.chkDaily.Text = Strings.DailyCheckBox();
        this.chkWeekly.Text = Strings.WeeklyCheckBox();
        this.chkMonthly.Text = Strings.MonthlyCheckBox();

        this.chkMonday.Text = Strings.MondayOption();
        this.chkTuesday.Text = Strings.TuesdayOption();
        this.chkWednesday.Text = Strings.WednesdayOption();
        this.chkThursday.Text = Strings.ThursdayOption();
        this.chkFriday.Text = Strings.FridayOption();
        this.chkSunday.Text = Strings.SundayOption();
        this.chkSaturday.Text = Strings.SaturdayOption();
        this.lSelectDays.Text = Strings.SelectDaysOption();

        this.chkSchdBrowserHist.Text = Strings.BrowserLabel();
        this.chkSchdImHist.Text = Strings.ScheduleImHistoryCheckBox();
        this.chkSchdPasswords.Text = Strings.SchedulePasswordsCheckBox();
        this.chkSchdLocalTraceFiles.Text = Strings.LocalTraceFilesLabel();
        this.chkSchdProfiles.Text = Strings.ProfileText();
        this.chkSchdCookies.Text = Strings.CookiesCategory();
        this.lRunAs.Text = Strings.RunAsUserLabel();
        this.lWithPassword.Text = Strings.WithPasswordLabel();
        this.chkOnlyLogin.Text = Strings.RunOnlyCheckBox();
        this.chkRunWhether.Text = Strings.RunWhetherCheckBox();
        // DateTime.Now.Date is today at midnight, so the schedule date starts at today with no
        // time part.
        this.dtSchdOn.SetDate(DateTime.Now.Date);
    }

    [System.Runtime.CompilerServices.SpecialName]
    public MainWindow GetMainWindow()
    {
        // Returns null if SetMainWindow has not been called yet.
        return this.ParentWindow;
    }

    [System.Runtime.CompilerServices.SpecialName]
    public void SetMainWindow(MainWindow mainWindow)
    {
        // Only stores the reference. Nothing else in the constructor relies on it, so it can be
        // set after the control is built.
        this.ParentWindow = mainWindow;
    }
}
