/*
 * Drives the application's main borderless window: it hosts seven navigation buttons and eleven
 * screens, runs scans and cleans on two BackgroundWorkers against a shared PrivacyEngine, and
 * keeps the cookie and password monitors running between those operations. The constructor builds
 * the screens and requests the remote label config. Its callback, OnConfigReceived, later sets up
 * the trial, update checks and scheduled tasks, and then sets Global.IsLabelConfigSaved, which
 * Load and the Shown handler poll for. Command-line arguments at Load and commands from the
 * CommandWatcher share much of their handling, and both rely on small state files in the documents
 * folder that record whether the window sits in the tray. Master-password credentials are kept
 * encrypted under a current-user registry key, and recently captured logins are kept in an
 * encrypted file named lupa, capped at ten entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Perpetuum;
using Perpetuum.Manager;
using SecretumDominum;
using Setup;
using Util;
using Util.Browser;
using Util.CryptoTools;

/// <summary>
/// Besides the UI, the form owns the shared mutable state that the screens, popups and background
/// threads read and write. Most of that state is in public fields or Get/Set pairs, so screens
/// holding the back-reference given in the constructor can reach it.
/// </summary>
public sealed class MainWindow : System.Windows.Forms.Form
{
	/// <summary>
	/// Parameterless callback passed to Invoke so that a member can run on the UI thread when it is
	/// called from a worker, task or timer thread.
	/// </summary>
	public delegate void UiAction();

	/// <summary>
	/// Used with BeginInvoke/EndInvoke to run PrivacyEngine.SaveSession and RestoreSession
	/// asynchronously. The bool it returns picks the success or with-errors message in the
	/// notifiers.
	/// </summary>
	public delegate bool BoolTask();

	/// <summary>
	/// Gate for real exits: MainWindow_FormClosing cancels any close that did not set this first,
	/// except on Windows shutdown or when the window is hidden. Every path that means to quit the
	/// process sets it just before Close.
	/// </summary>
	private bool closeRequested;

	/// <summary>
	/// Set in EvaluateUpdates when the label config forces an update and one is available. While
	/// true, OnCommand ignores every command, the silent update timer is not created, and
	/// OnConfigWaitCompleted shows the forced-update dialog.
	/// </summary>
	private bool forceUpdate;

	/// <summary>
	/// True from StartCleanWorker until the worker-completed handler. While it is set,
	/// ShowPasswordPopup still records a login but does not show the popup.
	/// </summary>
	private bool isCleaning;

	/// <summary>
	/// Request for an automatic scan, set by the startscan argument or command, or by the minimized
	/// argument with ScanOnStart. startupTimer_Tick consumes it once the window is fully faded in;
	/// StartScan clears it.
	/// </summary>
	private bool startScanPending;

	/// <summary>
	/// Set by the exportuninstall argument or command. startupTimer_Tick then asks for the master
	/// password and opens the credentials manager export.
	/// </summary>
	private bool openCredentialsPending;

	/// <summary>
	/// The four *Closed flags record which browsers SwitchSession closed, so that the session
	/// notifiers can start those browsers again once the save or restore finishes.
	/// </summary>
	private bool chromeClosed;

	private bool firefoxClosed;

	private bool edgeClosed;

	private bool ieClosed;

	/// <summary>
	/// True only between the end of MainWindow_Load and MainWindow_FormClosed. Exposed through
	/// IsLoaded.
	/// </summary>
	private bool loaded;

	/// <summary>
	/// Turned on by Ctrl+Shift+D in MainWindow_KeyDown. It makes OnCookiesChanged show the cookie
	/// popup even when showPopup is false or the main window is active on top.
	/// </summary>
	private bool debugCookies;

	/// <summary>
	/// Set in EvaluateUpdates when the config asks to push updates, an update exists and the last
	/// push prompt is more than seven days old. OnConfigWaitCompleted consults it only when
	/// forceUpdate is false.
	/// </summary>
	private bool pushUpdate;

	/// <summary>
	/// Semi-transparent owned form laid over the window while modal dialogs are open. HideDimmer
	/// closes it and nulls it, so ShowDimmer builds a new one next time.
	/// </summary>
	private Form dimmer;

	/// <summary>
	/// Login last handed to the password popup. ShowLoginInManager reads it, so it must have been
	/// set by ShowPasswordPopup before that call.
	/// </summary>
	private Login lastLogin;

	private PasswordPopup passwordPopup;

	private RecentLoginsPopup recentLoginsPopup;

	private CookiePopup cookiePopup;

	/// <summary>
	/// Password monitor whose change callback is OnPasswordChanged. It is stopped during scans and
	/// cleans and when the trial has expired, and torn down in FormClosed.
	/// </summary>
	public PasswordMonitor passwordWatch;

	/// <summary>
	/// Replaced wholesale by StartCookieMonitor. StopMonitors/StartMonitors pause and resume it
	/// around scans, cleans and session restores.
	/// </summary>
	private CookieMonitor cookieMonitor;

	/// <summary>
	/// Created at the end of Load with OnCommand as its handler; it delivers the commands handled
	/// there.
	/// </summary>
	private CommandWatcher commandWatcher;

	private PasswordDialog passwordDialog;

	private BrowserWatcher browserWatcher;

	public CleaningPopup cleaningForm;

	public readonly OverlayWindow overlay;

	private SplashForm splashForm;

	private SplashRenew splashRenew;

	private PopUp popUp;

	/// <summary>
	/// Primary-screen working area captured at construction. OnDisplaySettingsChanged compares the
	/// new area with it to decide whether windows must be moved back on screen.
	/// </summary>
	private Size workingAreaSize;

	/// <summary>
	/// One-shot timer created by EvaluateUpdates. OnUpdateTimerElapsed disposes it and nulls it
	/// after it fires.
	/// </summary>
	private System.Threading.Timer updateTimer;

	private TooltipForm tooltip;

	/// <summary>
	/// tooltipTimer ends the five-second display period. tooltipFadeTimer is reused first for the
	/// fade-in and then for the fade-out.
	/// </summary>
	private System.Windows.Forms.Timer tooltipTimer;

	private System.Windows.Forms.Timer tooltipFadeTimer;

	/// <summary>
	/// Modal progress dialog shown by OnSwitchSession. The session notifiers close it by setting
	/// its DialogResult to Abort.
	/// </summary>
	private MessageDialog sessionDialog;

	/// <summary>
	/// These four flags record whether Firefox or Chrome was running before a clean or scheduled
	/// task, and whether closing it succeeded. ReopenBrowsersAfterScan restarts those that were
	/// running.
	/// </summary>
	public bool firefoxKilled;

	public bool firefoxWasRunning;

	public bool chromeKilled;

	public bool chromeWasRunning;

	public DatabaseDriver database;

	public CreateMasterPassword createPasswordForm;

	public EntryMasterPassword entryPasswordForm;

	public EnterMasterPassword enterPasswordForm;

	/// <summary>
	/// Logins currently reported by the password monitor. RefreshNewLogins uses it to drop lupa
	/// entries the monitor no longer knows.
	/// </summary>
	private List<Login> monitoredLogins;

	/// <summary>
	/// Set by Alt+F4 in KeyDown. The next user close is cancelled once and the flag is cleared.
	/// </summary>
	private bool altF4Pressed;

	/// <summary>
	/// In-memory copy of the lupa file, filled by LoadNewLogins and rewritten by RefreshNewLogins
	/// and ShowPasswordPopup.
	/// </summary>
	public List<Login> newLogins;

	/// <summary>
	/// Previous WindowState seen by MainWindow_Resize. It starts null, so the first Resize always
	/// counts as a change.
	/// </summary>
	private FormWindowState? lastWindowState;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Button btnSettings;

	private System.Windows.Forms.Button btnHelp;

	private System.Windows.Forms.Button btnRegister;

	private System.Windows.Forms.Label lVersion;

	private ImageButton btnStatus;

	private ImageButton btnProfile;

	private ImageButton btnUserPass;

	private ImageButton btnBrowserHist;

	private ImageButton btnImHist;

	private ImageButton btnSandbox;

	private ScreenProfiles scrProfile;

	private ScreenBrowserHist scrBrowserHist;

	private ScreenSandbox scrSandbox;

	private System.Windows.Forms.Button btnClose;

	private System.Windows.Forms.Button btnMinimize;

	private ScreenProfileDetails scrProfileDetails;

	private System.ComponentModel.BackgroundWorker scanWorker;

	private System.Windows.Forms.NotifyIcon trayIcon;

	private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

	private System.Windows.Forms.ToolStripMenuItem cmiClose;

	private System.ComponentModel.BackgroundWorker cleanWorker;

	internal ScreenSettings scrSettings;

	internal ScreenRecords scrRecords;

	private System.Windows.Forms.ToolStripMenuItem cmiStartScan;

	private System.Windows.Forms.ToolStripMenuItem cmiSwitchSession;

	private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

	private System.Windows.Forms.PictureBox pbLogo;

	private System.Windows.Forms.Timer startupTimer;

	internal ScreenUserPass scrUserPass;

	internal ScreenImHist scrImHist;

	internal ImageButton btnScanClean;

	internal ScreenScanClean scrScanClean;

	internal ScreenStatus scrStatus;

	private System.Windows.Forms.ToolStripMenuItem cmiOpen;

	private System.Windows.Forms.ContextMenuStrip helpMenuStrip;

	private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;

	private System.Windows.Forms.ToolStripSeparator toolStripSeparatorHelp;

	private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLiceseInformation;

	private System.Windows.Forms.ToolStripMenuItem toolStripMenuAbout;

	private System.Windows.Forms.ToolStripSeparator toolStripSeparatorAbout;

	private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUninstallInstructions;

	private System.Windows.Forms.ToolStripSeparator toolStripSeparatorUpdate;

	private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUpdate;

	private System.Windows.Forms.ToolStripSeparator toolStripSeparatorUninstallInstructions;

	private System.Windows.Forms.Label lbTrial;

	public ScreenCredentialsManager scrCredentialsManager;

	/// <summary>
	/// Vertical DPI divided by 96, computed in the constructor; 144 dpi gives 1.5. Static, so other
	/// classes can read it.
	/// </summary>
	public static float dpiScale = 1f;

	/// <summary>
	/// Holds True/False for whether the window was last sent to the tray. It is written by
	/// SaveTrayState, read by IsInTray and deleted at construction.
	/// </summary>
	private static readonly string windowStatePath = Helper.DocumentsFolder + "\\wndstate.tmp";

	/// <summary>
	/// Visibility pair saved before a display-change restart and read back by the res argument in
	/// Load.
	/// </summary>
	private static readonly string restartStatePath = Helper.DocumentsFolder + "\\wndstate2.tmp";

	/// <summary>
	/// Visibility pair saved on power-mode changes and read back by the show command.
	/// </summary>
	private static readonly string powerStatePath = Helper.DocumentsFolder + "\\wndstate3.tmp";

	/// <summary>
	/// Order matters: NavigateTo and btnStatus_Click treat a button's index as the AppScreen value
	/// of its screen. OpenSandbox hard-codes 6 for the sandbox, and NavigateTo hard-codes 3 for the
	/// profile button.
	/// </summary>
	private List<ImageButton> navButtons;

	/// <summary>
	/// Indexed by AppScreen value in ShowScreen. The first seven entries line up with navButtons,
	/// and the rest are reached only through ShowScreen.
	/// </summary>
	private List<System.Windows.Forms.UserControl> screens;

	/// <summary>
	/// Shared by WaitMilliseconds, which resets it after each wait.
	/// </summary>
	private System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();

	private PrivacyEngine privacyEngine;

	private System.Media.SoundPlayer startupSound;

	private System.Media.SoundPlayer alertSound;

	private ScanState scanState;

	private LabelConfig labelSettings;

	private TrialManager trial;

	private BrowserProfile selectedProfile;

	/// <summary>
	/// Holds the current and previous screens (Current and Last). It starts with the -1 sentinel,
	/// meaning no screen yet.
	/// </summary>
	private QueueOfTwo<AppScreen> screenHistory;

	private ScanReport lastScanResult;

	/// <summary>
	/// Static lock that serialises OnPasswordChanged calls, so only one caller at a time waits for
	/// and then shows the password popup.
	/// </summary>
	private static object popupLock = new object();

	/// <summary>
	/// Cached delegate for CompareByNewest, created the first time SortNewestFirst runs.
	/// </summary>
	private static Comparison<Login> newestFirst;

	/// <summary>
	/// Builds the UI, wires the shared objects and starts the remote config request. Its callback,
	/// OnConfigReceived, completes trial and scheduling setup later, so GetTrial() stays null until
	/// then.
	/// </summary>
	public MainWindow()
	{
		// Reading Handle creates the window handle before InitializeComponent so its DPI can be
		// read; at 120 dpi the scale becomes 1.25.
		Graphics graphics = Graphics.FromHwnd(Handle);
		float dpiY = graphics.DpiY;
		dpiScale = dpiY / 96f;
		// Guards against a zero DPI reading, which would otherwise leave a scale of 0.
		if (dpiScale == 0f)
		{
			dpiScale = 1f;
		}
		InitializeComponent();
		// User painting with double buffering on the form itself, to go with the stretched
		// background image set in InitializeComponent.
		SetStyle(System.Windows.Forms.ControlStyles.UserPaint | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, value: true);
		if (SysInfo.IsXp)
		{
			base.Opacity = 1.0;
		}
		Icon = ImageResources.AppIcon();
		trayIcon.Icon = ImageResources.AppIcon();
		Text = LabelSetup.LabelName;
		trayIcon.Text = LabelSetup.LabelName;
		// The order here fixes each button's index, which must equal the AppScreen value of its
		// screen: Status 0, ScanClean 1, UserPass 2, Profile 3, BrowserHistory 4, ImHistory 5,
		// Sandbox 6.
		List<ImageButton> list = new List<ImageButton>();
		list.Add(btnStatus);
		list.Add(btnScanClean);
		list.Add(btnUserPass);
		list.Add(btnProfile);
		list.Add(btnBrowserHist);
		list.Add(btnImHist);
		list.Add(btnSandbox);
		SetNavButtons(list);
		// The first seven entries mirror the button order. The four extra screens follow at
		// indexes 7 to 10, and NavigateTo passes an AppScreen value straight to ShowScreen for
		// them, so this order must match those enum values.
		List<System.Windows.Forms.UserControl> list2 = new List<System.Windows.Forms.UserControl>();
		list2.Add(scrStatus);
		list2.Add(scrScanClean);
		list2.Add(scrUserPass);
		list2.Add(scrProfile);
		list2.Add(scrBrowserHist);
		list2.Add(scrImHist);
		list2.Add(scrSandbox);
		list2.Add(scrProfileDetails);
		list2.Add(scrSettings);
		list2.Add(scrRecords);
		list2.Add(scrCredentialsManager);
		SetScreens(list2);
		// The -1 sentinel keeps btnStatus_Click from treating the first click as a click on the
		// current screen.
		SetScreenHistory(new QueueOfTwo<AppScreen>((AppScreen)(-1)));
		// RemoteConfig returns a config that is stored at once. OnRemoteConfig later starts the
		// background save whose callback replaces it.
		Backoffice backoffice = new Backoffice(Helper.RegisteredKey);
		SetLabelSettings(backoffice.RemoteConfig(OnRemoteConfig));
		SetPrivacyEngine(new PrivacyEngine(this, Helper.DocumentsFolder));
		// The culture code drives the per-language tweaks below: line breaks inserted at fixed
		// character offsets and smaller fonts, so long labels fit the 80-pixel-wide navigation
		// buttons.
		string text = Helper.MyCultureInfo();
		StoreWorkingArea();
		btnRegister.Text = Strings.RegisterNowButton();
		if (text == "ru")
		{
			// For Russian the register button is right-aligned 10 pixels from the window edge; a
			// 900-wide window and a 150-wide button give x = 740.
			btnRegister.Location = new System.Drawing.Point(Width - btnRegister.Width - 10, btnRegister.Location.Y);
		}
		lVersion.Text = GetVersionText();
		btnStatus.Text = Strings.HomeLabel();
		btnScanClean.Text = Strings.ScanButton();
		if (text == "ru")
		{
			btnScanClean.SetTextFont(Helper.GetDefaultFont(8f));
		}
		// Insert splits the localized label at a fixed character index, sometimes adding a hyphen.
		// The index is tied to the current translation text and must change with it.
		if (text == "de")
		{
			btnUserPass.Text = Strings.UserPassLabel().Insert(8, Environment.NewLine);
		}
		else if (text == "nl")
		{
			btnUserPass.Text = Strings.UserPassLabel().Insert(5, "-" + Environment.NewLine);
		}
		else if (text == "da")
		{
			btnUserPass.Text = Strings.UserPassLabel().Insert(6, "-" + Environment.NewLine);
		}
		else
		{
			btnUserPass.Text = Strings.UserPassLabel();
		}
		// These languages get an 8-point font for the user/password label instead of the
		// designer's 9-point font.
		if (text == "ru" || text == "fr" || text == "ja" || text == "da")
		{
			btnUserPass.SetTextFont(Helper.GetDefaultFont(8f));
		}
		btnProfile.Text = Strings.ProfileText();
		if (text == "de")
		{
			btnBrowserHist.Text = Strings.BrowserLabel().Insert(7, Environment.NewLine);
		}
		else if (text == "nl")
		{
			btnBrowserHist.Text = Strings.BrowserLabel().Insert(7, Environment.NewLine);
		}
		else if (text == "se-FI")
		{
			btnBrowserHist.Text = Strings.BrowserLabel().Insert(6, "-" + Environment.NewLine);
		}
		else if (text == "sv")
		{
			btnBrowserHist.Text = Strings.BrowserLabel().Insert(9, "-" + Environment.NewLine);
		}
		else
		{
			btnBrowserHist.Text = Strings.BrowserLabel();
		}
		if (text == "nl")
		{
			btnBrowserHist.SetTextFont(Helper.GetDefaultFont(8f));
		}
		else if (text == "ja")
		{
			btnBrowserHist.SetTextFont(Helper.GetDefaultFont(7f));
		}
		btnImHist.Text = ((text == "se-FI") ? Strings.ImHistoryLabel().Insert(10, "-" + Environment.NewLine) : Strings.ImHistoryLabel());
		if (text == "nl")
		{
			btnImHist.SetTextFont(Helper.GetDefaultFont(8f));
		}
		btnSandbox.Text = ((text == "se-FI") ? Strings.SandboxText().Insert(6, "-" + Environment.NewLine) : Strings.SandboxText());
		if (text == "ja")
		{
			btnSandbox.SetTextFont(Helper.GetDefaultFont(8f));
		}
		cmiClose.Text = Strings.CrashReporterClose();
		cmiOpen.Text = string.Format(Strings.MainWindowOpenMenu(), LabelSetup.LabelName);
		cmiStartScan.Text = Strings.ScanButton();
		toolStripMenuItemLiceseInformation.Text = (toolStripMenuItemLiceseInformation.ToolTipText = Strings.MainWindowLicenseInfoMenu());
		toolStripMenuItemHelp.Text = (toolStripMenuItemHelp.ToolTipText = Strings.MainWindowSupportMenu());
		toolStripMenuAbout.Text = (toolStripMenuAbout.ToolTipText = Strings.MainWindowAboutMenu());
		toolStripMenuItemUninstallInstructions.Text = (toolStripMenuItemUninstallInstructions.ToolTipText = Strings.MainWindowUninstallMenu());
		toolStripMenuItemUpdate.Text = (toolStripMenuItemUpdate.ToolTipText = Strings.UpdateLink());
		// Starts idle. The worker DoWork methods set Working, and the completion handler sets Idle
		// or Canceled.
		SetScanState(ScanState.Idle);
		// Screens implementing IScreenHost get a back-reference here. InitializeComponent had set
		// it to null.
		foreach (System.Windows.Forms.UserControl item in GetScreens())
		{
			if (item is IScreenHost)
			{
				((IScreenHost)item).SetMainWindow(this);
			}
		}
		// The three master-password forms are created once and reused by ShowCreateMasterPassword,
		// ShowEntryMasterPassword and ShowEnterMasterPassword.
		createPasswordForm = new CreateMasterPassword();
		entryPasswordForm = new EntryMasterPassword(this);
		enterPasswordForm = new EnterMasterPassword(this);
		// The database driver receives localized labels for quarantine and deleted nodes.
		database = new DatabaseDriver(new string[1]
		{
			Strings.QuarantineGeneralText()
		}, Strings.DeletedLabel(), Strings.NodeDeletedTooltip());
		passwordDialog = new PasswordDialog(this);
		overlay = new OverlayWindow(this);
		splashForm = new SplashForm();
		splashRenew = new SplashRenew();
		popUp = new PopUp();
		recentLoginsPopup = new RecentLoginsPopup(this);
		cleaningForm = new CleaningPopup(this);
		// Created without a cookie monitor. StartCookieMonitor, called a few lines below, attaches
		// the real one.
		browserWatcher = new BrowserWatcher(null);
		passwordPopup = new PasswordPopup(this);
		passwordWatch = new PasswordMonitor(this, OnPasswordChanged);
		tooltip = new TooltipForm(this);
		// An empty report stands in until a scan runs, so Load's splash branch can read
		// NothingFound/NothingScanned.
		SetLastScanResult(new ScanReport());
		// Loads the saved records for each scanner type before the screens load in
		// MainWindow_Load.
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_0);
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_2);
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_1);
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_3);
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_4);
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_5);
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_6);
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_7);
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_8);
		ViewRecords.LoadFromFile(ViewRecords.ScannerType.const_9);
		// Applies registered or trial UI and rewrites the Run key through ApplyLicenseUi.
		UpdateLicenseUi(LocalSettings.Regged);
		StartCookieMonitor();
		// The session toggle shows as active only when the product is registered and a session is
		// active; the controls start enabled.
		SetSessionControls(LocalSettings.Regged && GetPrivacyEngine().IsAnySessionActive, true);
		// Deleting the tray-state file makes IsInTray report false until SetWindowVisibility
		// writes it again.
		FileOperation.SilentDelete(windowStatePath);
		// Runs last so the theme colours override the designer defaults set in
		// InitializeComponent.
		ApplyTheme();
	}

	public List<ImageButton> GetNavButtons()
	{
		return navButtons;
	}

	private void SetNavButtons(List<ImageButton> buttons)
	{
		navButtons = buttons;
	}

	public List<System.Windows.Forms.UserControl> GetScreens()
	{
		return screens;
	}

	private void SetScreens(List<System.Windows.Forms.UserControl> controls)
	{
		screens = controls;
	}

	public PrivacyEngine GetPrivacyEngine()
	{
		return privacyEngine;
	}

	private void SetPrivacyEngine(PrivacyEngine engine)
	{
		privacyEngine = engine;
	}

	public System.Media.SoundPlayer GetStartupSound()
	{
		return startupSound;
	}

	private void SetStartupSound(System.Media.SoundPlayer player)
	{
		startupSound = player;
	}

	public System.Media.SoundPlayer GetAlertSound()
	{
		return alertSound;
	}

	private void SetAlertSound(System.Media.SoundPlayer player)
	{
		alertSound = player;
	}

	public ScanState GetScanState()
	{
		return scanState;
	}

	public void SetScanState(ScanState state)
	{
		scanState = state;
	}

	public LabelConfig GetLabelSettings()
	{
		return labelSettings;
	}

	public void SetLabelSettings(LabelConfig config)
	{
		labelSettings = config;
	}

	public TrialManager GetTrial()
	{
		return trial;
	}

	public void SetTrial(TrialManager trialManager)
	{
		trial = trialManager;
	}

	public BrowserWatcher GetBrowserMonitor()
	{
		return browserWatcher;
	}

	public BrowserProfile GetSelectedBrowserProfile()
	{
		return selectedProfile;
	}

	public void SetSelectedBrowserProfile(BrowserProfile profile)
	{
		selectedProfile = profile;
	}

	public QueueOfTwo<AppScreen> GetScreenHistory()
	{
		return screenHistory;
	}

	public void SetScreenHistory(QueueOfTwo<AppScreen> history)
	{
		screenHistory = history;
	}

	public ScanReport GetLastScanResult()
	{
		return lastScanResult;
	}

	public void SetLastScanResult(ScanReport report)
	{
		lastScanResult = report;
	}

	/// <summary>
	/// Lets other code tell whether Load has finished and the window has not yet closed.
	/// </summary>
	public bool IsLoaded()
	{
		return loaded;
	}

	/// <summary>
	/// Shows the days left or the expired text for unregistered users and hides the label for
	/// registered ones. IsTrialExpired returns true when no TrialManager exists yet, so
	/// DaysRemaining is read only when one exists.
	/// </summary>
	private void UpdateTrialLabel()
	{
		if (!LocalSettings.Regged)
		{
			if (!IsTrialExpired())
			{
				lbTrial.Text = string.Format(Strings.TrialExpiresInDaysText(), GetTrial().DaysRemaining.ToString());
			}
			else
			{
				lbTrial.Text = Strings.TrialExpiredText();
			}
			lbTrial.Visible = true;
		}
		else
		{
			lbTrial.Visible = false;
		}
	}

	/// <summary>
	/// Recolours the version label, navigation buttons, title buttons and help menu from
	/// ThemeColors. Hover colours are enabled on every navigation button.
	/// </summary>
	private void ApplyTheme()
	{
		lVersion.ForeColor = ThemeColors.color_0;
		foreach (ImageButton item in GetNavButtons())
		{
			item.SetTextColor(ThemeColors.color_0);
			item.SetPressedTextColor(ThemeColors.color_0);
			item.SetHoverTextColor(ThemeColors.color_0);
			item.SetHoverColorsEnabled(true);
		}
		btnSettings.ForeColor = ThemeColors.color_0;
		btnHelp.ForeColor = ThemeColors.color_0;
		btnRegister.ForeColor = ThemeColors.color_4;
		btnSettings.FlatAppearance.MouseOverBackColor = (btnHelp.FlatAppearance.MouseOverBackColor = ThemeColors.color_12);
		btnRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
		btnMinimize.FlatAppearance.MouseOverBackColor = (btnClose.FlatAppearance.MouseOverBackColor = ThemeColors.color_15);
		// Help-menu items get a white background, a 9-point font and black text, replacing the
		// designer's DodgerBlue.
		toolStripMenuItemHelp.BackColor = (toolStripMenuItemLiceseInformation.BackColor = (toolStripMenuAbout.BackColor = (toolStripMenuItemUpdate.BackColor = (toolStripMenuItemUninstallInstructions.BackColor = System.Drawing.Color.White))));
		toolStripMenuItemHelp.Font = (toolStripMenuItemLiceseInformation.Font = (toolStripMenuAbout.Font = (toolStripMenuItemUpdate.Font = (toolStripMenuItemUninstallInstructions.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 238)))));
		toolStripMenuItemHelp.ForeColor = (toolStripMenuItemLiceseInformation.ForeColor = (toolStripMenuAbout.ForeColor = (toolStripMenuItemUninstallInstructions.ForeColor = (toolStripMenuItemUpdate.ForeColor = (toolStripSeparatorHelp.ForeColor = (toolStripSeparatorUpdate.ForeColor = (toolStripSeparatorAbout.ForeColor = System.Drawing.Color.Black)))))));
	}

	/// <summary>
	/// Subscribed in Load. When the working area has changed, windows are moved back on screen
	/// first. The current visibility is then saved and the app restarts with res, which Load reads
	/// to restore the same state.
	/// </summary>
	private void OnDisplaySettingsChanged(object sender, System.EventArgs e)
	{
		Size workingArea = Screen.PrimaryScreen.WorkingArea.Size;
		if (workingArea != workingAreaSize)
		{
			WindowLayout.MoveWindowsOnScreen(LocalSettings.Regged);
		}
		// Item 0 is whether the window is minimized or in the tray, item 1 is ShowInTaskbar.
		// Load's res branch passes them in that order as SetWindowVisibility's two arguments.
		Suitcase suitcase = new Suitcase(restartStatePath, isEncrypted: false);
		suitcase.Items.Add((base.WindowState == FormWindowState.Minimized || IsInTray()).ToString());
		suitcase.Items.Add(base.ShowInTaskbar.ToString());
		suitcase.SaveContent();
		RestartApplication("res");
	}

	/// <summary>
	/// Saves the same visibility pair to the power-state file, clearing earlier items first. The
	/// show command later reloads it and erases the file.
	/// </summary>
	private void OnPowerModeChanged(object sender, System.EventArgs e)
	{
		Suitcase suitcase = new Suitcase(powerStatePath, isEncrypted: false);
		suitcase.Items.Clear();
		suitcase.Items.Add((base.WindowState == FormWindowState.Minimized || IsInTray()).ToString());
		suitcase.Items.Add(base.ShowInTaskbar.ToString());
		suitcase.SaveContent();
	}

	private void StoreWorkingArea()
	{
		workingAreaSize = Screen.PrimaryScreen.WorkingArea.Size;
	}

	/// <summary>
	/// Builds the footer text, for example "&lt;label&gt; &lt;version&gt; &lt;premium or trial
	/// suffix&gt;".
	/// </summary>
	public string GetVersionText()
	{
		return $"{LabelSetup.LabelName} {Helper.VersionString} {(LocalSettings.Regged ? Strings.BottomVersionPremium() : Strings.BottomVersionTrial())}";
	}

	/// <summary>
	/// Also mirrors the answer into TrialBackupData.IsTrialExpired. With no TrialManager yet,
	/// before OnConfigReceived, the trial counts as expired.
	/// </summary>
	public bool IsTrialExpired()
	{
		if (GetTrial() != null)
		{
			return TrialBackupData.IsTrialExpired = GetTrial().IsTrialExpired;
		}
		TrialBackupData.IsTrialExpired = true;
		return true;
	}

	/// <summary>
	/// Deletes the selected browser profile after closing its browser. Precondition: a profile is
	/// selected, since its Browser is read without a null check.
	/// </summary>
	public void DeleteBrowserProfile()
	{
		// An expired trial without registration redirects to the trial-expired overlay and deletes
		// nothing.
		if (!LocalSettings.Regged && IsTrialExpired())
		{
			NavigateTo(AppScreen.TrialExpired);
			return;
		}
		switch (GetSelectedBrowserProfile().Browser)
		{
		case Browsers.Chrome:
		{
			bool chromeRunning = LocalSettings.IfRunningAtAll("chrome");
			// If closing the browser is refused or fails, KillApps returns false and the method
			// returns with nothing deleted and the screens untouched.
			if (!LocalSettings.KillApps("chrome", "Google Chrome", this))
			{
				return;
			}
			// Chrome sync is disabled before the profile folder is deleted.
			PrivacyEngine.Chrome.DisableSync();
			GetPrivacyEngine().ChromeProfileScanner.DeleteProfile(GetSelectedBrowserProfile());
			// The browser is restarted only if it was running before it was closed here.
			if (chromeRunning)
			{
				StartChrome();
			}
			break;
		}
		case Browsers.Firefox:
		{
			bool firefoxRunning = LocalSettings.IfRunningAtAll("firefox");
			if (!LocalSettings.KillApps("firefox", "Mozilla Firefox", this))
			{
				return;
			}
			GetPrivacyEngine().FirefoxProfileScanner.DeleteProfile(GetSelectedBrowserProfile());
			if (firefoxRunning)
			{
				StartFirefox();
			}
			break;
		}
		}
		// The selection is cleared only at the end, because every earlier step reads it.
		scrProfile.RemoveCurrentProfile();
		scrStatus.RefreshProfiles();
		NavigateTo(AppScreen.Profile);
		SetSelectedBrowserProfile(null);
	}

	/// <summary>
	/// Returns true when the cookies were removed now. Any exception instead hands them to the
	/// monitor's removal schedule and returns false.
	/// </summary>
	public bool RemoveCookiesSafely(List<CookieInfo> cookies)
	{
		try
		{
			cookieMonitor.RemoveCookies(cookies);
			return true;
		}
		catch (Exception)
		{
			cookieMonitor.ScheduleCookiesForRemoval(cookies);
			return false;
		}
		finally
		{
			// In every case the monitor is restarted with no initial delay.
			cookieMonitor.Start(0);
		}
	}

	/// <summary>
	/// The manual update check is ignored while a scan is preparing or running.
	/// </summary>
	public void toolStripMenuItemUpdate_Click(object sender, System.EventArgs e)
	{
		if (GetScanState() != ScanState.Preparing && GetScanState() != ScanState.Working)
		{
			ShowUpdateStatus(LocalSettings.UpdateAvailable());
		}
	}

	/// <summary>
	/// Offers the update found by a silent check. Yes marks the close as requested, starts the
	/// updater with /checknow and closes the app; any other answer does nothing.
	/// </summary>
	public void PromptUpdate(bool updateAvailable)
	{
		if (updateAvailable)
		{
			string message = string.Format(Strings.UpdateFoundPrompt(), LabelSetup.LabelName);
			MessageDialog messageDialog = new MessageDialog(this, message, Strings.UpdateButtonText(), true, 10, false, false);
			Window.CenterParentLoc(this, messageDialog);
			if (messageDialog.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
			{
				return;
			}
			closeRequested = true;
			LocalSettings.Update("/checknow", true);
			Close();
		}
	}

	/// <summary>
	/// Menu-driven variant. It also reports when the app is already up to date, then offers the
	/// same update-and-close path.
	/// </summary>
	public void ShowUpdateStatus(bool updateAvailable)
	{
		if (!updateAvailable)
		{
			string message = string.Format(Strings.UpToDateMessage(), LabelSetup.LabelName);
			MessageDialog messageDialog = new MessageDialog(this, message, Strings.UpdateButtonText(), false, 0, false, false);
			messageDialog.ShowDialog();
			return;
		}
		string updateMessage = string.Format(Strings.UpdateFoundPrompt(), LabelSetup.LabelName);
		MessageDialog updateDialog = new MessageDialog(this, updateMessage, Strings.UpdateButtonText(), true, 0, false, false);
		if (updateDialog.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
		{
			return;
		}
		closeRequested = true;
		LocalSettings.Update("/checknow", true);
		Close();
	}

	/// <summary>
	/// Silent check raised by the one-shot update timer. It is skipped during a scan or when the
	/// user disabled update checks.
	/// </summary>
	private void CheckForUpdateSilently(object sender, System.EventArgs e)
	{
		if (GetScanState() != ScanState.Working && LocalSettings.CheckForUpdate)
		{
			PromptUpdate(LocalSettings.UpdateAvailable());
		}
	}

	/// <summary>
	/// Called from OnConfigReceived. It decides between forced, pushed and silent update handling
	/// for this run.
	/// </summary>
	private void EvaluateUpdates()
	{
		forceUpdate = (GetLabelSettings().ForceUpdate && LocalSettings.UpdateAvailable());
		// Whole days since the last push prompt: a prompt on the 1st and today the 9th give 8.
		int daysSincePushPrompt = (int)(DateTime.Now.Date - LocalSettings.PushUpdateDateTime).TotalDays;
		// Pushing needs more than seven days, so 8 qualifies and 7 does not.
		pushUpdate = (GetLabelSettings().PushUpdate && LocalSettings.UpdateAvailable() && daysSincePushPrompt > 7);
		// The silent check runs only after at least one scan, never under a forced update, and
		// only if no timer already exists.
		if (LocalSettings.CheckForUpdate && LocalSettings.IsScanPerformed && !forceUpdate && updateTimer == null)
		{
			// Fires once after 15 seconds; a period of -1 disables repeats.
			updateTimer = new System.Threading.Timer(OnUpdateTimerElapsed, null, 15000, -1);
		}
	}

	private void btnClose_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	private void btnMinimize_Click(object sender, System.EventArgs e)
	{
		SetWindowVisibility(pShowInTray: true, pMinimize: true);
	}

	/// <summary>
	/// Maps the two flags to four states. (true,true) minimizes to the taskbar; (true,false) hides
	/// into the tray; (false,true) makes the window visible at normal size; (false,false) shows it
	/// on the Status screen and brings it forward.
	/// </summary>
	public void SetWindowVisibility(bool pShowInTray, bool pMinimize)
	{
		if (trayIcon != null && !IsDisposed)
		{
			// The tray icon is visible only in the hide-to-tray case. Once FormClosed has nulled
			// the icon, this step is skipped.
			trayIcon.Visible = (pShowInTray && !pMinimize);
		}
		if (pShowInTray)
		{
			if (pMinimize)
			{
				base.WindowState = FormWindowState.Minimized;
				base.ShowInTaskbar = true;
			}
			else
			{
				base.Hide();
				base.ShowInTaskbar = false;
			}
		}
		else if (pMinimize)
		{
			base.Visible = true;
			base.WindowState = FormWindowState.Normal;
		}
		else
		{
			base.WindowState = FormWindowState.Normal;
			base.ShowInTaskbar = true;
			NavigateTo(AppScreen.Status);
			Show();
			Window.BringToFront(this);
		}
		// The tray icon's visibility is persisted, so IsInTray reflects the state chosen here.
		// trayIcon is dereferenced here without a null check.
		try
		{
			SaveTrayState(trayIcon.Visible);
		}
		catch (Exception ex)
		{
			Logger.Write("Failed to write windows state to file: ", 502, ex.Message, ex.StackTrace);
		}
	}

	/// <summary>
	/// Writes True or False to the tray-state file. Failures are only logged.
	/// </summary>
	private void SaveTrayState(bool inTray)
	{
		try
		{
			File.WriteAllText(windowStatePath, Convert.ToString(inTray));
		}
		catch (Exception ex)
		{
			Logger.Write("Failed to write windows state to file: ", 502, ex.Message, ex.StackTrace);
		}
	}

	/// <summary>
	/// A missing file means not in tray. Contents other than True/False make Convert.ToBoolean
	/// throw to the caller.
	/// </summary>
	private bool IsInTray()
	{
		if (!File.Exists(windowStatePath))
		{
			return false;
		}
		return Convert.ToBoolean(File.ReadAllText(windowStatePath));
	}

	/// <summary>
	/// Sets closeRequested so FormClosing lets the close through, replaces the lock file, closes,
	/// then starts a new instance with the given arguments (none when null).
	/// </summary>
	public void RestartApplication(string arguments)
	{
		closeRequested = true;
		string lockFilePath = Path.Combine(Helper.DocumentsFolder, "lock");
		int attemptsLeft = 20;
		// Retries deleting an old lock file up to 20 times at 100 ms intervals, about two seconds
		// at most.
		while (File.Exists(lockFilePath) && attemptsLeft > 0 && !FileOperation.SilentDelete(lockFilePath))
		{
			attemptsLeft--;
			Thread.Sleep(100);
		}
		try
		{
			File.Create(lockFilePath);
		}
		catch (Exception ex)
		{
			Logger.Write("MainWindow.Restart(): Failed to create lock file before restart", 542, ex.Message, ex.StackTrace);
		}
		finally
		{
			// Close runs even if the lock file could not be created, and the new process is
			// started after it.
			Close();
		}
		if (arguments == null)
		{
			Process.Start(Application.ExecutablePath);
		}
		else
		{
			Process.Start(Application.ExecutablePath, arguments);
		}
	}

	/// <summary>
	/// Shared MouseMove handler for the form, logo and version label, which passes the cursor
	/// position to Window.Move for the borderless window.
	/// </summary>
	private void MainWindow_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		Window.Move(base.Handle, e.X, e.Y);
	}

	/// <summary>
	/// Records the index in the screen history, then makes only the screen at that index visible.
	/// An index outside the list hides every screen.
	/// </summary>
	private void ShowScreen(int index)
	{
		GetScreenHistory().Add((AppScreen)index);
		for (int i = 0; i < GetScreens().Count; i++)
		{
			GetScreens()[i].Visible = (index == i);
		}
	}

	/// <summary>
	/// Central navigation. Overlay screens and the sandbox take their own routes. Screens with a
	/// navigation button go through btnStatus_Click, and all others through ShowScreen.
	/// </summary>
	public void NavigateTo(AppScreen screen)
	{
		HideTooltip();
		switch (screen)
		{
		// These three are modal overlays on top of the current screen, so screen history and
		// button states stay as they are.
		case AppScreen.ExitOffer:
		case AppScreen.TrialExpired:
		case AppScreen.Register:
			ShowOverlay(screen);
			return;
		case AppScreen.Sandbox:
			OpenSandbox();
			return;
		}
		foreach (ImageButton item in GetNavButtons())
		{
			item.SetChecked(false);
		}
		int num = (int)screen;
		// The profile details screen keeps the Profile button (index 3) lit, since it has no
		// button of its own.
		if (screen == AppScreen.ProfileDetails)
		{
			GetNavButtons()[3].SetChecked(true);
		}
		// Screens without a button are shown directly by index.
		if (num >= GetNavButtons().Count)
		{
			ShowScreen(num);
		}
		else
		{
			// When the target is already the current screen, btnStatus_Click returns without
			// calling ShowScreen.
			btnStatus_Click(GetNavButtons()[num], null);
		}
	}

	/// <summary>
	/// Shows the overlay modally at the window's location, and only if it is not already open.
	/// </summary>
	private void ShowOverlay(AppScreen screen)
	{
		if (!overlay.Visible)
		{
			overlay.Location = base.Location;
			overlay.SetScreen(screen);
			DialogResult dialogResult = overlay.ShowDialog();
			// Retry sends the window to the tray.
			if (dialogResult == System.Windows.Forms.DialogResult.Retry)
			{
				SetWindowVisibility(pShowInTray: true, pMinimize: false);
			}
			else if (dialogResult == System.Windows.Forms.DialogResult.No)
			{
				// No restores the window and then opens the registration overlay through a
				// recursive call.
				SetWindowVisibility(pShowInTray: false, pMinimize: false);
				ShowOverlay(AppScreen.Register);
			}
		}
	}

	/// <summary>
	/// Click handler shared by all seven navigation buttons, also called directly by NavigateTo and
	/// Load. It unchecks the other buttons and shows the screen at the sender's index.
	/// </summary>
	private void btnStatus_Click(object sender, System.EventArgs e)
	{
		HideTooltip();
		// Returns early when the sender is the button of the current screen. The -1 sentinel, the
		// sandbox and button-less screens never match, so they do not block.
		if (GetScreenHistory().Current != (AppScreen)(-1) && GetScreenHistory().Current != AppScreen.Sandbox && (int)GetScreenHistory().Current < GetNavButtons().Count && sender == GetNavButtons()[(int)GetScreenHistory().Current])
		{
			return;
		}
		// The sandbox button is diverted to the password-gated OpenSandbox.
		if (sender == btnSandbox)
		{
			OpenSandbox();
			return;
		}
		for (int i = 0; i < GetNavButtons().Count; i++)
		{
			if (sender != GetNavButtons()[i])
			{
				GetNavButtons()[i].SetChecked(false);
			}
			else
			{
				ShowScreen(i);
			}
		}
	}

	/// <summary>
	/// Expands the local scan section of the scan screen and runs its MouseUp handler as if the
	/// user had clicked it.
	/// </summary>
	public void TriggerLocalScan()
	{
		if (scrScanClean != null)
		{
			scrScanClean.seLocal.SetExpanded(true);
			scrScanClean.spLocal_MouseUp(scrScanClean.seLocal, null);
		}
	}

	/// <summary>
	/// Opens the sandbox behind the master password. Adding Sandbox to the history first leaves the
	/// previous screen in Last; coming from UserPass gives Current=Sandbox and Last=2.
	/// </summary>
	private void OpenSandbox()
	{
		if (GetScreenHistory().Current != AppScreen.Sandbox)
		{
			GetScreenHistory().Add(AppScreen.Sandbox);
			int previousIndex = (int)GetScreenHistory().Last;
			if (previousIndex >= 0 && previousIndex < GetNavButtons().Count)
			{
				GetNavButtons()[previousIndex].SetChecked(false);
			}
			// A master password that was created but is stored as empty opens the sandbox without
			// a prompt.
			if (LocalSettings.IsPasswordCreated && string.IsNullOrEmpty(LocalSettings.Password))
			{
				ShowScreen(6);
				return;
			}
			ShowDimmer();
			// The dialog runs in create mode when no master password exists yet. Success records
			// that one now exists.
			if (PromptMasterPassword(!LocalSettings.IsPasswordCreated))
			{
				LocalSettings.IsPasswordCreated = true;
				ShowScreen(6);
			}
			else
			{
				// On cancel the buttons revert and the previous screen is re-added, so Current
				// becomes 2 again in the UserPass example.
				btnSandbox.SetChecked(false);
				if (previousIndex < GetNavButtons().Count && previousIndex != 6)
				{
					GetNavButtons()[previousIndex].SetChecked(true);
				}
				GetScreenHistory().Add((AppScreen)previousIndex);
			}
			HideDimmer();
		}
	}

	/// <summary>
	/// Returns true only when the password dialog closes with OK. The flag selects create or enter
	/// mode.
	/// </summary>
	public bool PromptMasterPassword(bool createNew)
	{
		passwordDialog.SetPasswordCreated(createNew);
		DialogResult dialogResult = passwordDialog.ShowDialog();
		return dialogResult == System.Windows.Forms.DialogResult.OK;
	}

	/// <summary>
	/// Returns true only when the user finished creating the master password and the database was
	/// created. Closing a form that is already visible makes the result false but still shows the
	/// dialog again.
	/// </summary>
	public bool ShowCreateMasterPassword()
	{
		bool result = true;
		createPasswordForm.Location = Window.CenterParentLoc(this, createPasswordForm);
		if (createPasswordForm.Visible)
		{
			createPasswordForm.Hide();
			result = false;
		}
		ShowDimmer();
		DialogResult dialogResult = createPasswordForm.ShowDialog();
		// Ignore means the trial expired while the form was open, so the trial-expired overlay
		// follows.
		if (dialogResult == System.Windows.Forms.DialogResult.Ignore)
		{
			ShowOverlay(AppScreen.TrialExpired);
		}
		if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
		{
			result = false;
		}
		HideDimmer();
		if (dialogResult == System.Windows.Forms.DialogResult.OK)
		{
			string text = createPasswordForm.txtPassword.Text;
			string text2 = createPasswordForm.txtEmail.Text;
			string text3 = createPasswordForm.cbSecurityQuestion.Text;
			string text4 = createPasswordForm.txtAnswer.Text;
			// An empty password needs confirmation; answering No makes the result false.
			if (text == string.Empty)
			{
				MessageDialog messageDialog = new MessageDialog(this, Strings.OpenWithNullPasswordMessage(), Strings.ImportantNoticeCaption(), true, 0, false, false);
				messageDialog.ShowDialog();
				if (messageDialog.DialogResult == System.Windows.Forms.DialogResult.No)
				{
					result = false;
				}
			}
			// With no recovery email, No drops the question and answer as well. Cancel makes the
			// result false and reopens this dialog recursively; the nested call's result is not
			// used.
			if (text2 == string.Empty)
			{
				MessageDialog messageDialog2 = new MessageDialog(this, Strings.EmailNotProvidedMessage(), Strings.ImportantNoticeCaption(), true, 0, false, false);
				messageDialog2.ShowDialog();
				if (messageDialog2.DialogResult == System.Windows.Forms.DialogResult.No)
				{
					text3 = (text4 = string.Empty);
				}
				else if (messageDialog2.DialogResult == System.Windows.Forms.DialogResult.Cancel)
				{
					result = false;
					ShowCreateMasterPassword();
				}
			}
			// The database is created only if every confirmation above kept the result true.
			if (result && !CreateDatabase(text, text2, text3, text4))
			{
				result = false;
			}
		}
		return result;
	}

	/// <summary>
	/// Same pattern for the entry form: false on Cancel or when the form was already visible, and
	/// the trial overlay on Ignore.
	/// </summary>
	public bool ShowEntryMasterPassword()
	{
		bool result = true;
		entryPasswordForm.Location = Window.CenterParentLoc(this, entryPasswordForm);
		if (entryPasswordForm.Visible)
		{
			entryPasswordForm.Hide();
			result = false;
		}
		ShowDimmer();
		DialogResult dialogResult = entryPasswordForm.ShowDialog();
		if (dialogResult == System.Windows.Forms.DialogResult.Ignore)
		{
			ShowOverlay(AppScreen.TrialExpired);
		}
		if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
		{
			result = false;
		}
		HideDimmer();
		return result;
	}

	/// <summary>
	/// Same pattern for the enter form. startupTimer_Tick uses it before opening the credentials
	/// export.
	/// </summary>
	public bool ShowEnterMasterPassword()
	{
		bool result = true;
		enterPasswordForm.Location = Window.CenterParentLoc(this, enterPasswordForm);
		if (enterPasswordForm.Visible)
		{
			enterPasswordForm.Hide();
			result = false;
		}
		ShowDimmer();
		DialogResult dialogResult = enterPasswordForm.ShowDialog();
		if (dialogResult == System.Windows.Forms.DialogResult.Ignore)
		{
			ShowOverlay(AppScreen.TrialExpired);
		}
		if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
		{
			result = false;
		}
		HideDimmer();
		return result;
	}

	/// <summary>
	/// Writes the four credential values under the current-user Validity key. Non-empty values are
	/// AES-encrypted and null or empty ones are written as given, so LoadMasterCredentials can tell
	/// them apart.
	/// </summary>
	public void SaveMasterCredentials(string password, string email, string question, string answer)
	{
		try
		{
			// The key is created on the first save; a failure to write is reported as a registry
			// write failure.
			string name = string.Format("SOFTWARE\\{0}Validity", LabelSetup.LabelNameNoSpace);
			using RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(name);
			string pValue = password;
			string pValue2 = email;
			string pValue3 = question;
			string pValue4 = answer;
			if (!string.IsNullOrEmpty(password))
			{
				pValue = Crypto.EncryptStringAes(pValue);
			}
			if (!string.IsNullOrEmpty(email))
			{
				pValue2 = Crypto.EncryptStringAes(email);
			}
			if (!string.IsNullOrEmpty(question))
			{
				pValue3 = Crypto.EncryptStringAes(question);
			}
			if (!string.IsNullOrEmpty(answer))
			{
				pValue4 = Crypto.EncryptStringAes(answer);
			}
			registryKey.SetValue("Password", pValue, RegistryValueKind.String);
			registryKey.SetValue("Email", pValue2, RegistryValueKind.String);
			registryKey.SetValue("Question", pValue3, RegistryValueKind.String);
			registryKey.SetValue("Answer", pValue4, RegistryValueKind.String);
			registryKey.Close();
		}
		catch (Exception)
		{
			MessageDialog messageDialog = new MessageDialog(this, string.Format(Strings.RegistryWriteFailedMessage(), LabelSetup.CompanyName), Strings.ImportantNoticeCaption(), false, 0, false, false);
			messageDialog.ShowDialog();
		}
	}

	/// <summary>
	/// Writes only the Password value. OpenSubKey returns null when the key is missing, which
	/// throws on SetValue and ends in the write-failed dialog; SaveMasterCredentials is what
	/// creates the key.
	/// </summary>
	public void SaveMasterPassword(string password)
	{
		try
		{
			string name = string.Format("SOFTWARE\\{0}Validity", LabelSetup.LabelNameNoSpace);
			using RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(name, writable: true);
			string value = password;
			if (!string.IsNullOrEmpty(password))
			{
				value = Crypto.EncryptStringAes(value);
			}
			registryKey.SetValue("Password", value, RegistryValueKind.String);
			registryKey.Close();
		}
		catch (Exception)
		{
			MessageDialog messageDialog = new MessageDialog(this, string.Format(Strings.RegistryWriteFailedMessage(), LabelSetup.CompanyName), Strings.ImportantNoticeCaption(), false, 0, false, false);
			messageDialog.ShowDialog();
		}
	}

	/// <summary>
	/// Closes the open database and creates a new one with the password. Only when create and open
	/// both succeed are the credentials saved to the registry and the non-null recovery values
	/// copied into the database.
	/// </summary>
	private bool CreateDatabase(string password, string email, string question, string answer)
	{
		database.Close(changevar: false, doRefresh: false);
		if (DatabaseDriver.CreateDatabase(password) && database.Open(password, createIfNotExist: true))
		{
			SaveMasterCredentials(password, email, question, answer);
			if (email != null)
			{
				database.RescueEmail = email;
			}
			if (question != null)
			{
				database.Question = question;
			}
			if (answer != null)
			{
				database.Answer = answer;
			}
			return true;
		}
		MessageDialog messageDialog = new MessageDialog(this, Strings.OpenFailedMessage(), Strings.ImportantNoticeCaption(), false, 0, false, false);
		messageDialog.ShowDialog();
		return false;
	}

	/// <summary>
	/// Returns false with all four outputs null when the key is missing. Stored empty values come
	/// back as given, null or empty for the password and null for the others; non-empty ones are
	/// decrypted. A failed read or decryption shows the read-failed dialog and returns false.
	/// </summary>
	public bool LoadMasterCredentials(out string password, out string email, out string question, out string answer)
	{
		password = (email = (question = (answer = null)));
		try
		{
			string name = $"SOFTWARE\\{LabelSetup.LabelNameNoSpace}Validity";
			using RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(name);
			if (registryKey == null)
			{
				return false;
			}
			password = (string.IsNullOrEmpty((string)registryKey.GetValue("Password")) ? ((string)registryKey.GetValue("Password")) : Crypto.DecryptStringAes((string)registryKey.GetValue("Password")));
			if (!string.IsNullOrEmpty((string)registryKey.GetValue("Email")))
			{
				email = Crypto.DecryptStringAes((string)registryKey.GetValue("Email"));
			}
			if (!string.IsNullOrEmpty((string)registryKey.GetValue("Question")))
			{
				question = Crypto.DecryptStringAes((string)registryKey.GetValue("Question"));
			}
			if (!string.IsNullOrEmpty((string)registryKey.GetValue("Answer")))
			{
				answer = Crypto.DecryptStringAes((string)registryKey.GetValue("Answer"));
			}
			registryKey.Close();
			return true;
		}
		catch (Exception)
		{
			MessageDialog messageDialog = new MessageDialog(this, string.Format(Strings.RegistryReadFailedMessage(), LabelSetup.CompanyName), Strings.ImportantNoticeCaption(), false, 0, false, false);
			messageDialog.ShowDialog();
		}
		return false;
	}

	/// <summary>
	/// True when the Password value exists at all, even as an empty string.
	/// </summary>
	public bool HasMasterPassword()
	{
		string name = $"SOFTWARE\\{LabelSetup.LabelNameNoSpace}Validity";
		using RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(name);
		if (registryKey == null || registryKey.GetValue("Password") == null)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Re-keys the database first and then stores the new password in the registry. The dialog is
	/// disposed in every case.
	/// </summary>
	public void ChangeMasterPassword()
	{
		ChangeMasterPassword changeMasterPassword = new ChangeMasterPassword(this);
		try
		{
			changeMasterPassword.Location = Window.CenterParentLoc(this, changeMasterPassword);
			ShowDimmer();
			DialogResult dialogResult = changeMasterPassword.ShowDialog();
			if (dialogResult == System.Windows.Forms.DialogResult.Ignore)
			{
				ShowOverlay(AppScreen.TrialExpired);
			}
			HideDimmer();
			if (dialogResult == System.Windows.Forms.DialogResult.OK)
			{
				database.ChangePassword(changeMasterPassword.GetNewPassword(), changeMasterPassword.GetOldPasswordResult());
				SaveMasterPassword(changeMasterPassword.GetNewPassword());
			}
		}
		finally
		{
			changeMasterPassword.Dispose();
		}
	}

	/// <summary>
	/// Removes only the Password value. Email, question and answer stay in the key.
	/// </summary>
	public bool ClearMasterPassword()
	{
		string name = $"SOFTWARE\\{LabelSetup.LabelNameNoSpace}Validity";
		using RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(name, writable: true);
		if (registryKey != null && registryKey.GetValue("Password") != null)
		{
			registryKey.DeleteValue("Password", throwOnMissingValue: false);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Reuses the existing dimmer unless it is missing or disposed. Its position follows the window
	/// on each call, but its size is fixed when it is created.
	/// </summary>
	public void ShowDimmer()
	{
		if (dimmer == null || dimmer.IsDisposed)
		{
			dimmer = new Form
			{
				StartPosition = FormStartPosition.Manual,
				Size = base.Size,
				BackColor = ThemeColors.Accents.color_0,
				ShowIcon = false,
				ShowInTaskbar = false,
				AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font,
				FormBorderStyle = FormBorderStyle.None,
				Owner = this,
				Opacity = 0.6
			};
		}
		dimmer.Location = base.Location;
		dimmer.Show();
	}

	/// <summary>
	/// Does nothing when no dimmer is shown. Otherwise it closes and forgets it, then brings the
	/// main window forward again.
	/// </summary>
	public void HideDimmer()
	{
		if (dimmer != null)
		{
			dimmer.Close();
			dimmer = null;
			Window.BringToFront(this);
		}
	}

	/// <summary>
	/// Unchecks all navigation buttons, since Settings has no button, and opens the General tab.
	/// </summary>
	private void btnSettings_Click(object sender, System.EventArgs e)
	{
		foreach (ImageButton item in GetNavButtons())
		{
			item.SetChecked(false);
		}
		scrSettings.ShowGeneralTab();
		NavigateTo(AppScreen.Settings);
	}

	/// <summary>
	/// Keeps the current user's Run entry in step with LaunchAtStartup. The command passes
	/// minimized, so a startup launch goes through Load's minimized branch. Errors are only logged.
	/// </summary>
	public static void RegisterInStartup()
	{
		try
		{
			using RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", writable: true);
			if (registryKey == null)
			{
				return;
			}
			if (LocalSettings.LaunchAtStartup)
			{
				registryKey.SetValue(LabelSetup.LabelNameNoSpace, string.Format("\"{0}\" {1}", Application.ExecutablePath, "minimized"));
			}
			else
			{
				if (registryKey.GetValue(LabelSetup.LabelNameNoSpace) != null)
				{
					registryKey.DeleteValue(LabelSetup.LabelNameNoSpace);
				}
			}
		}
		catch (Exception ex)
		{
			Logger.Write("RegisterInStartup: " + ex, writeAsync: false);
		}
	}

	/// <summary>
	/// Merges the monitored logins into the scanners and shows the window to select them all. It
	/// then reapplies visibility with the window's current minimized state and shows screen 2, the
	/// user/password screen.
	/// </summary>
	public void ShowRecentLogins()
	{
		AddLoginsToScanners(monitoredLogins);
		SetWindowVisibility(pShowInTray: false, pMinimize: false);
		scrUserPass.SelectAllLogins();
		SetWindowVisibility(pShowInTray: false, base.WindowState == FormWindowState.Minimized);
		ShowScreen(2);
	}

	/// <summary>
	/// Null is a no-op. Logins for browsers other than these three are skipped, and AddUnique keeps
	/// scanners free of duplicates.
	/// </summary>
	public void AddLoginsToScanners(List<Login> logins)
	{
		if (logins == null)
		{
			return;
		}
		foreach (Login loginIn in logins)
		{
			switch (loginIn.Browser)
			{
			case Browsers.Chrome:
				GetPrivacyEngine().ChromeUserPassScanner.Logins.AddUnique(loginIn);
				break;
			case Browsers.Firefox:
				GetPrivacyEngine().FirefoxUserPassScanner.Logins.AddUnique(loginIn);
				break;
			case Browsers.InternetExplorer:
				GetPrivacyEngine().IeUserPassScanner.Logins.AddUnique(loginIn);
				break;
			}
		}
	}

	/// <summary>
	/// Sorts the list in place and returns that same list, newest first.
	/// </summary>
	private static List<Login> SortNewestFirst(List<Login> logins)
	{
		if (newestFirst == null)
		{
			newestFirst = CompareByNewest;
		}
		logins.Sort(newestFirst);
		return logins;
	}

	/// <summary>
	/// Password-change callback. Calls are serialised by popupLock; each waits up to 11 seconds, in
	/// 50 ms steps, for an open popup to close. If it is still open after that, this login is
	/// neither recorded nor shown.
	/// </summary>
	public void OnPasswordChanged(Login login)
	{
		if (!LocalSettings.Regged && IsTrialExpired())
		{
			return;
		}
		lock (popupLock)
		{
			DateTime dateTime = DateTime.Now;
			while (passwordPopup.IsShown)
			{
				if (!IsWithinSeconds(dateTime, 11))
				{
					break;
				}
				Application.DoEvents();
				Thread.Sleep(50);
			}
			if (!passwordPopup.IsShown)
			{
				ShowPasswordPopup(login);
			}
		}
	}

	/// <summary>
	/// Reloads the lupa file and deletes it, drops logins the monitor no longer reports, then
	/// rewrites at most the ten newest. With 14 stored and 2 no longer monitored, the ten newest of
	/// the remaining 12 are kept.
	/// </summary>
	public void RefreshNewLogins()
	{
		monitoredLogins = new List<Login>();
		if (passwordWatch != null && passwordWatch.GetAllLogins() != null && passwordWatch.GetAllLogins().Count > 0)
		{
			monitoredLogins.AddRange(passwordWatch.GetAllLogins());
		}
		newLogins = new List<Login>();
		string newLoginsPath = Path.Combine(Helper.DocumentsFolder, "lupa");
		// LoadNewLogins does nothing when the file is missing, so the empty list created just
		// above remains.
		LoadNewLogins(newLoginsPath);
		if (File.Exists(newLoginsPath))
		{
			Helper.DeleteFile(newLoginsPath);
		}
		List<Login> staleLogins = new List<Login>();
		foreach (Login item in newLogins)
		{
			if (!monitoredLogins.Contains(item))
			{
				staleLogins.Add(item);
			}
		}
		foreach (Login staleLogin in staleLogins)
		{
			newLogins.Remove(staleLogin);
		}
		List<Login> sortedLogins = SortNewestFirst(newLogins);
		using (StreamWriter streamWriter = new StreamWriter(newLoginsPath))
		{
			int count = 0;
			foreach (Login login in sortedLogins)
			{
				count++;
				// Entries beyond the tenth are skipped, not written, which caps the file at ten
				// lines.
				if (count > 10)
				{
					continue;
				}
				// Five fields joined by __del__, in the order LoadNewLogins splits them. Each line
				// is encrypted on its own.
				string record = $"{login.DateTimeCreated}__del__{login.UserName}__del__{login.Password}__del__{login.Browser}__del__{login.Url}";
				string value = Crypto.EncryptStringAes(record);
				streamWriter.WriteLine(value);
			}
		}
	}

	/// <summary>
	/// Stamps the login with the current time and stores it in lupa, ten newest kept, before any
	/// setting is checked. The recent-logins list therefore grows even when the popup is disabled
	/// or a clean is running.
	/// </summary>
	public void ShowPasswordPopup(Login login)
	{
		PasswordPopupLauncher launcher = new PasswordPopupLauncher();
		launcher.pendingLogin = login;
		launcher.owner = this;
		newLogins = new List<Login>();
		string newLoginsPath = Path.Combine(Helper.DocumentsFolder, "lupa");
		LoadNewLogins(newLoginsPath);
		if (File.Exists(newLoginsPath))
		{
			Helper.DeleteFile(newLoginsPath);
		}
		launcher.pendingLogin.DateTimeCreated = DateTime.Now;
		newLogins.AddUnique(launcher.pendingLogin);
		List<Login> sortedLogins = SortNewestFirst(newLogins);
		using (StreamWriter streamWriter = new StreamWriter(newLoginsPath))
		{
			int count = 0;
			foreach (Login item in sortedLogins)
			{
				count++;
				if (count > 10)
				{
					continue;
				}
				string record = $"{item.DateTimeCreated}__del__{item.UserName}__del__{item.Password}__del__{item.Browser}__del__{item.Url}";
				string value = Crypto.EncryptStringAes(record);
				streamWriter.WriteLine(value);
			}
		}
		if (!LocalSettings.ShowPasswordPopup)
		{
			return;
		}
		if (isCleaning)
		{
			return;
		}
		if (launcher.pendingLogin == null)
		{
			return;
		}
		lastLogin = launcher.pendingLogin;
		// The popup is created and shown from a task. PasswordPopupLauncher marshals onto the UI
		// thread.
		Task.Factory.StartNew(launcher.ShowPopupTask);
	}

	/// <summary>
	/// Leaves newLogins untouched when the file is missing. Each line is decrypted and split into
	/// five fields; a malformed date or browser name throws out of this method.
	/// </summary>
	public void LoadNewLogins(string path)
	{
		if (!File.Exists(path))
		{
			return;
		}
		newLogins = new List<Login>();
		using StreamReader streamReader = new StreamReader(path);
		while (streamReader.Peek() >= 0)
		{
			string line = streamReader.ReadLine();
			string[] fields = Crypto.DecryptStringAes(line).Split(new string[1]
			{
				"__del__"
			}, StringSplitOptions.None);
			Login login = new Login();
			login.DateTimeCreated = Convert.ToDateTime(fields[0]);
			login.UserName = fields[1];
			login.Password = fields[2];
			login.Browser = (Browsers)Enum.Parse(typeof(Browsers), fields[3]);
			login.Url = fields[4];
			newLogins.AddUnique(login);
		}
	}

	/// <summary>
	/// Runs the recent-logins popup from a task; ShowRecentLoginsPopup marshals onto the UI thread.
	/// </summary>
	private void ShowRecentLoginsAsync()
	{
		Task.Factory.StartNew(ShowRecentLoginsPopup);
	}

	/// <summary>
	/// Replaces any existing cookie monitor with a new one that has Chrome, Firefox and Internet
	/// Explorer watchers. Its first run waits 30 seconds, and the browser watcher is then pointed
	/// at it.
	/// </summary>
	public void StartCookieMonitor()
	{
		if (cookiePopup == null)
		{
			cookiePopup = new CookiePopup(this);
		}
		if (cookieMonitor != null)
		{
			cookieMonitor.Dispose();
			cookieMonitor = null;
		}
		cookieMonitor = new CookieMonitor(LocalSettings.CookieInterval, this, OnCookiesChanged, Helper.DocumentsFolder);
		cookieMonitor.AddWatcher(new Chrome());
		cookieMonitor.AddWatcher(new Firefox());
		cookieMonitor.AddWatcher(new InternetExplorer());
		cookieMonitor.Start(30000);
		if (browserWatcher != null)
		{
			browserWatcher.AttachCookieMonitor(cookieMonitor);
		}
		else
		{
			browserWatcher = new BrowserWatcher(cookieMonitor);
		}
	}

	/// <summary>
	/// Cookie callback. It returns true when the cookies were handled, either removed at once or
	/// shown in the popup.
	/// </summary>
	public bool OnCookiesChanged(List<CookieInfo> cookies, bool showPopup)
	{
		if (!LocalSettings.Regged && IsTrialExpired())
		{
			return false;
		}
		if (LocalSettings.CleanAllNewCookies)
		{
			RemoveCookiesSafely(cookies);
			return true;
		}
		if (!LocalSettings.ShowCookiePopup)
		{
			return false;
		}
		if (!showPopup && !debugCookies)
		{
			return false;
		}
		// No popup while the window is visible, not minimized and on top, unless debugging; the
		// user is already looking at the app.
		if (Visible && base.WindowState != FormWindowState.Minimized && Window.IsOnTop(base.Handle) && !debugCookies)
		{
			return false;
		}
		// A popup disposed by closing is recreated before reuse.
		if (cookiePopup.IsDisposed)
		{
			cookiePopup = new CookiePopup(this);
		}
		cookiePopup.LoadCookies(cookies);
		cookiePopup.ShowPopup();
		return true;
	}

	/// <summary>
	/// Resets engine and Edge events and asks each IMainWindowHost screen to subscribe to scanner
	/// events again.
	/// </summary>
	public void ResetAllEvents()
	{
		GetPrivacyEngine().ResetEvents();
		EdgeHelper.ResetEvents();
		foreach (System.Windows.Forms.UserControl item in GetScreens())
		{
			if (item is IMainWindowHost)
			{
				((IMainWindowHost)item).SubscribeScannerEvents();
			}
		}
	}

	/// <summary>
	/// Starts a full scan, since the worker argument is null. It is ignored while a scan is
	/// running; otherwise it clears the cancel flag, pauses the monitors and disables the session
	/// controls until the completion handler.
	/// </summary>
	public void StartScan()
	{
		if (scanWorker.IsBusy)
		{
			return;
		}
		PrivacyEngine.ScanCanceled = false;
		HideTooltip();
		StopMonitors();
		SetSessionControls(GetPrivacyEngine().IsAnySessionActive, false);
		// ICQ must be closed before its scan. If closing succeeds, the loop waits every 500 ms
		// with no timeout until it is gone; if not, the ICQ scanner is unchecked.
		if (GetPrivacyEngine().IcqScanner.Checked && GetPrivacyEngine().IcqScanner.HasToBeClosed())
		{
			bool icqClosed;
			if (icqClosed = LocalSettings.KillApps("icq", "ICQ", this))
			{
				while (GetPrivacyEngine().IcqScanner.HasToBeClosed())
				{
					Thread.Sleep(500);
				}
			}
			GetPrivacyEngine().IcqScanner.Checked = icqClosed;
		}
		startScanPending = false;
		scanWorker.RunWorkerAsync();
	}

	/// <summary>
	/// Prepares a clean. It closes the browsers and IM clients whose data is selected and unchecks
	/// any that cannot be closed. If anything is still checked, the cleaning dialog is then shown.
	/// </summary>
	public void StartClean(IScanScreen screen, bool askUser)
	{
		HideTooltip();
		if (!LocalSettings.Regged && IsTrialExpired())
		{
			NavigateTo(AppScreen.TrialExpired);
			return;
		}
		// Monitors are paused before the busy check, so a call while a clean is running also
		// leaves them paused.
		StopMonitors();
		if (cleanWorker.IsBusy)
		{
			return;
		}
		SetSessionControls(GetPrivacyEngine().IsAnySessionActive, false);
		// Firefox is handled only when its scanners have selected items. It passes this form as
		// the owner to KillApps when askUser is set, and null otherwise.
		bool num = GetPrivacyEngine().GetSeletedItemsCount(GetPrivacyEngine().FirefoxScanners, false) > 0;
		firefoxKilled = false;
		firefoxWasRunning = false;
		if (num)
		{
			firefoxWasRunning = LocalSettings.IfRunningAtAll("firefox");
			if (askUser)
			{
				firefoxKilled = LocalSettings.KillApps("firefox", "MozillaFirefox", this);
			}
			else
			{
				firefoxKilled = LocalSettings.KillApps("firefox", "Mozilla Firefox", null);
			}
		}
		// When Firefox could not be closed, its scanners are unchecked so the clean skips them.
		if (num && !firefoxKilled)
		{
			GetPrivacyEngine().SetScannersChecked(GetPrivacyEngine().FirefoxScanners, false);
		}
		bool num2 = GetPrivacyEngine().GetSeletedItemsCount(GetPrivacyEngine().ChromeScanners, false) > 0;
		chromeKilled = false;
		chromeWasRunning = false;
		if (num2)
		{
			chromeWasRunning = LocalSettings.IfRunningAtAll("chrome");
			if (askUser)
			{
				chromeKilled = LocalSettings.KillApps("chrome", "Google Chrome", this);
			}
			else
			{
				chromeKilled = LocalSettings.KillApps("chrome", "Google Chrome", null);
			}
		}
		if (num2 && !chromeKilled)
		{
			GetPrivacyEngine().SetScannersChecked(GetPrivacyEngine().ChromeScanners, false);
		}
		// Chrome sync is disabled only after Chrome was actually closed.
		if (num2 && chromeKilled)
		{
			PrivacyEngine.Chrome.DisableSync();
		}
		((Scanner)GetPrivacyEngine().TrillianScanner).Checked = ((Scanner)GetPrivacyEngine().TrillianScanner).Checked && ((Scanner)GetPrivacyEngine().TrillianScanner).Count > 0 && LocalSettings.KillApps("trillian", "Trillian", this);
		((Scanner)GetPrivacyEngine().IcqScanner).Checked = ((Scanner)GetPrivacyEngine().IcqScanner).Checked && ((Scanner)GetPrivacyEngine().IcqScanner).Count > 0 && LocalSettings.KillApps("icq", "ICQ", this);
		((Scanner)GetPrivacyEngine().OovooScanner).Checked = ((Scanner)GetPrivacyEngine().OovooScanner).Checked && ((Scanner)GetPrivacyEngine().OovooScanner).Count > 0 && LocalSettings.KillApps("ooVoo", "ooVoo", this);
		((Scanner)GetPrivacyEngine().SkypeScanner).Checked = ((Scanner)GetPrivacyEngine().SkypeScanner).Checked && ((Scanner)GetPrivacyEngine().SkypeScanner).Count > 0 && LocalSettings.KillApps("skype", "Skype", this);
		// Each IM scanner stays checked only if it was checked, found items, and its client could
		// be closed; short-circuiting means KillApps runs only in that last case.
		if (GetPrivacyEngine().IsAnyScannerChecked(GetPrivacyEngine().AllScanners))
		{
			ShowDimmer();
			DialogResult dialogResult = cleaningForm.ShowDialog();
			HideDimmer();
			// OK reruns the scan on the calling screen. Cancel may send the window to the tray and
			// refreshes every scan screen.
			if (dialogResult == System.Windows.Forms.DialogResult.OK)
			{
				screen.btnScan_Click(this, System.EventArgs.Empty);
				return;
			}
			if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
			{
				if (LocalSettings.CloseAfterClean)
				{
					SetWindowVisibility(pShowInTray: true, pMinimize: false);
				}
				foreach (System.Windows.Forms.UserControl item in GetScreens())
				{
					if (item is IScanScreen)
					{
						((IScanScreen)item).RefreshAll();
					}
				}
			}
		}
	}

	/// <summary>
	/// Waits up to five seconds, in 200 ms steps, while a scan is preparing or running, then
	/// restarts the browsers marked as running earlier.
	/// </summary>
	public void ReopenBrowsersAfterScan()
	{
		DateTime dateTime = DateTime.Now;
		while ((GetScanState() == ScanState.Working || GetScanState() == ScanState.Preparing) && IsWithinSeconds(dateTime, 5))
		{
			Thread.Sleep(200);
			Application.DoEvents();
		}
		if (firefoxWasRunning)
		{
			StartFirefox();
		}
		if (chromeWasRunning)
		{
			Helper.StartChrome();
		}
	}

	/// <summary>
	/// Used before unattended work. It records whether each browser was running and closes both
	/// without an owner window.
	/// </summary>
	public void CheckBrowsersRunning()
	{
		firefoxKilled = false;
		firefoxWasRunning = false;
		firefoxWasRunning = LocalSettings.IfRunningAtAll("firefox");
		firefoxKilled = LocalSettings.KillApps("firefox", "MozillaFirefox", null);
		chromeKilled = false;
		chromeWasRunning = false;
		chromeWasRunning = LocalSettings.IfRunningAtAll("chrome");
		chromeKilled = LocalSettings.KillApps("chrome", "Google Chrome", null);
	}

	/// <summary>
	/// Marks the clean as running, which suppresses password popups, and starts the clean worker.
	/// </summary>
	public void StartCleanWorker()
	{
		isCleaning = true;
		cleanWorker.RunWorkerAsync();
	}

	/// <summary>
	/// Starts the scan worker in its replace mode, with the scanner as the argument. It is ignored
	/// while the worker is busy.
	/// </summary>
	public void ReplaceBrowserHistory(BrowserHistoryScanner scanner)
	{
		if (!scanWorker.IsBusy)
		{
			scanWorker.RunWorkerAsync(scanner);
		}
	}

	/// <summary>
	/// On Windows 10 it sets the engine's cancel flag and kills every TaskTools process, looping
	/// until none are left. It then asks the worker to cancel and shows a wait cursor, which the
	/// completion handler resets.
	/// </summary>
	public void CancelScan()
	{
		if (!scanWorker.IsBusy)
		{
			return;
		}
		if (SysInfo.IsWin10)
		{
			PrivacyEngine.ScanCanceled = true;
			Process[] processesByName;
			while ((processesByName = Process.GetProcessesByName("TaskTools")).Length > 0)
			{
				foreach (Process process in processesByName)
				{
					try
					{
						process.Kill();
						process.WaitForExit();
					}
					catch
					{
					}
					process.Close();
				}
			}
		}
		scanWorker.CancelAsync();
		SetScanState(ScanState.Canceling);
		base.Cursor = Cursors.WaitCursor;
	}

	/// <summary>
	/// A second cancel while cancelling does nothing. With no clean running, the state jumps
	/// straight to Canceled.
	/// </summary>
	public void CancelClean()
	{
		if (GetScanState() != ScanState.Canceling)
		{
			if (cleanWorker.IsBusy)
			{
				cleanWorker.CancelAsync();
				SetScanState(ScanState.Canceling);
			}
			else
			{
				SetScanState(ScanState.Canceled);
			}
		}
	}

	/// <summary>
	/// Runs on the worker thread. With no argument it scans all six scanner groups, saves the
	/// report and view records, marks a scan as performed and reschedules tasks. With a
	/// BrowserHistoryScanner argument it runs Replace instead.
	/// </summary>
	private void scanWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
	{
		SetScanState(ScanState.Working);
		if (e.Argument == null)
		{
			Scanner[][] scannerGroups = new Scanner[6][]
			{
				GetPrivacyEngine().UserPassScanners,
				GetPrivacyEngine().ProfileScanners,
				GetPrivacyEngine().BrowserHistoryScanners,
				GetPrivacyEngine().ImHistScanners,
				GetPrivacyEngine().CookieScanners,
				GetPrivacyEngine().LocalScanners
			};
			bool scanCompleted = GetPrivacyEngine().Scan(scannerGroups);
			if (!GetLastScanResult().Save(GetPrivacyEngine()))
			{
				Logger.Write("Error saving scan report", GetLastScanResult().LastError.ToString());
			}
			if (!ViewRecords.Save(GetPrivacyEngine()))
			{
				Logger.Write("Error saving ViewRecords", ViewRecords.LastError.ToString());
			}
			LocalSettings.IsScanPerformed = true;
			RescheduleTasksAfterScan();
			// The alert sound plays only for a completed scan that found items relevant to the
			// current screen. Other screens stay silent.
			if (scanCompleted)
			{
				switch (GetScreenHistory().Current)
				{
				case AppScreen.Status:
				case AppScreen.ScanClean:
					if (GetPrivacyEngine().GetTotalItemCountIfScanned(GetPrivacyEngine().AllScanners) > 0)
					{
						PlaySound(GetAlertSound());
					}
					break;
				case AppScreen.UserPass:
					if (GetPrivacyEngine().GetTotalItemCountIfScanned(GetPrivacyEngine().UserPassScanners) > 0)
					{
						PlaySound(GetAlertSound());
					}
					break;
				case AppScreen.Profile:
					if (GetPrivacyEngine().GetTotalItemCountIfScanned(GetPrivacyEngine().ProfileScanners) > 0)
					{
						PlaySound(GetAlertSound());
					}
					break;
				case AppScreen.BrowserHistory:
					if (scrBrowserHist.GetCurrentScanner().Count > 0)
					{
						PlaySound(GetAlertSound());
					}
					break;
				case AppScreen.ImHistory:
					if (GetPrivacyEngine().GetSeletedItemsCount(GetPrivacyEngine().ImHistScanners, false) > 0)
					{
						PlaySound(GetAlertSound());
					}
					break;
				}
			}
			// The bool result becomes Idle (true) or Canceled (false) in the completion handler.
			e.Result = scanCompleted;
		}
		else
		{
			e.Result = GetPrivacyEngine().Replace((BrowserHistoryScanner)e.Argument);
		}
	}

	/// <summary>
	/// Runs on the worker thread. It cleans all six scanner groups, and for each browser whose
	/// cookie scanner was checked, the cookie monitor's watcher is reset.
	/// </summary>
	private void cleanWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
	{
		SetScanState(ScanState.Working);
		Scanner[][] scannerGroups = new Scanner[6][]
		{
			GetPrivacyEngine().UserPassScanners,
			GetPrivacyEngine().ProfileScanners,
			GetPrivacyEngine().BrowserHistoryScanners,
			GetPrivacyEngine().ImHistScanners,
			GetPrivacyEngine().CookieScanners,
			GetPrivacyEngine().LocalScanners
		};
		e.Result = GetPrivacyEngine().Clean(scannerGroups);
		if (cookieMonitor != null)
		{
			if (GetPrivacyEngine().IeCookiesScanner.Checked)
			{
				cookieMonitor.ResetWatcher(Browsers.InternetExplorer);
			}
			if (GetPrivacyEngine().ChromeCookiesScanner.Checked)
			{
				cookieMonitor.ResetWatcher(Browsers.Chrome);
			}
			if (GetPrivacyEngine().FirefoxCookiesScanner.Checked)
			{
				cookieMonitor.ResetWatcher(Browsers.Firefox);
			}
		}
		// Setting DialogResult closes the modal cleaning dialog with Cancel. StartClean's Cancel
		// path then sends the window to the tray.
		if (LocalSettings.CloseAfterClean)
		{
			cleaningForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
	}

	/// <summary>
	/// Completion handler for both the scan and the clean worker, as wired in InitializeComponent.
	/// It restores the state, session controls, monitors and cursor after either operation.
	/// </summary>
	private void cleanWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
	{
		if (e.Error != null)
		{
			Logger.Write(e.Error.Message, e.Error.ToString());
			SetScanState(ScanState.Idle);
		}
		else
		{
			// A true result means Idle and false means Canceled. An exception inside DoWork
			// instead logs and returns to Idle.
			SetScanState(((bool)e.Result) ? ScanState.Idle : ScanState.Canceled);
		}
		isCleaning = false;
		SetSessionControls(GetPrivacyEngine().IsAnySessionActive, true);
		StartMonitors();
		base.Cursor = Cursors.Default;
		// The lupa file is refreshed against the monitor, and the report is saved again after
		// either operation.
		RefreshNewLogins();
		if (!GetLastScanResult().Save(GetPrivacyEngine()))
		{
			Logger.Write("Error saving scan report", GetLastScanResult().LastError.ToString());
		}
	}

	public bool IsScanCancelPending()
	{
		return scanWorker.CancellationPending;
	}

	public bool IsCleanCancelPending()
	{
		return cleanWorker.CancellationPending;
	}

	/// <summary>
	/// Teardown after the window closes: monitors and watchers are stopped and disposed, and engine
	/// results are serialised. The static SystemEvents handlers are detached so they no longer
	/// reference this form.
	/// </summary>
	private void MainWindow_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
	{
		loaded = false;
		if (passwordWatch != null)
		{
			passwordWatch.StopRegMonitor();
			passwordWatch.DisposeProcessWatcher();
			passwordWatch.Stop();
			passwordWatch.Dispose();
			passwordWatch = null;
		}
		if (cookieMonitor != null)
		{
			cookieMonitor.Stop();
			cookieMonitor.Dispose();
			cookieMonitor = null;
		}
		if (commandWatcher != null)
		{
			commandWatcher.Dispose();
			commandWatcher = null;
		}
		if (browserWatcher != null)
		{
			browserWatcher.Dispose();
		}
		if (GetPrivacyEngine() != null)
		{
			GetPrivacyEngine().SerializeResults();
		}
		SystemEvents.DisplaySettingsChanged -= OnDisplaySettingsChanged;
		SystemEvents.PowerModeChanged -= OnPowerModeChanged;
		// With the tray icon nulled, SetWindowVisibility skips the icon update.
		trayIcon = null;
	}

	/// <summary>
	/// Decides whether a close really exits. Alt+F4 is swallowed once, Windows shutdown always
	/// proceeds, and any other close without closeRequested is turned into exit offer or tray.
	/// </summary>
	private void MainWindow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		if (altF4Pressed)
		{
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
			{
				e.Cancel = true;
			}
			altF4Pressed = false;
			return;
		}
		HideTooltip();
		// The master task file is deleted on every close attempt that gets this far, even one that
		// is then cancelled.
		Helper.DeleteFile(Helper.MasterTaskFilePath);
		if (e.CloseReason == System.Windows.Forms.CloseReason.WindowsShutDown)
		{
			return;
		}
		// Closing a hidden window counts as requested, so tray-only instances can exit.
		if (!Visible)
		{
			closeRequested = true;
		}
		if (!closeRequested)
		{
			e.Cancel = true;
			// Unregistered users see the exit offer over a restored window; registered users are
			// sent to the tray.
			if (!LocalSettings.Regged)
			{
				SetWindowVisibility(pShowInTray: false, pMinimize: true);
				NavigateTo(AppScreen.ExitOffer);
			}
			else
			{
				SetWindowVisibility(pShowInTray: true, pMinimize: false);
			}
		}
	}

	private void trayIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
	{
		RestoreFromTray();
	}

	private void cmiOpen_Click(object sender, System.EventArgs e)
	{
		RestoreFromTray();
	}

	/// <summary>
	/// Closes any open overlay through its close handler before showing the window at normal size.
	/// </summary>
	private void RestoreFromTray()
	{
		if (overlay != null && overlay.Visible)
		{
			overlay.btnClose_Click(null, null);
		}
		SetWindowVisibility(pShowInTray: false, pMinimize: false);
		base.WindowState = FormWindowState.Normal;
	}

	/// <summary>
	/// Cancels any scan or clean before the requested close.
	/// </summary>
	private void cmiClose_Click(object sender, System.EventArgs e)
	{
		closeRequested = true;
		CancelScan();
		CancelClean();
		Close();
	}

	/// <summary>
	/// Selects the Status screen, loads every screen, then acts on each command-line argument. Some
	/// arguments close the app at once, and a return from the switch also skips the command watcher
	/// and event subscriptions at the end.
	/// </summary>
	private void MainWindow_Load(object sender, System.EventArgs e)
	{
		btnStatus.SetChecked(true);
		scrStatus.LoadScanners();
		btnStatus_Click(btnStatus, null);
		foreach (System.Windows.Forms.UserControl item in GetScreens())
		{
			if (item is IScreenHost)
			{
				((IScreenHost)item).LoadScreen();
			}
		}
		string[] commandLineArgs = Environment.GetCommandLineArgs();
		if (commandLineArgs != null && commandLineArgs.Length > 1)
		{
			// Index 0 is the executable path, which matches no case; the arguments are processed
			// in order.
			foreach (string argument in commandLineArgs)
			{
				switch (argument)
				{
				// Restores the visibility saved by OnDisplaySettingsChanged before its restart,
				// then erases the file.
				case "res":
					if (File.Exists(restartStatePath))
					{
						Suitcase suitcase = Suitcase.Load(restartStatePath, isEncrypted: false);
						bool pShowInTray = Convert.ToBoolean(suitcase.Items[0]);
						bool pMinimize = Convert.ToBoolean(suitcase.Items[1]);
						SetWindowVisibility(pShowInTray, pMinimize);
						suitcase.EraseFromDisk();
					}
					break;
				// Waits up to 30 seconds for OnConfigReceived to create the trial, then only flags
				// the scan. The startup timer started in OnShown runs it.
				case "startscan":
				{
					DateTime now = DateTime.Now;
					while (GetTrial() == null && IsWithinSeconds(now, 30))
					{
						Thread.Sleep(50);
						Application.DoEvents();
					}
					startScanPending = true;
					break;
				}
				// With ScanOnStart the window stays visible and a scan is flagged; otherwise it
				// goes to the tray. Either way it first waits up to 30 seconds for the trial.
				case "minimized":
				{
					DateTime now2 = DateTime.Now;
					while (GetTrial() == null && IsWithinSeconds(now2, 30))
					{
						Thread.Sleep(50);
						Application.DoEvents();
					}
					SetWindowVisibility(!LocalSettings.ScanOnStart, LocalSettings.ScanOnStart);
					if (LocalSettings.ScanOnStart)
					{
						startScanPending = true;
					}
					break;
				}
				// Scheduled scan-report splash. It exits when there is nothing to report or the
				// user is registered. Yes opens the scan screen, OK the registration overlay, and
				// anything else exits.
				case "splash":
					if (GetScanState() == ScanState.Preparing || GetScanState() == ScanState.Working)
					{
						return;
					}
					if (GetLastScanResult().NothingFound || GetLastScanResult().NothingScanned || LocalSettings.Regged)
					{
						closeRequested = true;
						Close();
						return;
					}
					splashForm.ShowReport(GetLastScanResult());
					switch (splashForm.ShowDialog())
					{
					case System.Windows.Forms.DialogResult.Yes:
						NavigateTo(AppScreen.ScanClean);
						break;
					case System.Windows.Forms.DialogResult.OK:
						ShowOverlay(AppScreen.Register);
						break;
					default:
						closeRequested = true;
						Close();
						return;
					}
					break;
				// Renewal splash. It waits up to 180 seconds for the label config and exits if it
				// is not saved by then.
				case "renew":
				{
					if (GetScanState() == ScanState.Preparing || GetScanState() == ScanState.Working)
					{
						return;
					}
					DateTime now4 = DateTime.Now;
					while (!Global.IsLabelConfigSaved && IsWithinSeconds(now4, 180))
					{
						Thread.Sleep(50);
						Application.DoEvents();
					}
					if (!Global.IsLabelConfigSaved)
					{
						closeRequested = true;
						Close();
						return;
					}
					// Shows only to registered users whose licence expires in 0 to 14 days: 15 or
					// -1 exits, 0 or 14 shows.
					if (GetLabelSettings() == null || !LocalSettings.Regged || GetLabelSettings().WillExpireInDays < 0 || GetLabelSettings().WillExpireInDays > 14 || LocalSettings.DisableRenewSplashPopup)
					{
						closeRequested = true;
						Close();
						return;
					}
					splashRenew.ShowExpiryMessage(GetLastScanResult(), GetLabelSettings());
					switch (splashRenew.ShowDialog())
					{
					case System.Windows.Forms.DialogResult.Yes:
						NavigateTo(AppScreen.Status);
						break;
					case System.Windows.Forms.DialogResult.OK:
						ShowOverlay(AppScreen.Register);
						break;
					default:
						closeRequested = true;
						Close();
						return;
					}
					break;
				}
				// First-run popup: it exits if a scan was already performed or the user does not
				// answer OK.
				case "popup":
					if (LocalSettings.IsScanPerformed || popUp.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					{
						closeRequested = true;
						Close();
						return;
					}
					NavigateTo(AppScreen.ScanClean);
					break;
				// Counts monitored logins, scanner logins and lupa entries; with none at all the
				// app exits.
				case "recentpopup":
				{
					if (GetScanState() == ScanState.Preparing || GetScanState() == ScanState.Working)
					{
						break;
					}
					DateTime now3 = DateTime.Now;
					while (GetTrial() == null && IsWithinSeconds(now3, 30))
					{
						Thread.Sleep(50);
						Application.DoEvents();
					}
					if (IsTrialExpired() || !LocalSettings.RecentLoginsPopupEnabled)
					{
						Application.DoEvents();
						closeRequested = true;
						Close();
						return;
					}
					int num = 0;
					monitoredLogins = new List<Login>();
					if (passwordWatch != null && passwordWatch.GetAllLogins() != null && passwordWatch.GetAllLogins().Count > 0)
					{
						num = passwordWatch.GetAllLogins().Count;
						monitoredLogins.AddRange(passwordWatch.GetAllLogins());
					}
					foreach (Scanner userPassScanner in GetPrivacyEngine().UserPassScanners)
					{
						BrowserLoginScanner browserLoginScanner = (BrowserLoginScanner)userPassScanner;
						num += browserLoginScanner.Logins.Count;
					}
					LoadNewLogins(Path.Combine(Helper.DocumentsFolder, "lupa"));
					if (newLogins != null)
					{
						num += newLogins.Count;
					}
					if (num <= 0)
					{
						closeRequested = true;
						Close();
						return;
					}
					// The window is hidden completely, with no taskbar button or tray icon, and
					// only the auto-closing recent-logins popup appears.
					base.WindowState = FormWindowState.Minimized;
					Hide();
					base.ShowInTaskbar = false;
					if (trayIcon != null && !IsDisposed)
					{
						trayIcon.Visible = false;
					}
					recentLoginsPopup.AutoCloseOnTimer = true;
					ShowRecentLoginsAsync();
					break;
				}
				case "exportuninstall":
					openCredentialsPending = true;
					break;
				case "dsv":
					LocalSettings.PlaySounds = false;
					LocalSettings.VoiceEnabled = false;
					break;
				case "env":
					LocalSettings.VoiceEnabled = true;
					break;
				}
			}
		}
		// Commands from other instances or scheduled tasks go to OnCommand from here on.
		if (commandWatcher == null && !base.Disposing)
		{
			commandWatcher = new CommandWatcher(this, OnCommand, true);
		}
		SystemEvents.DisplaySettingsChanged += OnDisplaySettingsChanged;
		SystemEvents.PowerModeChanged += OnPowerModeChanged;
		StartupTasks.UpdateTaskPaths();
		loaded = true;
	}

	/// <summary>
	/// Loads the sounds, then waits for the label config on a background worker. The alert sound
	/// exists only for English, so PlaySound gets null elsewhere and stays silent.
	/// </summary>
	private void MainWindow_Shown(object sender, System.EventArgs e)
	{
		SetStartupSound(new System.Media.SoundPlayer(ImageResources.Stapler()));
		if (Helper.MyCultureInfo() == "en")
		{
			SetAlertSound(new System.Media.SoundPlayer(ImageResources.ScanComplete()));
		}
		Window.BringToFront(this);
		System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();
		backgroundWorker.DoWork += WaitForConfig;
		backgroundWorker.RunWorkerCompleted += OnConfigWaitCompleted;
		backgroundWorker.RunWorkerAsync();
	}

	/// <summary>
	/// Runs after WaitForConfig finishes. A forced update takes precedence over a pushed one.
	/// </summary>
	private void OnConfigWaitCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
	{
		if (forceUpdate)
		{
			ShowForceUpdate();
		}
		else if (pushUpdate)
		{
			ShowPushUpdate();
		}
	}

	/// <summary>
	/// Polls every 30 ms for up to 180 seconds until OnConfigReceived sets
	/// Global.IsLabelConfigSaved.
	/// </summary>
	private void WaitForConfig(object sender, System.ComponentModel.DoWorkEventArgs e)
	{
		DateTime dateTime = DateTime.Now;
		while (!Global.IsLabelConfigSaved && IsWithinSeconds(dateTime, 180))
		{
			Thread.Sleep(30);
			Application.DoEvents();
		}
	}

	/// <summary>
	/// With a start of 10:00:00 and 30 seconds, 10:00:29.9 gives true and 10:00:30 gives false.
	/// </summary>
	private static bool IsWithinSeconds(DateTime start, int seconds)
	{
		if (DateTime.Now.Subtract(start).TotalSeconds < (double)seconds)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Both answers close the app; only Yes also starts the updater with /checknow.
	/// </summary>
	private void ShowForceUpdate()
	{
		string message = string.Format(Strings.ForceUpdateText(), LabelSetup.LabelName);
		MessageDialog messageDialog = new MessageDialog(this, message, string.Empty, true, 10, false, false);
		if (messageDialog.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
		{
			closeRequested = true;
			Close();
			return;
		}
		closeRequested = true;
		LocalSettings.Update("/checknow", true);
		Close();
	}

	/// <summary>
	/// The prompt time is stored first, so the seven-day wait in EvaluateUpdates restarts even when
	/// the user declines.
	/// </summary>
	private void ShowPushUpdate()
	{
		LocalSettings.PushUpdateDateTime = DateTime.Now;
		string message = string.Format(Strings.UpdateFoundPrompt(), LabelSetup.LabelName);
		MessageDialog messageDialog = new MessageDialog(this, message, string.Empty, true, 10, false, false);
		if (messageDialog.ShowDialog() != System.Windows.Forms.DialogResult.Yes)
		{
			return;
		}
		closeRequested = true;
		LocalSettings.Update("/checknow", true);
		Close();
	}

	/// <summary>
	/// Handles commands while the app runs. The popup commands act only when the window is in the
	/// tray, and declining them does not close the app, unlike the matching arguments in Load.
	/// </summary>
	private void OnCommand(string command)
	{
		if (forceUpdate)
		{
			return;
		}
		// Scheduled clean, for example schedc:3. Everything after the first colon must parse as an
		// int, and that text selects what a separate PrivacyEngine scans and cleans.
		if (command.StartsWith("schedc"))
		{
			if (GetScanState() == ScanState.Working)
			{
				Logger.Write("Scheduled task cannot be performed while scan is in progress.", writeAsync: false);
				return;
			}
			DateTime now = DateTime.Now;
			while (GetTrial() == null && IsWithinSeconds(now, 30))
			{
				Thread.Sleep(50);
				Application.DoEvents();
			}
			// With an expired trial the task still runs if Helper.KeyValid accepts a key;
			// otherwise the failure is logged.
			if (IsTrialExpired() && !Helper.KeyValid(init: true, out string insertedKey))
			{
				Logger.Write("Failed to execute scheduled task", insertedKey);
				return;
			}
			string text = command.Substring(command.IndexOf(':') + 1);
			int? num = TypeConversion.IntOrNull(text);
			if (!num.HasValue)
			{
				Logger.Write("Invalid argument", text);
				return;
			}
			// Browsers are closed silently first, and only those that were running and closed are
			// reopened afterwards.
			CheckBrowsersRunning();
			PrivacyEngine privacyEngine = new PrivacyEngine();
			privacyEngine.ChoseSelection(text);
			privacyEngine.CheckWorking();
			privacyEngine.ScanClean();
			if ((firefoxWasRunning && firefoxKilled) || (chromeWasRunning && chromeKilled))
			{
				ReopenBrowsersAfterScan();
			}
			return;
		}
		switch (command)
		{
		// Restores the visibility saved by OnPowerModeChanged. If the file is missing or
		// unreadable it falls back to (false, ShowInTaskbar).
		case "show":
			try
			{
				Suitcase suitcase = Suitcase.Load(powerStatePath, isEncrypted: false);
				bool pShowInTray = Convert.ToBoolean(suitcase.Items[0]);
				bool pMinimize = Convert.ToBoolean(suitcase.Items[1]);
				SetWindowVisibility(pShowInTray, pMinimize);
				suitcase.EraseFromDisk();
			}
			catch
			{
				SetWindowVisibility(pShowInTray: false, base.ShowInTaskbar);
			}
			Window.BringToFront(this);
			break;
		// Restarts the startup timer, because the tick from OnShown has already stopped it.
		case "startscan":
		{
			DateTime now4 = DateTime.Now;
			while (GetTrial() == null && IsWithinSeconds(now4, 30))
			{
				Thread.Sleep(50);
				Application.DoEvents();
			}
			startScanPending = true;
			startupTimer.Start();
			break;
		}
		case "splash":
			// Shown only when no scan is running, the last scan found something, the user is
			// unregistered and the window is in the tray.
			if (GetScanState() != ScanState.Preparing && GetScanState() != ScanState.Working && !GetLastScanResult().NothingFound && !GetLastScanResult().NothingScanned && !LocalSettings.Regged && IsInTray())
			{
				splashForm.ShowReport(GetLastScanResult());
				switch (splashForm.ShowDialog())
				{
				case System.Windows.Forms.DialogResult.Yes:
					SetWindowVisibility(pShowInTray: false, pMinimize: false);
					NavigateTo(AppScreen.ScanClean);
					break;
				case System.Windows.Forms.DialogResult.OK:
					ShowOverlay(AppScreen.Register);
					break;
				}
			}
			break;
		case "renew":
			// Same 0 to 14 day window as in Load, but only for a window in the tray.
			if (GetScanState() != ScanState.Preparing && GetScanState() != ScanState.Working && GetLabelSettings() != null && LocalSettings.Regged && GetLabelSettings().WillExpireInDays >= 0 && GetLabelSettings().WillExpireInDays <= 14 && !LocalSettings.DisableRenewSplashPopup && IsInTray())
			{
				splashRenew.ShowExpiryMessage(GetLastScanResult(), GetLabelSettings());
				switch (splashRenew.ShowDialog())
				{
				case System.Windows.Forms.DialogResult.Yes:
					SetWindowVisibility(pShowInTray: false, pMinimize: false);
					NavigateTo(AppScreen.Status);
					break;
				case System.Windows.Forms.DialogResult.OK:
					ShowOverlay(AppScreen.Register);
					break;
				}
			}
			break;
		case "popup":
			if (LocalSettings.IsScanPerformed || !IsInTray())
			{
				break;
			}
			if (popUp.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				SetWindowVisibility(pShowInTray: false, pMinimize: false);
				NavigateTo(AppScreen.ScanClean);
			}
			break;
		// Same login count as in Load, but the window is not hidden and the popup's auto-close
		// setting is left as is.
		case "recentpopup":
			if (GetScanState() != ScanState.Preparing && GetScanState() != ScanState.Working)
			{
				DateTime now3 = DateTime.Now;
				while (GetTrial() == null && IsWithinSeconds(now3, 30))
				{
					Thread.Sleep(50);
					Application.DoEvents();
				}
				if (!IsTrialExpired() && LocalSettings.RecentLoginsPopupEnabled)
				{
					int num2 = 0;
					monitoredLogins = new List<Login>();
					if (passwordWatch != null && passwordWatch.GetAllLogins() != null && passwordWatch.GetAllLogins().Count > 0)
					{
						num2 = passwordWatch.GetAllLogins().Count;
						monitoredLogins.AddRange(passwordWatch.GetAllLogins());
					}
					foreach (Scanner userPassScanner in GetPrivacyEngine().UserPassScanners)
					{
						BrowserLoginScanner browserLoginScanner = (BrowserLoginScanner)userPassScanner;
						num2 += browserLoginScanner.Logins.Count;
					}
					LoadNewLogins(Path.Combine(Helper.DocumentsFolder, "lupa"));
					if (newLogins != null)
					{
						num2 += newLogins.Count;
					}
					if (num2 > 0)
					{
						ShowRecentLoginsAsync();
					}
				}
			}
			break;
		// Flags the export and restarts the startup timer to process it.
		case "exportuninstall":
			openCredentialsPending = true;
			startupTimer.Start();
			break;
		}
	}

	public void ExitApplication()
	{
		closeRequested = true;
		Close();
	}

	/// <summary>
	/// Requires lastLogin to be set by ShowPasswordPopup. Marks it, adds it to its browser's
	/// scanner, shows the window and selects it on the user/password screen.
	/// </summary>
	public void ShowLoginInManager()
	{
		lastLogin.Checked = true;
		switch (lastLogin.Browser)
		{
		case Browsers.Chrome:
			GetPrivacyEngine().ChromeUserPassScanner.Logins.AddUnique(lastLogin);
			break;
		case Browsers.Firefox:
			GetPrivacyEngine().FirefoxUserPassScanner.Logins.AddUnique(lastLogin);
			break;
		case Browsers.InternetExplorer:
			GetPrivacyEngine().IeUserPassScanner.Logins.AddUnique(lastLogin);
			break;
		}
		SetWindowVisibility(pShowInTray: false, base.WindowState == FormWindowState.Minimized);
		NavigateTo(AppScreen.UserPass);
		scrUserPass.SelectLogin(lastLogin);
	}

	private void btnRegister_Click(object sender, System.EventArgs e)
	{
		if (GetScanState() != ScanState.Preparing && GetScanState() != ScanState.Working)
		{
			NavigateTo(AppScreen.Register);
		}
	}

	/// <summary>
	/// Rebuilds the TrialManager from the current config and pauses or resumes the monitors. UI
	/// updates are marshalled when called off the UI thread.
	/// </summary>
	public void RefreshTrialState()
	{
		SetTrial(new TrialManager(GetLabelSettings(), Helper.RegisteredKey));
		if (IsTrialExpired() && !LocalSettings.Regged)
		{
			StopMonitors();
		}
		else
		{
			StartMonitors();
		}
		if (InvokeRequired && base.IsHandleCreated && !IsDisposed)
		{
			Invoke((System.Delegate)new UiAction(UpdateTrialLabel));
			Invoke((System.Delegate)new UiAction(UpdateSessionControls));
		}
		else
		{
			UpdateTrialLabel();
			UpdateSessionControls();
		}
	}

	/// <summary>
	/// Marshals ApplyLicenseUi onto the UI thread when needed. Any exception, such as one from a
	/// closing window, is only logged.
	/// </summary>
	public void UpdateLicenseUi(bool registered)
	{
		try
		{
			if (InvokeRequired && base.IsHandleCreated && !IsDisposed)
			{
				Action<bool> action = ApplyLicenseUi;
				object[] args = new object[1]
				{
					registered
				};
				Invoke(action, args);
			}
			else
			{
				ApplyLicenseUi(registered);
			}
		}
		catch (Exception ex)
		{
			Logger.Write("MainWindow", 1458, ex.Message, ex.StackTrace);
		}
	}

	/// <summary>
	/// The licence-information menu item and its separator appear only for registered users. The
	/// Run key is refreshed as well.
	/// </summary>
	private void ApplyLicenseUi(bool registered)
	{
		lVersion.Text = GetVersionText();
		SetSessionControls(registered && GetPrivacyEngine().IsAnySessionActive, true);
		toolStripSeparatorUpdate.Visible = (toolStripMenuItemLiceseInformation.Visible = registered);
		RegisterInStartup();
		btnRegister.Visible = !registered;
		lbTrial.Visible = !registered;
		scrSettings.SetOptionsEnabled(true);
	}

	/// <summary>
	/// Packs the controls into a PhoneLabelUpdate so the update can go through Invoke as a
	/// parameterless UiAction.
	/// </summary>
	public void SetPhoneLabels(System.Windows.Forms.Label primaryLabel, System.Windows.Forms.Label secondaryLabel, System.Windows.Forms.PictureBox phoneIcon)
	{
		PhoneLabelUpdate update = new PhoneLabelUpdate();
		update.primaryLabel = primaryLabel;
		update.secondaryLabel = secondaryLabel;
		update.phoneIcon = phoneIcon;
		update.owner = this;
		try
		{
			if (InvokeRequired && base.IsHandleCreated && !IsDisposed)
			{
				Invoke(new UiAction(update.ShowPhoneLabels));
			}
			else
			{
				ApplyPhoneLabels(update.primaryLabel, update.secondaryLabel, update.phoneIcon);
			}
		}
		catch (Exception ex)
		{
			Logger.Write("MainWindow", 1492, ex.Message, ex.StackTrace);
		}
	}

	/// <summary>
	/// A PhoneNum of "111 * 222" gives "111" and "222" on two labels. With an empty second part
	/// only the first label is used, and parts after a second asterisk are ignored.
	/// </summary>
	private void ApplyPhoneLabels(System.Windows.Forms.Label primaryLabel, System.Windows.Forms.Label secondaryLabel, System.Windows.Forms.PictureBox phoneIcon)
	{
		string phoneNum = GetLabelSettings().PhoneNum;
		if (!string.IsNullOrEmpty(phoneNum) && phoneNum.Contains("*"))
		{
			string[] parts = phoneNum.Split(new string[1]
			{
				"*"
			}, StringSplitOptions.None);
			string primary = parts[0].Trim();
			string secondary = parts[1].Trim();
			if (!string.IsNullOrEmpty(secondary) && !string.IsNullOrEmpty(primary))
			{
				primaryLabel.Text = primary;
				secondaryLabel.Text = secondary;
				secondaryLabel.Visible = true;
			}
			else if (!string.IsNullOrEmpty(primary))
			{
				primaryLabel.Text = primary.Trim();
				secondaryLabel.Visible = false;
			}
		}
		else
		{
			primaryLabel.Text = GetLabelSettings().PhoneNum;
		}
		// The primary label and phone icon are visible whenever PhoneNum is non-empty, even if the
		// split branch left the label text unchanged.
		phoneIcon.Visible = (primaryLabel.Visible = !string.IsNullOrEmpty(GetLabelSettings().PhoneNum));
		primaryLabel.ForeColor = (secondaryLabel.ForeColor = ThemeColors.color_1);
		primaryLabel.Cursor = (secondaryLabel.Cursor = System.Windows.Forms.Cursors.Hand);
		primaryLabel.Click += OpenSupport;
		secondaryLabel.Click += OpenSupport;
	}

	private void RestoreAfterTrialAsync()
	{
		Task.Factory.StartNew(RestoreAfterTrialExpired);
	}

	/// <summary>
	/// RemoteConfig callback. It starts a new thread running the backoffice's
	/// TrialSaveConfigParams, with OnConfigReceived passed as the thread's parameter.
	/// </summary>
	private void OnRemoteConfig(LabelConfig config, Backoffice backoffice)
	{
		Action<LabelConfig> onDataReceived = OnConfigReceived;
		Thread thread = new Thread(backoffice.TrialSaveConfigParams);
		thread.Start(onDataReceived);
	}

	/// <summary>
	/// Completes startup once the config arrives. This may be off the UI thread, so UI updates are
	/// marshalled.
	/// </summary>
	private void OnConfigReceived(LabelConfig config)
	{
		SetLabelSettings(config);
		SetTrial(new TrialManager(GetLabelSettings(), Helper.RegisteredKey));
		bool flag = IsTrialExpired();
		ShowScreenOffers();
		if (flag && !LocalSettings.Regged)
		{
			StopMonitors();
		}
		if (InvokeRequired && base.IsHandleCreated && !IsDisposed)
		{
			Invoke((System.Delegate)new UiAction(UpdateTrialLabel));
			Invoke((System.Delegate)new UiAction(RestoreAfterTrialAsync));
			Invoke((System.Delegate)new UiAction(UpdateSessionControls));
		}
		else
		{
			UpdateTrialLabel();
			RestoreAfterTrialAsync();
			UpdateSessionControls();
		}
		EvaluateUpdates();
		// Waits with no timeout for the online registration check before scheduling tasks.
		while (!Global.IsRegistrationCheckedOnline)
		{
			Thread.Sleep(100);
			Application.DoEvents();
		}
		ScheduleTasks();
		// Set only after ScheduleTasks, so WaitForConfig and Load's renew branch resume after the
		// tasks exist.
		Global.IsLabelConfigSaved = true;
		RegisterInStartup();
	}

	/// <summary>
	/// Lets each ILocalizable screen show its offers; any exception is ignored.
	/// </summary>
	private void ShowScreenOffers()
	{
		try
		{
			foreach (System.Windows.Forms.UserControl item in GetScreens())
			{
				if (item is ILocalizable localizable)
				{
					localizable.ShowOffers(this);
				}
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// The session toggle shows as active only while the user is registered or the trial is valid.
	/// </summary>
	private void UpdateSessionControls()
	{
		bool pValue = LocalSettings.Regged || !IsTrialExpired();
		SetSessionControls(pValue && GetPrivacyEngine().IsAnySessionActive, true);
	}

	/// <summary>
	/// Recreates the scheduled tasks from the label config. With a splash time of 14:00 the renew
	/// task runs at 14:05 and the recent-logins report at 14:15.
	/// </summary>
	private void ScheduleTasks()
	{
		bool flag = GetLabelSettings().ShowSplash && !LocalSettings.DisableScanNotificationPopup;
		Helper.DeleteFile(Helper.MasterTaskFilePath);
		ScheduledTasks.MasterTask();
		ScheduledTasks.CreatePopupTask(GetLabelSettings().Splashpopuptime, "splash");
		// The first-run popup task is enabled only until a scan has been performed.
		ScheduledTasks.CreatePopup3Task(!LocalSettings.IsScanPerformed);
		ScheduledTasks.CreateRecentLoginsTask(GetLabelSettings().Splashpopuptime.AddMinutes(15.0));
		if (GetLabelSettings() != null && LocalSettings.Regged && !LocalSettings.DisableRenewSplashPopup)
		{
			ScheduledTasks.CreatePopupTaskRenew(GetLabelSettings().Splashpopuptime.AddMinutes(5.0), "renew");
		}
		else
		{
			ScheduledTasks.Delete(ScheduledTasks.PopupTaskNameRenew, true);
		}
		ScheduledTasks.EnableDisable(ScheduledTasks.Popup3Name, !LocalSettings.IsScanPerformed);
		ScheduledTasks.EnableDisable(ScheduledTasks.PopupTaskName, flag);
		ScheduledTasks.ChangeStartTime(ScheduledTasks.PopupTaskName, GetLabelSettings().Splashpopuptime);
		ScheduledTasks.EnableDisable(ScheduledTasks.SummaryPassReport, flag && LocalSettings.RecentLoginsPopupEnabled);
		ScheduledTasks.ChangeStartTime(ScheduledTasks.SummaryPassReport, GetLabelSettings().Splashpopuptime.AddMinutes(15.0));
		ScheduledTasks.ChangeStartTime(ScheduledTasks.PopupTaskNameRenew, GetLabelSettings().Splashpopuptime.AddMinutes(5.0));
		// The push popup task needs a time, id, image and link, and is created for
		// non-administrators or on Windows 10.
		if (GetLabelSettings().ForcePopupTime.HasValue && !string.IsNullOrEmpty(GetLabelSettings().ForcePopupGuid) && GetLabelSettings().ForcePopupImage != null && GetLabelSettings().ForcePopupLink != null && (!Permissions.IsUserAdministrator || SysInfo.IsWin10))
		{
			ScheduledTasks.CreatePushPopupTask(GetLabelSettings().ForcePopupTime.Value, GetLabelSettings().ForcePopupGuid, GetLabelSettings().ForcePopupImage, GetLabelSettings().ForcePopupLink);
		}
	}

	/// <summary>
	/// After a scan, deletes the first-run popup task and re-evaluates the splash, report and renew
	/// tasks. Errors are ignored.
	/// </summary>
	public void RescheduleTasksAfterScan()
	{
		try
		{
			bool flag = GetLabelSettings().ShowSplash && !LocalSettings.DisableScanNotificationPopup;
			Helper.DeleteFile(Helper.MasterTaskFilePath);
			ScheduledTasks.EnableDisable(ScheduledTasks.PopupTaskName, flag);
			ScheduledTasks.Delete(ScheduledTasks.Popup3Name, true);
			ScheduledTasks.EnableDisable(ScheduledTasks.SummaryPassReport, flag && LocalSettings.RecentLoginsPopupEnabled);
			if (GetLabelSettings() != null && LocalSettings.Regged && !LocalSettings.DisableRenewSplashPopup)
			{
				ScheduledTasks.CreatePopupTaskRenew(GetLabelSettings().Splashpopuptime.AddMinutes(5.0), "renew");
			}
			else
			{
				ScheduledTasks.Delete(ScheduledTasks.PopupTaskNameRenew, true);
			}
		}
		catch (Exception)
		{
		}
	}

	private void btnHelp_Click(object sender, System.EventArgs e)
	{
		helpMenuStrip.Show();
		helpMenuStrip.Location = new System.Drawing.Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
	}

	private void OpenSupport(object sender, System.EventArgs e)
	{
		Reviver.OpenReviverUrl(ReviverType.Support, GetLabelSettings().Support, false);
	}

	public void DoNothing(object sender, System.EventArgs e)
	{
	}

	/// <summary>
	/// save=true stores the browser session and false restores it. Returns false when the trial has
	/// expired or the user declines closing browsers, and true once the async work has started,
	/// even if an exception was logged.
	/// </summary>
	private bool SwitchSession(bool save)
	{
		if (save && !LocalSettings.Regged && IsTrialExpired())
		{
			NavigateTo(AppScreen.TrialExpired);
			return false;
		}
		try
		{
			if (save)
			{
				// Saving checks only Chrome, and closes it after confirmation.
				bool chromeRunning = SysInfo.IsAppWorking("chrome");
				chromeClosed = false;
				if (chromeRunning)
				{
					if (!IsInTray())
					{
						ShowDimmer();
					}
					MessageDialog messageDialog = new MessageDialog(this, Strings.AllBrowsersWillCloseMessage(), Strings.BrowserRestartRequiredMessage(), true, 0, false, false);
					if (!Visible)
					{
						messageDialog.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
					}
					if (messageDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.Yes)
					{
						chromeClosed = LocalSettings.KillApps("chrome", null, this);
						HideDimmer();
					}
					else
					{
						// On refusal, the controls, tray double-click and Open menu that
						// OnSwitchSession disabled are enabled again.
						SetSessionControls(GetPrivacyEngine().IsAnySessionActive, true);
						trayIcon.MouseDoubleClick += trayIcon_MouseDoubleClick;
						cmiOpen.Enabled = true;
						HideDimmer();
						return false;
					}
				}
				// The save runs asynchronously; OnSessionSaved receives the delegate back through
				// the AsyncState.
				BoolTask saveSession = GetPrivacyEngine().SaveSession;
				saveSession.BeginInvoke(OnSessionSaved, saveSession);
			}
			else
			{
				StopMonitors();
				bool chromeRunning2 = SysInfo.IsAppWorking("chrome");
				bool firefoxRunning = SysInfo.IsAppWorking("firefox");
				bool ieRunning = SysInfo.IsAppWorking("iexplore");
				bool edgeRunning = (SysInfo.IsWin10 && SysInfo.IsAppWorking("MicrosoftEdge"));
				chromeClosed = false;
				firefoxClosed = false;
				ieClosed = false;
				edgeClosed = false;
				// The prompt appears only when a running browser has an active session. Edge is
				// checked only on Windows 10 and shares the Internet Explorer session.
				if ((chromeRunning2 && GetPrivacyEngine().IsSessionActive(Browsers.Chrome)) || (firefoxRunning && GetPrivacyEngine().IsSessionActive(Browsers.Firefox)) || ((ieRunning || edgeRunning) && GetPrivacyEngine().IsSessionActive(Browsers.InternetExplorer)))
				{
					if (!IsInTray())
					{
						ShowDimmer();
					}
					MessageDialog messageDialog2 = new MessageDialog(this, Strings.AllBrowsersWillCloseMessage(), Strings.BrowserRestartRequiredMessage(), true, 0, false, false);
					if (!Visible)
					{
						messageDialog2.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
					}
					if (messageDialog2.ShowDialog(this) == System.Windows.Forms.DialogResult.Yes)
					{
						if (chromeRunning2)
						{
							chromeClosed = LocalSettings.KillApps("chrome", null, this);
							chromeRunning2 = !chromeClosed;
						}
						if (firefoxRunning)
						{
							firefoxClosed = LocalSettings.KillApps("firefox", null, this);
							firefoxRunning = !firefoxClosed;
						}
						if (ieRunning)
						{
							ieClosed = LocalSettings.KillApps("iexplore", null, this);
							ieRunning = !ieClosed;
						}
						if (edgeRunning)
						{
							edgeClosed = LocalSettings.KillApps("MicrosoftEdge", null, this);
							edgeRunning = !edgeClosed;
						}
					}
					else
					{
						SetSessionControls(GetPrivacyEngine().IsAnySessionActive, true);
						trayIcon.MouseDoubleClick += trayIcon_MouseDoubleClick;
						cmiOpen.Enabled = true;
						HideDimmer();
						return false;
					}
				}
				HideDimmer();
				// OnSessionRestored restarts the monitors paused above.
				BoolTask restoreSession = GetPrivacyEngine().RestoreSession;
				restoreSession.BeginInvoke(OnSessionRestored, restoreSession);
			}
		}
		catch (Exception ex)
		{
			Logger.Write(ex);
		}
		return true;
	}

	/// <summary>
	/// Pauses both monitors if present; StartMonitors resumes them.
	/// </summary>
	private void StopMonitors()
	{
		if (cookieMonitor != null)
		{
			cookieMonitor.Stop();
		}
		if (passwordWatch != null)
		{
			passwordWatch.Stop();
		}
	}

	/// <summary>
	/// The cookie monitor resumes with no initial delay.
	/// </summary>
	private void StartMonitors()
	{
		if (cookieMonitor != null)
		{
			cookieMonitor.Start(0);
		}
		if (passwordWatch != null)
		{
			passwordWatch.Start();
		}
	}

	/// <summary>
	/// Fades in from the designer's opacity of 0 in 0.1 steps every 30 ms, roughly 300 ms. Only
	/// afterwards does base.OnShown raise Shown, and the startup timer starts even if the fade
	/// throws.
	/// </summary>
	protected override void OnShown(System.EventArgs e)
	{
		try
		{
			while (base.Opacity != 1.0)
			{
				base.Opacity += 0.1;
				Thread.Sleep(30);
				Application.DoEvents();
			}
			base.OnShown(e);
		}
		catch (Exception ex)
		{
			Logger.Write("MainWindow.OnShown():", 1703, ex.Message, ex.StackTrace);
		}
		finally
		{
			startupTimer.Start();
		}
	}

	/// <summary>
	/// Runs on the thread that executed the save. It collects the bool result and marshals the
	/// notification onto the UI thread.
	/// </summary>
	private void OnSessionSaved(IAsyncResult asyncResult)
	{
		ScanResultNotifier notifier = new ScanResultNotifier();
		notifier.owner = this;
		BoolTask task = (BoolTask)asyncResult.AsyncState;
		bool saved = task.EndInvoke(asyncResult);
		notifier.balloonText = (saved ? Strings.SessionSavedMessage() : Strings.SessionSavedWithErrorsMessage());
		if (IsHandleCreated && !IsDisposed)
		{
			Invoke(new UiAction(notifier.NotifyScanResult));
		}
	}

	/// <summary>
	/// Collects the restore result and marshals the UI updates. It finally resumes the monitors
	/// that SwitchSession paused.
	/// </summary>
	private void OnSessionRestored(IAsyncResult asyncResult)
	{
		SessionResultNotifier notifier = new SessionResultNotifier();
		notifier.owner = this;
		BoolTask task = (BoolTask)asyncResult.AsyncState;
		bool flag = task.EndInvoke(asyncResult);
		notifier.balloonText = (flag ? Strings.SessionRestoredMessage() : Strings.SessionRestoredWithErrorsMessage());
		if (!LocalSettings.Regged && IsHandleCreated && !IsDisposed)
		{
			Invoke((System.Delegate)new UiAction(ResetSessionControls));
			trayIcon.MouseDoubleClick += trayIcon_MouseDoubleClick;
			Invoke((System.Delegate)new UiAction(EnableOpenMenu));
		}
		if (IsHandleCreated && !IsDisposed)
		{
			Invoke((System.Delegate)new UiAction(notifier.NotifySessionResult));
		}
		trayIcon.MouseDoubleClick += trayIcon_MouseDoubleClick;
		Invoke((System.Delegate)new UiAction(ReenableOpenMenu));
		StartMonitors();
	}

	private static void StartEdge()
	{
		try
		{
			Process.Start("explorer.exe", "microsoft-edge:");
		}
		catch (Exception ex)
		{
			Logger.Write(string.Empty, 1914, ex.Message, ex.StackTrace);
		}
	}

	private static void StartInternetExplorer()
	{
		try
		{
			Process.Start("iexplore.exe");
		}
		catch (Exception ex)
		{
			Logger.Write(string.Empty, 1904, ex.Message, ex.StackTrace);
		}
	}

	private static void StartFirefox()
	{
		try
		{
			Process.Start(Helper.GetFirefoxPath());
		}
		catch (Exception ex)
		{
			Logger.Write(string.Empty, 1894, ex.Message, ex.StackTrace);
		}
	}

	/// <summary>
	/// Start order: Helper's Chrome path, then the old path, then the default install under Program
	/// Files (x86), or Program Files when that variable is unset.
	/// </summary>
	private static void StartChrome()
	{
		string environmentVariable = Environment.GetEnvironmentVariable("programfiles(x86)");
		if (string.IsNullOrEmpty(environmentVariable) || !Directory.Exists(environmentVariable))
		{
			environmentVariable = Environment.GetEnvironmentVariable("programfiles");
		}
		try
		{
			string chromePath = Helper.GetChromePath();
			string chromeOldPath = Helper.GetChromeOldPath();
			if (!string.IsNullOrEmpty(chromePath))
			{
				Process.Start(chromePath);
			}
			else if (!string.IsNullOrEmpty(chromeOldPath))
			{
				Process.Start(chromeOldPath);
			}
			else
			{
				Process.Start(Path.Combine(environmentVariable, "Google\\Chrome\\Application\\chrome.exe"));
			}
		}
		catch (Exception ex)
		{
			Logger.Write(string.Empty, 1884, ex.Message, ex.StackTrace);
		}
	}

	/// <summary>
	/// sessionActive picks the off or on label; enabled sets both tray menu items and the status
	/// screen's button.
	/// </summary>
	public void SetSessionControls(bool sessionActive, bool enabled)
	{
		cmiSwitchSession.Text = (sessionActive ? Strings.RadarOffText() : Strings.RadarOnText());
		cmiSwitchSession.Enabled = enabled;
		cmiStartScan.Enabled = enabled;
		scrStatus.SetSessionButtonImage(sessionActive, enabled);
	}

	/// <summary>
	/// Closes any overlay, shows the window at normal size, opens the scan screen and presses its
	/// scan button.
	/// </summary>
	public void cmiStartScan_Click(object sender, System.EventArgs e)
	{
		if (overlay != null && overlay.Visible)
		{
			overlay.btnClose_Click(null, null);
		}
		SetWindowVisibility(pShowInTray: false, pMinimize: false);
		base.WindowState = FormWindowState.Normal;
		NavigateTo(AppScreen.ScanClean);
		scrScanClean.btnScan_Click(sender, e);
	}

	private void cmiSwitchSession_Click(object sender, System.EventArgs e)
	{
		if (scrStatus != null)
		{
			scrStatus.btnSession_Click(sender, e);
		}
	}

	/// <summary>
	/// Toggles the session: it saves if none is active and restores otherwise. The controls, tray
	/// double-click and Open menu are disabled until the decline paths or the notifiers enable them
	/// again.
	/// </summary>
	public void OnSwitchSession(object sender, System.EventArgs e)
	{
		bool isAnySessionActive = GetPrivacyEngine().IsAnySessionActive;
		string message = (isAnySessionActive ? Strings.SessionRestoringMessage() : Strings.SessionSavingMessage());
		string title = (isAnySessionActive ? Strings.RadarOffText() : Strings.RadarOnText());
		SetSessionControls(isAnySessionActive, false);
		trayIcon.MouseDoubleClick -= trayIcon_MouseDoubleClick;
		cmiOpen.Enabled = false;
		bool flag = SwitchSession(!isAnySessionActive);
		if (sessionDialog != null)
		{
			sessionDialog.Dispose();
		}
		try
		{
			if (!IsDisposed)
			{
				sessionDialog = new MessageDialog(this, message, title, false, 0, true, false);
				sessionDialog.StartPosition = (Visible ? System.Windows.Forms.FormStartPosition.CenterParent : System.Windows.Forms.FormStartPosition.CenterScreen);
				// The progress dialog is shown only when a notifier will close it: always after a
				// save, and after a restore only for registered users.
				if (flag && (!isAnySessionActive || (isAnySessionActive && LocalSettings.Regged)))
				{
					sessionDialog.ShowDialog();
				}
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// A null player or disabled sounds are skipped; playback does not block the caller.
	/// </summary>
	public void PlaySound(System.Media.SoundPlayer player)
	{
		if (player != null && LocalSettings.PlaySounds)
		{
			player.Play();
		}
	}

	/// <summary>
	/// Starts the pending scan once the fade-in is complete and a scan is selected, or opens the
	/// credentials export. The timer stops after every tick, so an unmet condition waits until the
	/// next Start.
	/// </summary>
	private void startupTimer_Tick(object sender, System.EventArgs e)
	{
		if (startScanPending && base.Opacity == 1.0 && scrScanClean != null && scrScanClean.HasAnyScanSelected())
		{
			startupTimer.Stop();
			cmiStartScan_Click(this, e);
		}
		if (openCredentialsPending && base.Opacity == 1.0 && scrCredentialsManager != null)
		{
			startupTimer.Stop();
			if (ShowEnterMasterPassword())
			{
				NavigateTo(AppScreen.CredentialsManager);
				scrCredentialsManager.RequestUninstallExport();
			}
		}
		startupTimer.Stop();
	}

	/// <summary>
	/// Runs on a thread-pool thread. The check is marshalled to the UI thread, and the timer is
	/// then disposed and nulled so EvaluateUpdates can create another.
	/// </summary>
	public void OnUpdateTimerElapsed(object state)
	{
		try
		{
			if (IsHandleCreated && !IsDisposed)
			{
				Invoke(new EventHandler(OnUpdateCheck));
				if (updateTimer != null)
				{
					updateTimer.Dispose();
					updateTimer = null;
				}
			}
		}
		catch (Exception ex)
		{
			Logger.Write("MainWindow", 1944, ex.Message, ex.StackTrace);
		}
	}

	/// <summary>
	/// With KeyPreview set, the form sees these keys first. Ctrl+Shift+D reveals the cookie debug
	/// button and enables cookie debugging.
	/// </summary>
	private void MainWindow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if (e.Alt && e.KeyCode == Keys.F4)
		{
			altF4Pressed = true;
		}
		if (e.KeyCode == Keys.D && e.Control && e.Shift)
		{
			scrSettings.btnCookies.Visible = true;
			debugCookies = true;
			e.Handled = true;
		}
	}

	/// <summary>
	/// The cookie debugging button: checks the browsers' cookie stores at once, so the cookie popup
	/// lists what they hold.
	/// </summary>
	public void OpenBrowsersExplorer()
	{
		TickCookieMonitor();
	}

	/// <summary>
	/// Runs one cookie check now, outside the monitor's interval.
	/// </summary>
	public void TickCookieMonitor()
	{
		if (cookieMonitor != null)
		{
			cookieMonitor.OnTimer(null);
		}
	}

	/// <summary>
	/// Busy-waits while pumping messages, then reports whether a scan cancellation is pending. The
	/// shared stopwatch is reset afterwards.
	/// </summary>
	public bool WaitMilliseconds(int milliseconds)
	{
		stopwatch.Start();
		while (stopwatch.ElapsedMilliseconds < milliseconds)
		{
			Application.DoEvents();
		}
		stopwatch.Reset();
		return IsScanCancelPending();
	}

	/// <summary>
	/// Fades a tooltip in over about 750 ms, 0.02 every 15 ms, and after 5 seconds fades it out.
	/// For width 200, height 60 and point (500,300), the left placement is (280,260) and the above
	/// placement (500,220).
	/// </summary>
	public void ShowTooltip(System.Drawing.Point point, string text, bool leftOfPoint)
	{
		if (tooltip != null && !tooltip.IsDisposed && !tooltip.Visible)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 5000;
			timer.Enabled = true;
			tooltipTimer = timer;
			tooltipTimer.Tick += tooltipTimer_Tick;
			System.Windows.Forms.Timer fadeTimer = new System.Windows.Forms.Timer();
			fadeTimer.Interval = 15;
			fadeTimer.Enabled = true;
			tooltipFadeTimer = fadeTimer;
			tooltipFadeTimer.Tick += tooltipFadeTimer_Tick;
			tooltip.Opacity = 0.0;
			tooltip.lbText.Text = text;
			tooltip.Location = (leftOfPoint ? new System.Drawing.Point(point.X - (tooltip.Width + 20), point.Y - (tooltip.Height - 20)) : new System.Drawing.Point(point.X, point.Y - (tooltip.Height + 20)));
			if (leftOfPoint)
			{
				tooltip.TopMost = true;
			}
			tooltip.Show();
		}
	}

	private void tooltipFadeTimer_Tick(object sender, System.EventArgs e)
	{
		if (!IsDisposed)
		{
			tooltip.Opacity += 0.02;
			if (tooltip.Opacity >= 0.99)
			{
				tooltipFadeTimer.Enabled = false;
			}
		}
	}

	/// <summary>
	/// Ends the display period by unhooking the fade-in and starting a new timer for the fade-out.
	/// </summary>
	private void tooltipTimer_Tick(object sender, System.EventArgs e)
	{
		tooltipTimer.Stop();
		tooltipFadeTimer.Tick -= tooltipFadeTimer_Tick;
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 15;
		timer.Enabled = true;
		tooltipFadeTimer = timer;
		tooltipFadeTimer.Tick += tooltipFadeOutTimer_Tick;
	}

	/// <summary>
	/// Lowers opacity 0.02 per tick; at zero the timer stops and the tooltip is hidden.
	/// </summary>
	private void tooltipFadeOutTimer_Tick(object sender, System.EventArgs e)
	{
		if (!IsDisposed)
		{
			tooltip.Opacity -= 0.02;
			if (tooltip.Opacity <= 0.0)
			{
				tooltipFadeTimer.Tick -= tooltipFadeOutTimer_Tick;
				tooltipFadeTimer.Enabled = false;
				HideTooltip();
			}
		}
	}

	/// <summary>
	/// Stops the display timer and hides the tooltip, if it still exists.
	/// </summary>
	public void HideTooltip()
	{
		if (tooltip != null && !tooltip.IsDisposed)
		{
			if (tooltipTimer != null)
			{
				tooltipTimer.Enabled = false;
			}
			tooltip.Visible = false;
			tooltip.Hide();
		}
	}

	/// <summary>
	/// Activates the window as the tray menu opens, with the menu brought to the front.
	/// </summary>
	private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
	{
		contextMenuStrip1.BringToFront();
		contextMenuStrip1.TopLevel = true;
		Activate();
	}

	/// <summary>
	/// Maximizing is undone at once, since the window has a fixed layout.
	/// </summary>
	private void MainWindow_Resize(object sender, System.EventArgs e)
	{
		FormWindowState? formWindowState = lastWindowState;
		if (base.WindowState != formWindowState)
		{
			if (base.WindowState == FormWindowState.Maximized)
			{
				base.WindowState = FormWindowState.Normal;
			}
			lastWindowState = base.WindowState;
		}
	}

	private void toolStripMenuItemHelp_Click(object sender, System.EventArgs e)
	{
		Reviver.OpenReviverUrl(ReviverType.Support, GetLabelSettings().Support, false);
	}

	private void toolStripMenuItemLiceseInformation_Click(object sender, System.EventArgs e)
	{
		if (GetScanState() != ScanState.Preparing && GetScanState() != ScanState.Working)
		{
			PopAbout popAbout = new PopAbout(this);
			popAbout.ShowDialog();
		}
	}

	private void toolStripMenuAbout_Click(object sender, System.EventArgs e)
	{
		if (GetScanState() != ScanState.Preparing && GetScanState() != ScanState.Working)
		{
			PopAboutStandard popAboutStandard = new PopAboutStandard(this);
			popAboutStandard.ShowDialog();
		}
	}

	private void toolStripMenuItemUninstallInstructions_Click(object sender, System.EventArgs e)
	{
		Reviver.OpenReviverUrl(ReviverType.Uninstall, LabelSetup.UninstallInstructions, false);
	}

	internal void NavigateToMessage()
	{
		NavigateTo(AppScreen.Records);
	}

	/// <summary>
	/// Runs the bundled notifier elevated (runas) to enable or disable schedules, waiting up to 3
	/// seconds. Nothing runs when the file is missing, and failures such as a refused elevation are
	/// only logged.
	/// </summary>
	public static void RunNotifier()
	{
		string arguments = (LocalSettings.NotifierTask ? "-disable_schedules" : "-enable_schedules");
		string notifierPath = string.Empty;
		if (LabelSetup.ProgramDataExtractedBundledFiles != null && File.Exists(Path.Combine(LabelSetup.ProgramDataExtractedBundledFiles, "notifier.exe")))
		{
			notifierPath = Path.Combine(LabelSetup.ProgramDataExtractedBundledFiles, "notifier.exe");
		}
		if (string.IsNullOrEmpty(notifierPath))
		{
			return;
		}
		try
		{
			Process process = Process.Start(new ProcessStartInfo
			{
				Verb = "runas",
				Arguments = arguments,
				WindowStyle = ProcessWindowStyle.Hidden,
				CreateNoWindow = true,
				FileName = notifierPath
			});
			if (process != null)
			{
				process.WaitForExit(3000);
			}
		}
		catch (Exception ex)
		{
			Logger.Write("MainWindow.RunNotifier():", 2258, ex.Message, ex.StackTrace);
		}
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
	/// Designer layout. Both workers' completion events go to cleanWorker_RunWorkerCompleted and
	/// every navigation button's Click goes to btnStatus_Click. The form starts borderless at
	/// opacity 0 for the fade-in, with KeyPreview on and a 200 ms startup timer.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		btnSettings = new System.Windows.Forms.Button();
		btnHelp = new System.Windows.Forms.Button();
		btnRegister = new System.Windows.Forms.Button();
		lVersion = new System.Windows.Forms.Label();
		btnClose = new System.Windows.Forms.Button();
		btnMinimize = new System.Windows.Forms.Button();
		scanWorker = new System.ComponentModel.BackgroundWorker();
		trayIcon = new System.Windows.Forms.NotifyIcon(components);
		contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
		cmiStartScan = new System.Windows.Forms.ToolStripMenuItem();
		cmiSwitchSession = new System.Windows.Forms.ToolStripMenuItem();
		toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		cmiClose = new System.Windows.Forms.ToolStripMenuItem();
		cmiOpen = new System.Windows.Forms.ToolStripMenuItem();
		cleanWorker = new System.ComponentModel.BackgroundWorker();
		pbLogo = new System.Windows.Forms.PictureBox();
		startupTimer = new System.Windows.Forms.Timer(components);
		helpMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
		toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
		toolStripSeparatorHelp = new System.Windows.Forms.ToolStripSeparator();
		toolStripMenuAbout = new System.Windows.Forms.ToolStripMenuItem();
		toolStripSeparatorAbout = new System.Windows.Forms.ToolStripSeparator();
		toolStripMenuItemUninstallInstructions = new System.Windows.Forms.ToolStripMenuItem();
		toolStripSeparatorUninstallInstructions = new System.Windows.Forms.ToolStripSeparator();
		toolStripMenuItemLiceseInformation = new System.Windows.Forms.ToolStripMenuItem();
		toolStripSeparatorUpdate = new System.Windows.Forms.ToolStripSeparator();
		toolStripMenuItemUpdate = new System.Windows.Forms.ToolStripMenuItem();
		scrProfileDetails = new ScreenProfileDetails();
		scrCredentialsManager = new ScreenCredentialsManager();
		btnSandbox = new ImageButton();
		btnImHist = new ImageButton();
		btnBrowserHist = new ImageButton();
		btnUserPass = new ImageButton();
		btnProfile = new ImageButton();
		btnScanClean = new ImageButton();
		btnStatus = new ImageButton();
		scrScanClean = new ScreenScanClean();
		scrProfile = new ScreenProfiles();
		scrBrowserHist = new ScreenBrowserHist();
		scrSandbox = new ScreenSandbox();
		scrSettings = new ScreenSettings();
		scrRecords = new ScreenRecords();
		scrImHist = new ScreenImHist();
		scrUserPass = new ScreenUserPass();
		scrStatus = new ScreenStatus();
		lbTrial = new System.Windows.Forms.Label();
		contextMenuStrip1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)pbLogo).BeginInit();
		helpMenuStrip.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)btnSandbox).BeginInit();
		((System.ComponentModel.ISupportInitialize)btnImHist).BeginInit();
		((System.ComponentModel.ISupportInitialize)btnBrowserHist).BeginInit();
		((System.ComponentModel.ISupportInitialize)btnUserPass).BeginInit();
		((System.ComponentModel.ISupportInitialize)btnProfile).BeginInit();
		((System.ComponentModel.ISupportInitialize)btnScanClean).BeginInit();
		((System.ComponentModel.ISupportInitialize)btnStatus).BeginInit();
		SuspendLayout();
		btnSettings.BackColor = System.Drawing.Color.Transparent;
		btnSettings.FlatAppearance.BorderSize = 0;
		btnSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 240, 240, 240);
		btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		btnSettings.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnSettings.ForeColor = System.Drawing.Color.White;
		btnSettings.Image = ImageResources.MainSettings();
		btnSettings.Location = new System.Drawing.Point(780, 0);
		btnSettings.Name = "btnSettings";
		btnSettings.Size = new System.Drawing.Size(30, 30);
		btnSettings.TabIndex = 2;
		btnSettings.TabStop = false;
		btnSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		btnSettings.UseVisualStyleBackColor = false;
		btnSettings.Click += btnSettings_Click;
		btnHelp.BackColor = System.Drawing.Color.Transparent;
		btnHelp.FlatAppearance.BorderSize = 0;
		btnHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 240, 240, 240);
		btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		btnHelp.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnHelp.ForeColor = System.Drawing.Color.White;
		btnHelp.Image = ImageResources.MainInfo();
		btnHelp.Location = new System.Drawing.Point(813, 0);
		btnHelp.Name = "btnHelp";
		btnHelp.Size = new System.Drawing.Size(30, 30);
		btnHelp.TabIndex = 2;
		btnHelp.TabStop = false;
		btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		btnHelp.UseVisualStyleBackColor = false;
		btnHelp.Click += btnHelp_Click;
		btnRegister.AutoSize = true;
		btnRegister.BackColor = System.Drawing.Color.Transparent;
		btnRegister.FlatAppearance.BorderSize = 0;
		btnRegister.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		btnRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(40, 240, 240, 240);
		btnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		btnRegister.Font = new System.Drawing.Font("Trebuchet MS", 12.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnRegister.ForeColor = System.Drawing.Color.Yellow;
		btnRegister.Location = new System.Drawing.Point(730, 548);
		btnRegister.Name = "btnRegister";
		btnRegister.Size = new System.Drawing.Size(123, 35);
		btnRegister.TabIndex = 2;
		btnRegister.TabStop = false;
		btnRegister.Text = "Register*";
		btnRegister.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		btnRegister.UseVisualStyleBackColor = false;
		btnRegister.Click += btnRegister_Click;
		lVersion.AutoSize = true;
		lVersion.BackColor = System.Drawing.Color.Transparent;
		lVersion.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lVersion.ForeColor = System.Drawing.Color.White;
		lVersion.Location = new System.Drawing.Point(12, 557);
		lVersion.Name = "lVersion";
		lVersion.Size = new System.Drawing.Size(85, 18);
		lVersion.TabIndex = 5;
		lVersion.Text = "VersionString";
		lVersion.MouseMove += new System.Windows.Forms.MouseEventHandler(MainWindow_MouseMove);
		btnClose.AutoSize = true;
		btnClose.BackColor = System.Drawing.Color.Transparent;
		btnClose.FlatAppearance.BorderSize = 0;
		btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 64, 64);
		btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		btnClose.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnClose.ForeColor = System.Drawing.Color.White;
		btnClose.Image = ImageResources.Close();
		btnClose.Location = new System.Drawing.Point(871, 0);
		btnClose.Name = "btnClose";
		btnClose.Size = new System.Drawing.Size(29, 30);
		btnClose.TabIndex = 17;
		btnClose.TabStop = false;
		btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		btnClose.UseVisualStyleBackColor = false;
		btnClose.Click += btnClose_Click;
		btnMinimize.AutoSize = true;
		btnMinimize.BackColor = System.Drawing.Color.Transparent;
		btnMinimize.FlatAppearance.BorderSize = 0;
		btnMinimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		btnMinimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		btnMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		btnMinimize.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnMinimize.ForeColor = System.Drawing.Color.White;
		btnMinimize.Image = ImageResources.Minimize();
		btnMinimize.Location = new System.Drawing.Point(844, 0);
		btnMinimize.Name = "btnMinimize";
		btnMinimize.Size = new System.Drawing.Size(25, 30);
		btnMinimize.TabIndex = 17;
		btnMinimize.TabStop = false;
		btnMinimize.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		btnMinimize.UseVisualStyleBackColor = false;
		btnMinimize.Click += btnMinimize_Click;
		scanWorker.WorkerReportsProgress = true;
		scanWorker.WorkerSupportsCancellation = true;
		scanWorker.DoWork += scanWorker_DoWork;
		scanWorker.RunWorkerCompleted += cleanWorker_RunWorkerCompleted;
		trayIcon.ContextMenuStrip = contextMenuStrip1;
		trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(trayIcon_MouseDoubleClick);
		contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9f);
		contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[5] { cmiStartScan, cmiSwitchSession, toolStripSeparator1, cmiClose, cmiOpen });
		contextMenuStrip1.Name = "contextMenuStrip1";
		contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
		contextMenuStrip1.ShowImageMargin = false;
		contextMenuStrip1.Size = new System.Drawing.Size(150, 98);
		contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip1_Opening);
		cmiStartScan.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cmiStartScan.Name = "cmiStartScan";
		cmiStartScan.Size = new System.Drawing.Size(149, 22);
		cmiStartScan.Text = "Start Scan*";
		cmiStartScan.Click += cmiStartScan_Click;
		cmiSwitchSession.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cmiSwitchSession.Name = "cmiSwitchSession";
		cmiSwitchSession.Size = new System.Drawing.Size(149, 22);
		cmiSwitchSession.Text = "Switch radar ON*";
		cmiSwitchSession.Click += cmiSwitchSession_Click;
		toolStripSeparator1.Name = "toolStripSeparator1";
		toolStripSeparator1.Size = new System.Drawing.Size(146, 6);
		cmiClose.BackColor = System.Drawing.Color.White;
		cmiClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		cmiClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		cmiClose.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		cmiClose.Name = "cmiClose";
		cmiClose.Size = new System.Drawing.Size(149, 22);
		cmiClose.Text = "Close";
		cmiClose.Click += cmiClose_Click;
		cmiOpen.BackColor = System.Drawing.Color.White;
		cmiOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		cmiOpen.Font = new System.Drawing.Font("Trebuchet MS", 9.75f);
		cmiOpen.Name = "cmiOpen";
		cmiOpen.Size = new System.Drawing.Size(149, 22);
		cmiOpen.Text = "Open";
		cmiOpen.Click += cmiOpen_Click;
		cleanWorker.WorkerReportsProgress = true;
		cleanWorker.WorkerSupportsCancellation = true;
		cleanWorker.DoWork += cleanWorker_DoWork;
		cleanWorker.RunWorkerCompleted += cleanWorker_RunWorkerCompleted;
		pbLogo.BackColor = System.Drawing.Color.Transparent;
		pbLogo.Image = ImageResources.Logo();
		pbLogo.Location = new System.Drawing.Point(20, 10);
		pbLogo.Name = "pbLogo";
		pbLogo.Size = new System.Drawing.Size(165, 55);
		pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		pbLogo.TabIndex = 25;
		pbLogo.TabStop = false;
		pbLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(MainWindow_MouseMove);
		startupTimer.Interval = 200;
		startupTimer.Tick += startupTimer_Tick;
		helpMenuStrip.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		helpMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[9] { toolStripMenuItemHelp, toolStripSeparatorHelp, toolStripMenuAbout, toolStripSeparatorAbout, toolStripMenuItemUninstallInstructions, toolStripSeparatorUninstallInstructions, toolStripMenuItemLiceseInformation, toolStripSeparatorUpdate, toolStripMenuItemUpdate });
		helpMenuStrip.Name = "contextMenuStrip1";
		helpMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
		helpMenuStrip.ShowImageMargin = false;
		helpMenuStrip.ShowItemToolTips = false;
		helpMenuStrip.Size = new System.Drawing.Size(169, 138);
		toolStripMenuItemHelp.BackColor = System.Drawing.Color.White;
		toolStripMenuItemHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		toolStripMenuItemHelp.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		toolStripMenuItemHelp.ForeColor = System.Drawing.Color.DodgerBlue;
		toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
		toolStripMenuItemHelp.Size = new System.Drawing.Size(168, 22);
		toolStripMenuItemHelp.Text = "Support";
		toolStripMenuItemHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		toolStripMenuItemHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
		toolStripMenuItemHelp.ToolTipText = "Help";
		toolStripMenuItemHelp.Click += toolStripMenuItemHelp_Click;
		toolStripSeparatorHelp.BackColor = System.Drawing.SystemColors.Control;
		toolStripSeparatorHelp.ForeColor = System.Drawing.Color.Transparent;
		toolStripSeparatorHelp.Name = "toolStripSeparatorHelp";
		toolStripSeparatorHelp.Size = new System.Drawing.Size(165, 6);
		toolStripMenuAbout.BackColor = System.Drawing.Color.White;
		toolStripMenuAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		toolStripMenuAbout.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		toolStripMenuAbout.ForeColor = System.Drawing.Color.DodgerBlue;
		toolStripMenuAbout.Name = "toolStripMenuAbout";
		toolStripMenuAbout.Size = new System.Drawing.Size(168, 22);
		toolStripMenuAbout.Text = "About";
		toolStripMenuAbout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		toolStripMenuAbout.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
		toolStripMenuAbout.ToolTipText = "License Information";
		toolStripMenuAbout.Click += toolStripMenuAbout_Click;
		toolStripSeparatorAbout.BackColor = System.Drawing.SystemColors.Control;
		toolStripSeparatorAbout.ForeColor = System.Drawing.Color.Transparent;
		toolStripSeparatorAbout.Name = "toolStripSeparatorAbout";
		toolStripSeparatorAbout.Size = new System.Drawing.Size(165, 6);
		toolStripMenuItemUninstallInstructions.BackColor = System.Drawing.Color.White;
		toolStripMenuItemUninstallInstructions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		toolStripMenuItemUninstallInstructions.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		toolStripMenuItemUninstallInstructions.ForeColor = System.Drawing.Color.DodgerBlue;
		toolStripMenuItemUninstallInstructions.Name = "toolStripMenuItemUninstallInstructions";
		toolStripMenuItemUninstallInstructions.Size = new System.Drawing.Size(168, 22);
		toolStripMenuItemUninstallInstructions.Text = "Uninstall Instructions";
		toolStripMenuItemUninstallInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		toolStripMenuItemUninstallInstructions.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
		toolStripMenuItemUninstallInstructions.ToolTipText = "License Information";
		toolStripMenuItemUninstallInstructions.Click += toolStripMenuItemUninstallInstructions_Click;
		toolStripSeparatorUninstallInstructions.Name = "toolStripSeparatorUninstallInstructions";
		toolStripSeparatorUninstallInstructions.Size = new System.Drawing.Size(165, 6);
		toolStripMenuItemLiceseInformation.BackColor = System.Drawing.Color.White;
		toolStripMenuItemLiceseInformation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		toolStripMenuItemLiceseInformation.Font = new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 238);
		toolStripMenuItemLiceseInformation.ForeColor = System.Drawing.Color.DodgerBlue;
		toolStripMenuItemLiceseInformation.Name = "toolStripMenuItemLiceseInformation";
		toolStripMenuItemLiceseInformation.Size = new System.Drawing.Size(168, 22);
		toolStripMenuItemLiceseInformation.Text = "License Information";
		toolStripMenuItemLiceseInformation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		toolStripMenuItemLiceseInformation.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
		toolStripMenuItemLiceseInformation.ToolTipText = "License Information";
		toolStripMenuItemLiceseInformation.Visible = false;
		toolStripMenuItemLiceseInformation.Click += toolStripMenuItemLiceseInformation_Click;
		toolStripSeparatorUpdate.BackColor = System.Drawing.SystemColors.Control;
		toolStripSeparatorUpdate.ForeColor = System.Drawing.Color.Transparent;
		toolStripSeparatorUpdate.Name = "toolStripSeparatorUpdate";
		toolStripSeparatorUpdate.Size = new System.Drawing.Size(165, 6);
		toolStripSeparatorUpdate.Visible = false;
		toolStripMenuItemUpdate.BackColor = System.Drawing.Color.White;
		toolStripMenuItemUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
		toolStripMenuItemUpdate.ForeColor = System.Drawing.Color.DodgerBlue;
		toolStripMenuItemUpdate.Name = "toolStripMenuItemUpdate";
		toolStripMenuItemUpdate.Size = new System.Drawing.Size(168, 22);
		toolStripMenuItemUpdate.Text = "Update";
		toolStripMenuItemUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		toolStripMenuItemUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
		toolStripMenuItemUpdate.Click += toolStripMenuItemUpdate_Click;
		scrProfileDetails.BackColor = System.Drawing.Color.Transparent;
		scrProfileDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		scrProfileDetails.Location = new System.Drawing.Point(0, 100);
		scrProfileDetails.SetMainWindow(null);
		scrProfileDetails.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
		scrProfileDetails.Name = "scrProfileDetails";
		scrProfileDetails.Size = new System.Drawing.Size(900, 430);
		scrProfileDetails.TabIndex = 18;
		scrProfileDetails.TabStop = false;
		scrCredentialsManager.AllowDrop = true;
		scrCredentialsManager.BackColor = System.Drawing.Color.Transparent;
		scrCredentialsManager.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		scrCredentialsManager.Location = new System.Drawing.Point(0, 100);
		scrCredentialsManager.SetMainWindow(null);
		scrCredentialsManager.Name = "scrCredentialsManager";
		scrCredentialsManager.Size = new System.Drawing.Size(900, 405);
		scrCredentialsManager.TabIndex = 26;
		btnSandbox.BackColor = System.Drawing.Color.Transparent;
		btnSandbox.SetHoverColorsEnabled(true);
		btnSandbox.SetKeepChecked(true);
		btnSandbox.Image = ImageResources.Image7();
		btnSandbox.SetDisabledImage(null);
		btnSandbox.SetNormalImage(ImageResources.Image7());
		btnSandbox.SetCheckedImage(ImageResources.M7());
		btnSandbox.SetHoverImage(ImageResources.H7());
		btnSandbox.SetChecked(false);
		btnSandbox.Location = new System.Drawing.Point(692, 0);
		btnSandbox.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
		btnSandbox.Name = "btnSandbox";
		btnSandbox.Size = new System.Drawing.Size(80, 100);
		btnSandbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		btnSandbox.TabIndex = 7;
		btnSandbox.TabStop = false;
		btnSandbox.Text = null;
		btnSandbox.SetTextAlignment(System.Drawing.ContentAlignment.BottomCenter);
		btnSandbox.SetPressedTextColor(System.Drawing.Color.White);
		btnSandbox.SetTextColor(System.Drawing.Color.White);
		btnSandbox.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		btnSandbox.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0));
		btnSandbox.SetHoverTextColor(System.Drawing.Color.White);
		btnSandbox.Click += btnStatus_Click;
		btnImHist.BackColor = System.Drawing.Color.Transparent;
		btnImHist.SetHoverColorsEnabled(true);
		btnImHist.SetKeepChecked(true);
		btnImHist.Image = ImageResources.Image6();
		btnImHist.SetDisabledImage(null);
		btnImHist.SetNormalImage(ImageResources.Image6());
		btnImHist.SetCheckedImage(ImageResources.M6());
		btnImHist.SetHoverImage(ImageResources.H6());
		btnImHist.SetChecked(false);
		btnImHist.Location = new System.Drawing.Point(612, 0);
		btnImHist.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
		btnImHist.Name = "btnImHist";
		btnImHist.Size = new System.Drawing.Size(80, 100);
		btnImHist.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		btnImHist.TabIndex = 7;
		btnImHist.TabStop = false;
		btnImHist.Text = null;
		btnImHist.SetTextAlignment(System.Drawing.ContentAlignment.BottomCenter);
		btnImHist.SetPressedTextColor(System.Drawing.Color.White);
		btnImHist.SetTextColor(System.Drawing.Color.White);
		btnImHist.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		btnImHist.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0));
		btnImHist.SetHoverTextColor(System.Drawing.Color.White);
		btnImHist.Click += btnStatus_Click;
		btnBrowserHist.BackColor = System.Drawing.Color.Transparent;
		btnBrowserHist.SetHoverColorsEnabled(true);
		btnBrowserHist.SetKeepChecked(true);
		btnBrowserHist.Image = ImageResources.Image5();
		btnBrowserHist.SetDisabledImage(null);
		btnBrowserHist.SetNormalImage(ImageResources.Image5());
		btnBrowserHist.SetCheckedImage(ImageResources.M5());
		btnBrowserHist.SetHoverImage(ImageResources.H5());
		btnBrowserHist.SetChecked(false);
		btnBrowserHist.Location = new System.Drawing.Point(532, 0);
		btnBrowserHist.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
		btnBrowserHist.Name = "btnBrowserHist";
		btnBrowserHist.Size = new System.Drawing.Size(80, 100);
		btnBrowserHist.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		btnBrowserHist.TabIndex = 7;
		btnBrowserHist.TabStop = false;
		btnBrowserHist.Text = null;
		btnBrowserHist.SetTextAlignment(System.Drawing.ContentAlignment.BottomCenter);
		btnBrowserHist.SetPressedTextColor(System.Drawing.Color.White);
		btnBrowserHist.SetTextColor(System.Drawing.Color.White);
		btnBrowserHist.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		btnBrowserHist.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0));
		btnBrowserHist.SetHoverTextColor(System.Drawing.Color.White);
		btnBrowserHist.Click += btnStatus_Click;
		btnUserPass.BackColor = System.Drawing.Color.Transparent;
		btnUserPass.SetHoverColorsEnabled(true);
		btnUserPass.SetKeepChecked(true);
		btnUserPass.Image = ImageResources.Image3();
		btnUserPass.SetDisabledImage(null);
		btnUserPass.SetNormalImage(ImageResources.Image3());
		btnUserPass.SetCheckedImage(ImageResources.M3());
		btnUserPass.SetHoverImage(ImageResources.H3());
		btnUserPass.SetChecked(false);
		btnUserPass.Location = new System.Drawing.Point(372, 0);
		btnUserPass.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
		btnUserPass.Name = "btnUserPass";
		btnUserPass.Size = new System.Drawing.Size(80, 100);
		btnUserPass.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		btnUserPass.TabIndex = 7;
		btnUserPass.TabStop = false;
		btnUserPass.Text = null;
		btnUserPass.SetTextAlignment(System.Drawing.ContentAlignment.BottomCenter);
		btnUserPass.SetPressedTextColor(System.Drawing.Color.White);
		btnUserPass.SetTextColor(System.Drawing.Color.White);
		btnUserPass.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		btnUserPass.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0));
		btnUserPass.SetHoverTextColor(System.Drawing.Color.White);
		btnUserPass.Click += btnStatus_Click;
		btnProfile.BackColor = System.Drawing.Color.Transparent;
		btnProfile.SetHoverColorsEnabled(true);
		btnProfile.SetKeepChecked(true);
		btnProfile.Image = ImageResources.Image4();
		btnProfile.SetDisabledImage(null);
		btnProfile.SetNormalImage(ImageResources.Image4());
		btnProfile.SetCheckedImage(ImageResources.M4());
		btnProfile.SetHoverImage(ImageResources.H4());
		btnProfile.SetChecked(false);
		btnProfile.Location = new System.Drawing.Point(452, 0);
		btnProfile.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
		btnProfile.Name = "btnProfile";
		btnProfile.Size = new System.Drawing.Size(80, 100);
		btnProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		btnProfile.TabIndex = 7;
		btnProfile.TabStop = false;
		btnProfile.Text = null;
		btnProfile.SetTextAlignment(System.Drawing.ContentAlignment.BottomCenter);
		btnProfile.SetPressedTextColor(System.Drawing.Color.White);
		btnProfile.SetTextColor(System.Drawing.Color.White);
		btnProfile.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		btnProfile.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0));
		btnProfile.SetHoverTextColor(System.Drawing.Color.White);
		btnProfile.Click += btnStatus_Click;
		btnScanClean.BackColor = System.Drawing.Color.Transparent;
		btnScanClean.SetHoverColorsEnabled(true);
		btnScanClean.SetKeepChecked(true);
		btnScanClean.Image = ImageResources.Image2();
		btnScanClean.SetDisabledImage(null);
		btnScanClean.SetNormalImage(ImageResources.Image2());
		btnScanClean.SetCheckedImage(ImageResources.M2());
		btnScanClean.SetHoverImage(ImageResources.H2());
		btnScanClean.SetChecked(false);
		btnScanClean.Location = new System.Drawing.Point(292, 0);
		btnScanClean.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
		btnScanClean.Name = "btnScanClean";
		btnScanClean.Size = new System.Drawing.Size(80, 100);
		btnScanClean.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		btnScanClean.TabIndex = 7;
		btnScanClean.TabStop = false;
		btnScanClean.Text = null;
		btnScanClean.SetTextAlignment(System.Drawing.ContentAlignment.BottomCenter);
		btnScanClean.SetPressedTextColor(System.Drawing.Color.White);
		btnScanClean.SetTextColor(System.Drawing.Color.White);
		btnScanClean.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		btnScanClean.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0));
		btnScanClean.SetHoverTextColor(System.Drawing.Color.White);
		btnScanClean.Click += btnStatus_Click;
		btnStatus.BackColor = System.Drawing.Color.Transparent;
		btnStatus.SetHoverColorsEnabled(true);
		btnStatus.SetKeepChecked(true);
		btnStatus.Image = ImageResources.Image1();
		btnStatus.SetDisabledImage(null);
		btnStatus.SetNormalImage(ImageResources.Image1());
		btnStatus.SetCheckedImage(ImageResources.M1());
		btnStatus.SetHoverImage(ImageResources.H1());
		btnStatus.SetChecked(false);
		btnStatus.Location = new System.Drawing.Point(212, 0);
		btnStatus.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
		btnStatus.Name = "btnStatus";
		btnStatus.Size = new System.Drawing.Size(80, 100);
		btnStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		btnStatus.TabIndex = 7;
		btnStatus.TabStop = false;
		btnStatus.Text = null;
		btnStatus.SetTextAlignment(System.Drawing.ContentAlignment.BottomCenter);
		btnStatus.SetPressedTextColor(System.Drawing.Color.White);
		btnStatus.SetTextColor(System.Drawing.Color.White);
		btnStatus.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		btnStatus.SetTextFont(new System.Drawing.Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0));
		btnStatus.SetHoverTextColor(System.Drawing.Color.White);
		btnStatus.Click += btnStatus_Click;
		scrScanClean.BackColor = System.Drawing.Color.Transparent;
		scrScanClean.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		scrScanClean.Location = new System.Drawing.Point(0, 100);
		scrScanClean.SetMainWindow(null);
		scrScanClean.Name = "scrScanClean";
		scrScanClean.Size = new System.Drawing.Size(900, 430);
		scrScanClean.TabIndex = 11;
		scrScanClean.TabStop = false;
		scrProfile.BackColor = System.Drawing.Color.Transparent;
		scrProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		scrProfile.Location = new System.Drawing.Point(0, 100);
		scrProfile.SetMainWindow(null);
		scrProfile.Name = "scrProfile";
		scrProfile.Size = new System.Drawing.Size(900, 430);
		scrProfile.TabIndex = 13;
		scrProfile.TabStop = false;
		scrBrowserHist.BackColor = System.Drawing.Color.Transparent;
		scrBrowserHist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		scrBrowserHist.Location = new System.Drawing.Point(0, 100);
		scrBrowserHist.SetMainWindow(null);
		scrBrowserHist.Name = "scrBrowserHist";
		scrBrowserHist.Size = new System.Drawing.Size(900, 430);
		scrBrowserHist.TabIndex = 14;
		scrBrowserHist.TabStop = false;
		scrSandbox.BackColor = System.Drawing.Color.Transparent;
		scrSandbox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		scrSandbox.Location = new System.Drawing.Point(0, 100);
		scrSandbox.SetMainWindow(null);
		scrSandbox.Name = "scrSandbox";
		scrSandbox.Size = new System.Drawing.Size(900, 430);
		scrSandbox.TabIndex = 16;
		scrSandbox.TabStop = false;
		scrSettings.BackColor = System.Drawing.Color.Transparent;
		scrSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		scrSettings.Location = new System.Drawing.Point(0, 100);
		scrSettings.SetMainWindow(null);
		scrSettings.Name = "scrSettings";
		scrSettings.Size = new System.Drawing.Size(900, 430);
		scrSettings.TabIndex = 19;
		scrRecords.BackColor = System.Drawing.Color.Transparent;
		scrRecords.Cursor = System.Windows.Forms.Cursors.Default;
		scrRecords.Location = new System.Drawing.Point(0, 100);
		scrRecords.SetMainWindow(null);
		scrRecords.Name = "scrRecords";
		scrRecords.Size = new System.Drawing.Size(900, 430);
		scrRecords.TabIndex = 0;
		scrImHist.BackColor = System.Drawing.Color.Transparent;
		scrImHist.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		scrImHist.Location = new System.Drawing.Point(0, 100);
		scrImHist.SetMainWindow(null);
		scrImHist.Name = "scrImHist";
		scrImHist.Size = new System.Drawing.Size(900, 430);
		scrImHist.TabIndex = 15;
		scrImHist.TabStop = false;
		scrUserPass.BackColor = System.Drawing.Color.Transparent;
		scrUserPass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		scrUserPass.Location = new System.Drawing.Point(0, 100);
		scrUserPass.SetMainWindow(null);
		scrUserPass.Name = "scrUserPass";
		scrUserPass.Size = new System.Drawing.Size(900, 430);
		scrUserPass.TabIndex = 12;
		scrUserPass.TabStop = false;
		scrStatus.BackColor = System.Drawing.Color.Transparent;
		scrStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		scrStatus.Cursor = System.Windows.Forms.Cursors.Default;
		scrStatus.SetIssueCount(0);
		scrStatus.SetLastScanDate(new System.DateTime(0L));
		scrStatus.Location = new System.Drawing.Point(0, 100);
		scrStatus.SetMainWindow(null);
		scrStatus.Name = "scrStatus";
		scrStatus.Size = new System.Drawing.Size(900, 430);
		scrStatus.TabIndex = 4;
		scrStatus.TabStop = false;
		scrStatus.Visible = false;
		lbTrial.BackColor = System.Drawing.Color.Transparent;
		lbTrial.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lbTrial.ForeColor = System.Drawing.Color.Yellow;
		lbTrial.Image = ImageResources.MainTrial();
		lbTrial.Location = new System.Drawing.Point(260, 548);
		lbTrial.Name = "lbTrial";
		lbTrial.Size = new System.Drawing.Size(392, 36);
		lbTrial.TabIndex = 28;
		lbTrial.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		lbTrial.Visible = false;
		AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		BackgroundImage = ImageResources.Main();
		BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		ClientSize = new System.Drawing.Size(900, 600);
		Controls.Add(scrProfileDetails);
		Controls.Add(lbTrial);
		Controls.Add(btnHelp);
		Controls.Add(btnSettings);
		Controls.Add(scrCredentialsManager);
		Controls.Add(pbLogo);
		Controls.Add(btnMinimize);
		Controls.Add(btnClose);
		Controls.Add(btnRegister);
		Controls.Add(lVersion);
		Controls.Add(btnSandbox);
		Controls.Add(btnImHist);
		Controls.Add(btnBrowserHist);
		Controls.Add(btnUserPass);
		Controls.Add(btnProfile);
		Controls.Add(btnScanClean);
		Controls.Add(btnStatus);
		Controls.Add(scrScanClean);
		Controls.Add(scrProfile);
		Controls.Add(scrBrowserHist);
		Controls.Add(scrSandbox);
		Controls.Add(scrSettings);
		Controls.Add(scrRecords);
		Controls.Add(scrImHist);
		Controls.Add(scrUserPass);
		Controls.Add(scrStatus);
		DoubleBuffered = true;
		Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		KeyPreview = true;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "MainWindow";
		base.Opacity = 0.0;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainWindow_FormClosing);
		FormClosed += new System.Windows.Forms.FormClosedEventHandler(MainWindow_FormClosed);
		Load += new System.EventHandler(MainWindow_Load);
		Shown += new System.EventHandler(MainWindow_Shown);
		KeyDown += new System.Windows.Forms.KeyEventHandler(MainWindow_KeyDown);
		MouseMove += new System.Windows.Forms.MouseEventHandler(MainWindow_MouseMove);
		Resize += new System.EventHandler(MainWindow_Resize);
		contextMenuStrip1.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)pbLogo).EndInit();
		helpMenuStrip.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)btnSandbox).EndInit();
		((System.ComponentModel.ISupportInitialize)btnImHist).EndInit();
		((System.ComponentModel.ISupportInitialize)btnBrowserHist).EndInit();
		((System.ComponentModel.ISupportInitialize)btnUserPass).EndInit();
		((System.ComponentModel.ISupportInitialize)btnProfile).EndInit();
		((System.ComponentModel.ISupportInitialize)btnScanClean).EndInit();
		((System.ComponentModel.ISupportInitialize)btnStatus).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// Reverses the date comparison so later logins sort first: 10:05 before 10:00.
	/// </summary>
	private static int CompareByNewest(Login first, Login second)
	{
		return second.DateTimeCreated.CompareTo(first.DateTimeCreated);
	}

	/// <summary>
	/// Called from a task, so the popup is shown on the UI thread through Invoke whenever possible.
	/// </summary>
	private void ShowRecentLoginsPopup()
	{
		if (InvokeRequired && base.IsHandleCreated && !IsDisposed)
		{
			Invoke(new UiAction(ShowRecentLoginsOnUi));
		}
		else
		{
			recentLoginsPopup.ShowPopup();
		}
	}

	private void ShowRecentLoginsOnUi()
	{
		recentLoginsPopup.ShowPopup();
	}

	/// <summary>
	/// Runs once after the trial expires for unregistered users. It restores backed-up data, then
	/// reopens the browsers it closed. RestoredAfterTrialExp prevents repeats.
	/// </summary>
	private void RestoreAfterTrialExpired()
	{
		if (LocalSettings.Regged || !IsTrialExpired())
		{
			return;
		}
		if (!LocalSettings.RestoredAfterTrialExp)
		{
			Logger.Write("TRIAL EXPIERED - RESTORING DATA", writeAsync: false);
			// Chrome is started with no window and polled until running, with no timeout, before
			// restoring.
			if (!LocalSettings.IfRunningAtAll("chrome"))
			{
				Logger.Write("Starting Chrome, args: --no-startup-window", writeAsync: false);
				string environmentVariable = Environment.GetEnvironmentVariable("programfiles(x86)");
				if (string.IsNullOrEmpty(environmentVariable) || !Directory.Exists(environmentVariable))
				{
					environmentVariable = Environment.GetEnvironmentVariable("programfiles");
				}
				try
				{
					string chromePath = Helper.GetChromePath();
					string chromeOldPath = Helper.GetChromeOldPath();
					if (!string.IsNullOrEmpty(chromePath))
					{
						Process.Start(chromePath, "--no-startup-window");
					}
					else if (!string.IsNullOrEmpty(chromeOldPath))
					{
						Process.Start(chromeOldPath, "--no-startup-window");
					}
					else
					{
						Process.Start(Path.Combine(environmentVariable, "Google\\Chrome\\Application\\chrome.exe"), "--no-startup-window");
					}
					while (!LocalSettings.IfRunningAtAll("chrome"))
					{
						Application.DoEvents();
						Thread.Sleep(50);
					}
					Logger.Write("Chrome opened", writeAsync: false);
				}
				catch (Exception ex)
				{
					Logger.Write("Failed to start Chrome browser", 1884, ex.Message, null);
				}
			}
			if (passwordWatch != null)
			{
				Logger.Write("Password Monitor - STOPED", writeAsync: false);
				passwordWatch.Stop();
			}
			CheckBrowsersRunning();
			TrialBackupData.RestoreAll();
			LocalSettings.RestoredAfterTrialExp = true;
			Logger.Write("TRIAL EXPIERED - RESTORING DATA FINISED", writeAsync: false);
			if ((firefoxWasRunning && firefoxKilled) || (chromeWasRunning && chromeKilled))
			{
				ReopenBrowsersAfterScan();
			}
		}
		else
		{
			Logger.Write("TRIAL EXPIERED - DATA ALREADY RESTORED", writeAsync: false);
		}
	}

	private void ResetSessionControls()
	{
		SetSessionControls(false, true);
	}

	private void EnableOpenMenu()
	{
		cmiOpen.Enabled = true;
	}

	private void ReenableOpenMenu()
	{
		cmiOpen.Enabled = true;
	}

	private void OnUpdateCheck(object sender, System.EventArgs e)
	{
		// The sender is a placeholder 0; CheckForUpdateSilently ignores its arguments.
		CheckForUpdateSilently(0, e);
	}

	/// <summary>
	/// Holds the labels for SetPhoneLabels so the update can be invoked as a parameterless
	/// UiAction.
	/// </summary>
	private sealed class PhoneLabelUpdate
	{
		public MainWindow owner;

		public System.Windows.Forms.Label primaryLabel;

		public System.Windows.Forms.Label secondaryLabel;

		public System.Windows.Forms.PictureBox phoneIcon;

		public void ShowPhoneLabels()
		{
			owner.ApplyPhoneLabels(primaryLabel, secondaryLabel, phoneIcon);
		}
	}

	/// <summary>
	/// Used by OnSessionSaved on the UI thread. It closes the progress dialog and reports by
	/// balloon when in the tray or by a dialog otherwise, then enables the controls again and
	/// restarts Chrome if SwitchSession closed it.
	/// </summary>
	private sealed class ScanResultNotifier
	{
		public string balloonText;

		public MainWindow owner;

		public void NotifyScanResult()
		{
			owner.sessionDialog.DialogResult = System.Windows.Forms.DialogResult.Abort;
			if (owner.IsInTray())
			{
				owner.trayIcon.BalloonTipText = balloonText;
				owner.trayIcon.ShowBalloonTip(2);
			}
			else
			{
				MessageDialog messageDialog = new MessageDialog(owner, balloonText, string.Empty, false, 3, false, false);
				messageDialog.ShowDialog();
			}
			owner.SetSessionControls(owner.GetPrivacyEngine().IsAnySessionActive, true);
			owner.trayIcon.MouseDoubleClick += owner.trayIcon_MouseDoubleClick;
			owner.cmiOpen.Enabled = true;
			if (owner.chromeClosed)
			{
				StartChrome();
			}
		}
	}

	/// <summary>
	/// Used after a restore. Only registered users get the report and dialog close; every user gets
	/// reset controls and the closed browsers restarted.
	/// </summary>
	private sealed class SessionResultNotifier
	{
		public string balloonText;

		public MainWindow owner;

		public void NotifySessionResult()
		{
			if (LocalSettings.Regged)
			{
				owner.sessionDialog.DialogResult = System.Windows.Forms.DialogResult.Abort;
				if (owner.IsInTray())
				{
					owner.trayIcon.BalloonTipText = balloonText;
					owner.trayIcon.ShowBalloonTip(2);
				}
				else
				{
					MessageDialog messageDialog = new MessageDialog(owner, balloonText, string.Empty, false, 3, false, false);
					messageDialog.ShowDialog();
				}
			}
			owner.SetSessionControls(false, true);
			if (owner.chromeClosed)
			{
				StartChrome();
			}
			if (owner.firefoxClosed)
			{
				StartFirefox();
			}
			if (owner.ieClosed)
			{
				StartInternetExplorer();
			}
			if (owner.edgeClosed)
			{
				StartEdge();
			}
		}
	}

	/// <summary>
	/// Created for each captured login. It builds a new PasswordPopup, whose IsShown
	/// OnPasswordChanged polls, and fills and shows it on the UI thread.
	/// </summary>
	private sealed class PasswordPopupLauncher
	{
		public MainWindow owner;

		public Login pendingLogin;

		public void ShowPopupTask()
		{
			owner.passwordPopup = new PasswordPopup(owner);
			if (owner.InvokeRequired && owner.IsHandleCreated && !owner.IsDisposed)
			{
				owner.Invoke(new UiAction(SetPopupLogin));
				owner.Invoke(new UiAction(ShowPopupWindow));
			}
			else
			{
				owner.passwordPopup.ShowLogin(pendingLogin);
				owner.passwordPopup.ShowPopup();
			}
		}

		public void SetPopupLogin()
		{
			owner.passwordPopup.ShowLogin(pendingLogin);
		}

		private void ShowPopupWindow()
		{
			owner.passwordPopup.ShowPopup();
		}
	}
}
