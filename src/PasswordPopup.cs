/*
 * Shows a borderless, topmost popup that slides up from the bottom of the primary screen to report
 * a login a browser saved: its URL, user name and password. From there the user can open the login
 * manager or turn off alerts for that site. ShowLogin fills the labels and sets _url, and
 * ShowPopup reads _url, so ShowLogin must run first. ShowPopup checks the encrypted block list,
 * places the form below the screen, picks the button mode and calls SlideUp. SlideUp moves the
 * form from a BackgroundWorker while the UI thread pumps messages, and when the slide ends a
 * ten-second timer hides the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Setup;
using Util;
using Util.CryptoTools;
using Window = Util.Window;

public sealed class PasswordPopup : Form
{
    /// <summary>
    /// Holds the AES-encrypted, newline-separated list of URLs whose alerts are disabled.
    /// PasswordIsBlocked reads it and chkDisableAlert_CheckChanged rewrites it.
    /// </summary>
    private static readonly string BLOCK_URL_FILE = Path.Combine(Helper.DocumentsFolder, "disabled.txt");

    /// <summary>
    /// Kept equal to Visible by PasswordPopup_VisibleChanged; volatile so reads from other threads
    /// see the latest value.
    /// </summary>
    public volatile bool IsShown;

    /// <summary>
    /// Set by ShowButton and read by btnDeleteEntry_Click to choose what a click does.
    /// </summary>
    private PopupMode _type;
    /// <summary>
    /// URL of the login last given to ShowLogin; it is the key for both the block-list check and
    /// the check-box edits.
    /// </summary>
    private string _url;
    /// <summary>
    /// Stays 0 unless the taskbar is docked on the right; it is subtracted from X so the popup sits
    /// left of the taskbar.
    /// </summary>
    private int _taskbarWidth;

    /// <summary>
    /// Lets the worker thread post each new Y position to the UI thread through BeginInvoke.
    /// </summary>
    private delegate void PositionSetter(int value);

    private enum PopupMode
    {
        Empty,
        Blocked,
        Saved
    }

    public PasswordPopup(MainWindow mw)
    {
        InitializeComponent();

        // If the taskbar query throws, the error is only logged and _taskbarWidth stays 0.
        try
        {
            Taskbar taskbar = new Taskbar();
            if (taskbar.Position == TaskbarPosition.Right)
            {
                _taskbarWidth = taskbar.Size.Width;
            }
        }
        catch (Exception ex)
        {
            Logger.Write("PasswordPopup(): Failed to create taskbar", ex.Message);
        }

        MainWindow = mw;
        // lMessage starts with the same attention text; ShowLogin later replaces it with the login
        // details.
        lAttention.Text = Strings.SplashAttentionText();
        lTitle.Text = Strings.PrivacyRisksTitle();
        lMessage.Text = Strings.SplashAttentionText();
        lYellowText.Text = Strings.BrowserPasswordSavingWarning();
        lUserName.Text = Strings.PasswordPopUpUserNameLabel();
        lPassword.Text = Strings.PasswordPopUpPasswordLabel();
        chkDisableAlert.Text = Strings.DisableAlertsText();
        Text = LabelSetup.LabelName;
        DisplaySettings();
    }

    private MainWindow MainWindow { get; set; }

    /// <summary>
    /// Runs after InitializeComponent, so these theme colours override the colours set in the
    /// designer code.
    /// </summary>
    private void DisplaySettings()
    {
        lTitle.ForeColor = ThemeColors.HighlightColor;
        lMessage.ForeColor =
            lPasswordMsg.ForeColor =
            lPassword.ForeColor =
            lUserName.ForeColor =
                lUserNameMsg.ForeColor = ThemeColors.SecondaryColor;
        chkDisableAlert.SetTextColor(ThemeColors.HighlightColor);
        btnClose.BackColor = ThemeColors.ButtonColor;
        btnClose.FlatAppearance.MouseOverBackColor = ThemeColors.CloseButtonColor;
        btnDeleteEntry.SetTextColor(ThemeColors.ButtonColors.WhiteButtonColor);
    }

    /// <summary>
    /// Stores the mode and sets the button caption; every branch shows the detail labels.
    /// </summary>
    private void ShowButton(PopupMode type)
    {
        _type = type;
        switch (type)
        {
            case PopupMode.Blocked:
                btnDeleteEntry.Text = Strings.DeletePasswordText();
                ShowLabels(true);
                break;

            case PopupMode.Saved:
                btnDeleteEntry.Text = Strings.RemoveButton();
                ShowLabels(true);
                break;
            default:
                ShowLabels(true);
                break;
        }
    }

    private void ShowLabels(bool value)
    {
        lYellowText.Visible = 
        lUserName.Visible = 
        lPassword.Visible = 
        lPasswordMsg.Visible = 
        lUserNameMsg.Visible = value;
    }

    /// <summary>
    /// Screen height minus working-area height, e.g. 1080 − 1040 = 40; it is 0 when the taskbar is
    /// docked on a side, because the working-area height then equals the screen height.
    /// </summary>
    public static int GetTaskbarHeight()
    {
        return Screen.PrimaryScreen.Bounds.Height - Screen.PrimaryScreen.WorkingArea.Height;
    }

    /// <summary>
    /// Each mode first hides the popup, which also stops the timer; Saved and Blocked then open the
    /// login manager in the main window.
    /// </summary>
    private void btnDeleteEntry_Click(object sender, EventArgs e)
    {
        switch (_type)
        {
            case PopupMode.Empty:
                MessageOptInOut(false);
                ShowLabels(true);
                break;

            case PopupMode.Saved:
                MessageOptInOut(false);
                MainWindow.ShowLoginInManager();
                break;

            case PopupMode.Blocked:
                MessageOptInOut(false);
                MainWindow.ShowLoginInManager();
                break;
        }
    }

    /// <summary>
    /// Stopping the timer keeps a hidden popup from being hidden again on the next tick; passing
    /// true slides the form up again.
    /// </summary>
    private void MessageOptInOut(bool show)
    {
        Visible = show;
        timer.Stop();

        if (show)
            SlideUp();
    }

    /// <summary>
    /// Returns without showing anything while a slide is still running or when _url's domain is on
    /// the block list.
    /// </summary>
    public void ShowPopup()
    {
        if (backgroundWorker.IsBusy)
            return;
        
        if(PasswordIsBlocked())
            return;

        // Places the form fully below the screen: X is 10 px from the right edge, e.g. 1920 − 500
        // − 10 − 0 = 1410, and Y is screen height plus form height.
        Point p = new Point(
            Screen.PrimaryScreen.Bounds.Width - Width - 10 - _taskbarWidth,
            Screen.PrimaryScreen.Bounds.Height + Height);
        DesktopLocation = p;
        // A registered install gets the Saved caption, otherwise Blocked.
        ShowButton(SecretumDominum.LocalSettings.Regged ? PopupMode.Saved : PopupMode.Blocked);
        
        // The handler is detached while the box is reset, so the reset to unchecked does not fire
        // it and remove _url from the block list.
        chkDisableAlert.RemoveCheckedChanged(chkDisableAlert_CheckChanged);
        chkDisableAlert.SetChecked(false);
        chkDisableAlert.AddCheckedChanged(chkDisableAlert_CheckChanged);

        Visible = true;
        SlideUp();
    }

    /// <summary>
    /// Target Y is screen height − taskbar height − form height − 10, e.g. 1080 − 40 − 340 − 10 =
    /// 690. The loop blocks the caller but calls DoEvents, so the position updates the worker posts
    /// with BeginInvoke are still processed.
    /// </summary>
    private void SlideUp()
    {
        Point p = new Point(
            Screen.PrimaryScreen.Bounds.Width - Width - 10 - _taskbarWidth,
            Screen.PrimaryScreen.Bounds.Height - GetTaskbarHeight() - Height - 10);
        backgroundWorker.RunWorkerAsync(p);
        while (backgroundWorker.IsBusy)
        {
            Application.DoEvents();
            Thread.Sleep(30);
        }
    }
    
    private void myTimer_Tick(object sender, EventArgs e)
    {
        MessageOptInOut(false);
    }

    /// <summary>
    /// Starts at the top of the taskbar, not at the form's current Y, and moves 10 px up every 40
    /// ms. Because the loop tests after stepping, from 1040 with target 690 it posts 1030, 1020 …
    /// 690, 680 and stops at 680.
    /// </summary>
    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
        Point p = (Point)e.Argument;
        int tb_height = Screen.PrimaryScreen.Bounds.Height - GetTaskbarHeight();
        do
        {
            tb_height = tb_height - 10;
            BeginInvoke(new PositionSetter(OnUpdateProgress), tb_height);
            Thread.Sleep(40);
        }
        while (tb_height >= p.Y);
    }

    /// <summary>
    /// Runs on the UI thread via BeginInvoke; only Y changes.
    /// </summary>
    private void OnUpdateProgress(int value)
    {
        DesktopLocation = new Point(DesktopLocation.X, value);
    }

    /// <summary>
    /// Sets lMessage's height to 66 when the measured text is at least twice fpText's width,
    /// otherwise 44, scaled by RelativeY. LabelSetup computes RelativeY from the current size
    /// against the designed 500×340. For example, 1000 px of text against 476 gives 66 × RelativeY.
    /// </summary>
    public void ShowLogin(Util.Browser.Login login)
    {
        lMessage.Text = string.Format(Strings.EntryAddedMessage(), 
            Environment.NewLine,
            login.Browser,
            login.Url);
        LabelSetup lblSetup = new LabelSetup(Size, new Size(500, 340));

        Size s = TextRenderer.MeasureText(lMessage.Text, lMessage.Font);
        int h = (int)((s.Width >= fpText.Width * 2 ? 66f : 44f) * lblSetup.RelativeY);
        lMessage.Height = h;

        lUserNameMsg.Text = login.UserName;

        LabelSetup.GetCustom1Key();

        string str = login.Password;

        // With HidePasswords on, the shown password is masked with '*' characters.
        if (SecretumDominum.LocalSettings.HidePasswords)
        {
            str = login.Password.MaskString('*');
        }
        lPasswordMsg.Text = str;
        
        _url = login.Url;
    }

    private void PasswordPopup_MouseMove(object sender, MouseEventArgs e)
    {
        Window.Move(Handle, e.X, e.Y);
    }

    /// <summary>
    /// Starts the 10000 ms timer once the slide ends; its tick hides the popup.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        timer.Start();
    }

    /// <summary>
    /// Checking decrypts the list, appends _url, and re-encrypts the whole file; a missing file is
    /// created holding just _url. Checking does not look for existing entries, so the same URL can
    /// appear more than once. Unchecking keeps only the lines that differ from _url ignoring case,
    /// which removes every copy, and deletes the file when nothing remains.
    /// </summary>
    private void chkDisableAlert_CheckChanged(object sender, EventArgs e)
    {
        if (chkDisableAlert.GetChecked())
        {
            if (!File.Exists(BLOCK_URL_FILE))
            {
                File.WriteAllText(BLOCK_URL_FILE, Crypto.EncryptStringAes(_url + Environment.NewLine));
                return;
            }

            string encDisabled = File.ReadAllText(BLOCK_URL_FILE);
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(encDisabled))
            {
                string decDisabled = Crypto.DecryptStringAes(encDisabled);
                sb.Append(decDisabled);
            }

            sb.AppendLine(_url);
            string disabledUrls = sb.ToString();
            File.WriteAllText(BLOCK_URL_FILE, Crypto.EncryptStringAes(disabledUrls));
        }
        else
        {
            if (!File.Exists(BLOCK_URL_FILE))
                return;

            string encDisabled = File.ReadAllText(BLOCK_URL_FILE);
            if (string.IsNullOrEmpty(encDisabled))
                return;

            StringBuilder sb = new StringBuilder();
            using (StringReader sr = new StringReader(Crypto.DecryptStringAes(encDisabled)))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (!string.Equals(line, _url, StringComparison.InvariantCultureIgnoreCase))
                    {
                        sb.AppendLine(line);
                    }
                }
            }

            if (sb.Length > 0)
            {
                File.WriteAllText(BLOCK_URL_FILE, Crypto.EncryptStringAes(sb.ToString()));
            }
            else
            {
                FileOperation.SilentDelete(BLOCK_URL_FILE);
            }
        }
    }

    /// <summary>
    /// Decrypts the whole list and compares each line's domain with _url's domain, ignoring case; a
    /// match returns true. Matching is by domain, so a URL on the list blocks alerts for every page
    /// of that domain. A missing file returns false.
    /// </summary>
    private bool PasswordIsBlocked()
    {
        if (!File.Exists(BLOCK_URL_FILE))
            return false;

        string encDisabled = File.ReadAllText(BLOCK_URL_FILE);
        string decDisabled = Crypto.DecryptStringAes(encDisabled);

        using (StringReader sr = new StringReader(decDisabled))
        {
            string line;
            while ((line = sr.ReadLine()) != null)
            {
                if (line.LastIndexOf("http") > 0)
                {
                    string[] uParts = line.Split(new[] { "http://" }, StringSplitOptions.RemoveEmptyEntries);
                    if (uParts.Length == 0)
                    {
                        uParts = line.Split(new[] { "https://" }, StringSplitOptions.RemoveEmptyEntries);
                    }

                    foreach (string uPart in uParts)
                    {
                        if (string.Equals(line.GetDomain(), _url.GetDomain(),
                            StringComparison.InvariantCultureIgnoreCase))
                        {
                            return true;
                        }
                    }
                }

                if (string.Equals(line.GetDomain(), _url.GetDomain(), StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }
            }
        }
        return false;
    }

    private void PasswordPopup_VisibleChanged(object sender, EventArgs e)
    {
        // Keeps IsShown in step with every show or hide, including those done by the timer or the
        // buttons.
        IsShown = Visible;
    }

    private IContainer components;
    private Button btnClose;
    private ImageButton btnDeleteEntry;
    private Label lMessage;
    private Label lYellowText;
    private Label lTitle;
    private Label lAttention;
    private Label lUserName;
    private TransparentTableLayout tpLogin;
    private TransparentFlowPanel fpPassword;
    private Label lPassword;
    private Label lPasswordMsg;
    private TransparentFlowPanel fpUserName;
    private Label lUserNameMsg;
    private BackgroundWorker backgroundWorker;
    private System.Windows.Forms.Timer timer;
    private CustomCheckBox chkDisableAlert;
    private TransparentTableLayout tpCheck;
    private TransparentFlowPanel fpText;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls in code. btnClose.Click and timer.Tick both go to myTimer_Tick, so
    /// closing the popup and letting it time out behave the same.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        btnClose = new Button();
        lMessage = new Label();
        lYellowText = new Label();
        lAttention = new Label();
        lTitle = new Label();
        backgroundWorker = new BackgroundWorker();
        timer = new System.Windows.Forms.Timer(components);
        tpLogin = new TransparentTableLayout();
        fpPassword = new TransparentFlowPanel();
        lPassword = new Label();
        lPasswordMsg = new Label();
        fpUserName = new TransparentFlowPanel();
        lUserName = new Label();
        lUserNameMsg = new Label();
        btnDeleteEntry = new ImageButton();
        chkDisableAlert = new CustomCheckBox();
        tpCheck = new TransparentTableLayout();
        fpText = new TransparentFlowPanel();
        tpLogin.SuspendLayout();
        fpPassword.SuspendLayout();
        fpUserName.SuspendLayout();
        ((ISupportInitialize)btnDeleteEntry).BeginInit();
        tpCheck.SuspendLayout();
        fpText.SuspendLayout();
        SuspendLayout();
        // 
        // btnClose
        // 
        btnClose.AutoSize = true;
        btnClose.BackColor = Color.Transparent;
        btnClose.FlatAppearance.BorderSize = 0;
        btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
        btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 64, 64);
        btnClose.FlatStyle = FlatStyle.Flat;
        btnClose.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnClose.ForeColor = Color.White;
        btnClose.Image = ImageResources.Close();
        btnClose.Location = new Point(470, 1);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(29, 30);
        btnClose.TabIndex = 33;
        btnClose.TabStop = false;
        btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
        btnClose.UseVisualStyleBackColor = false;
        btnClose.Click += myTimer_Tick;
        // 
        // lMessage
        // 
        lMessage.BackColor = Color.Transparent;
        lMessage.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lMessage.ForeColor = Color.White;
        lMessage.Location = new Point(0, 0);
        lMessage.Margin = new Padding(0);
        lMessage.Name = "lMessage";
        lMessage.Size = new Size(476, 44);
        lMessage.TabIndex = 38;
        lMessage.Text = "You have added a following entry to ...";
        lMessage.TextAlign = ContentAlignment.BottomCenter;
        lMessage.MouseMove += PasswordPopup_MouseMove;
        // 
        // lYellowText
        // 
        lYellowText.BackColor = Color.Transparent;
        lYellowText.Font = new Font("Trebuchet MS", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lYellowText.ForeColor = Color.Yellow;
        lYellowText.Location = new Point(0, 92);
        lYellowText.Margin = new Padding(0);
        lYellowText.Name = "lYellowText";
        lYellowText.Size = new Size(476, 40);
        lYellowText.TabIndex = 49;
        lYellowText.Text = "Allowing browsers to save your passwords is not recommended!* Allowing browsers to save your passwords is not recommended!*";
        lYellowText.TextAlign = ContentAlignment.MiddleCenter;
        lYellowText.MouseMove += PasswordPopup_MouseMove;
        // 
        // lAttention
        // 
        lAttention.BackColor = Color.Transparent;
        lAttention.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lAttention.ForeColor = Color.White;
        lAttention.Location = new Point(0, 5);
        lAttention.Name = "lAttention";
        lAttention.Size = new Size(500, 27);
        lAttention.TabIndex = 50;
        lAttention.Text = "ATTENTION!*";
        lAttention.TextAlign = ContentAlignment.MiddleCenter;
        lAttention.MouseMove += PasswordPopup_MouseMove;
        // 
        // lTitle
        // 
        lTitle.BackColor = Color.Transparent;
        lTitle.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lTitle.ForeColor = Color.White;
        lTitle.Location = new Point(0, 70);
        lTitle.Name = "lTitle";
        lTitle.Size = new Size(500, 27);
        lTitle.TabIndex = 50;
        lTitle.Text = "Potential Privacy Risks!*";
        lTitle.TextAlign = ContentAlignment.MiddleCenter;
        lTitle.MouseMove += PasswordPopup_MouseMove;
        // 
        // backgroundWorker
        // 
        backgroundWorker.DoWork += backgroundWorker1_DoWork;
        backgroundWorker.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
        // 
        // timer
        // 
        timer.Interval = 10000;
        timer.Tick += myTimer_Tick;
        // 
        // tpLogin
        // 
        tpLogin.BackColor = Color.Transparent;
        tpLogin.ColumnCount = 1;
        tpLogin.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tpLogin.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tpLogin.Controls.Add(fpPassword, 0, 1);
        tpLogin.Controls.Add(fpUserName, 0, 0);
        tpLogin.Location = new Point(0, 44);
        tpLogin.Margin = new Padding(0);
        tpLogin.Name = "tpLogin";
        tpLogin.RowCount = 2;
        tpLogin.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        tpLogin.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        tpLogin.Size = new Size(476, 48);
        tpLogin.TabIndex = 51;
        tpLogin.MouseMove += PasswordPopup_MouseMove;
        // 
        // fpPassword
        // 
        fpPassword.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        fpPassword.AutoSize = true;
        fpPassword.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        fpPassword.Controls.Add(lPassword);
        fpPassword.Controls.Add(lPasswordMsg);
        fpPassword.Location = new Point(188, 24);
        fpPassword.Margin = new Padding(0);
        fpPassword.Name = "fpPassword";
        fpPassword.Size = new Size(99, 24);
        fpPassword.TabIndex = 52;
        // 
        // lPassword
        // 
        lPassword.AutoSize = true;
        lPassword.BackColor = Color.Transparent;
        lPassword.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lPassword.ForeColor = Color.White;
        lPassword.Location = new Point(3, 0);
        lPassword.Name = "lPassword";
        lPassword.Size = new Size(87, 22);
        lPassword.TabIndex = 50;
        lPassword.Text = "Password:*";
        lPassword.TextAlign = ContentAlignment.MiddleLeft;
        lPassword.MouseMove += PasswordPopup_MouseMove;
        // 
        // lPasswordMsg
        // 
        lPasswordMsg.AutoSize = true;
        lPasswordMsg.BackColor = Color.Transparent;
        lPasswordMsg.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lPasswordMsg.ForeColor = Color.White;
        lPasswordMsg.Location = new Point(96, 0);
        lPasswordMsg.Name = "lPasswordMsg";
        lPasswordMsg.Size = new Size(0, 22);
        lPasswordMsg.TabIndex = 50;
        lPasswordMsg.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // fpUserName
        // 
        fpUserName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        fpUserName.AutoSize = true;
        fpUserName.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        fpUserName.BackColor = Color.Transparent;
        fpUserName.Controls.Add(lUserName);
        fpUserName.Controls.Add(lUserNameMsg);
        fpUserName.Location = new Point(183, 0);
        fpUserName.Margin = new Padding(0);
        fpUserName.Name = "fpUserName";
        fpUserName.Size = new Size(110, 24);
        fpUserName.TabIndex = 52;
        // 
        // lUserName
        // 
        lUserName.AutoSize = true;
        lUserName.BackColor = Color.Transparent;
        lUserName.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lUserName.ForeColor = Color.White;
        lUserName.Location = new Point(3, 0);
        lUserName.Name = "lUserName";
        lUserName.Size = new Size(98, 22);
        lUserName.TabIndex = 50;
        lUserName.Text = "User Name:*";
        lUserName.TextAlign = ContentAlignment.MiddleLeft;
        lUserName.MouseMove += PasswordPopup_MouseMove;
        // 
        // lUserNameMsg
        // 
        lUserNameMsg.AutoSize = true;
        lUserNameMsg.BackColor = Color.Transparent;
        lUserNameMsg.Font = new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lUserNameMsg.ForeColor = Color.White;
        lUserNameMsg.Location = new Point(107, 0);
        lUserNameMsg.Name = "lUserNameMsg";
        lUserNameMsg.Size = new Size(0, 22);
        lUserNameMsg.TabIndex = 50;
        lUserNameMsg.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // btnDeleteEntry
        // 
        btnDeleteEntry.BackColor = Color.Transparent;
        btnDeleteEntry.SetHoverColorsEnabled(false);
        btnDeleteEntry.Image = ImageResources.B7Normal();
        btnDeleteEntry.SetDisabledImage(null);
        btnDeleteEntry.SetNormalImage(ImageResources.B7Normal());
        btnDeleteEntry.SetCheckedImage(ImageResources.B7Pressed());
        btnDeleteEntry.SetHoverImage(ImageResources.B7Hover());
        btnDeleteEntry.SetChecked(false);
        btnDeleteEntry.Location = new Point(150, 264);
        btnDeleteEntry.Name = "btnDeleteEntry";
        btnDeleteEntry.Size = new Size(200, 40);
        btnDeleteEntry.SizeMode = PictureBoxSizeMode.StretchImage;
        btnDeleteEntry.TabIndex = 40;
        btnDeleteEntry.TabStop = false;
        btnDeleteEntry.Text = "Delete Password*";
        btnDeleteEntry.SetTextAlignment(ContentAlignment.MiddleCenter);
        btnDeleteEntry.SetPressedTextColor(Color.White);
        btnDeleteEntry.SetTextColor(Color.White);
        btnDeleteEntry.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        btnDeleteEntry.SetTextFont(new Font("Trebuchet MS", 12F, FontStyle.Regular, GraphicsUnit.Point, 0));
        btnDeleteEntry.SetHoverTextColor(Color.White);
        btnDeleteEntry.Click += btnDeleteEntry_Click;
        // 
        // chkDisableAlert
        // 
        chkDisableAlert.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        chkDisableAlert.AutoSize = true;
        chkDisableAlert.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        chkDisableAlert.BackColor = Color.Transparent;
        chkDisableAlert.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Image);
        chkDisableAlert.ForeColor = Color.White;
        chkDisableAlert.SetDisabledImage(null);
        chkDisableAlert.SetSideImage(null);
        chkDisableAlert.SetImageList(null);
        chkDisableAlert.SetCheckedImage(ImageResources.CheckboxCheck2());
        chkDisableAlert.SetUncheckedImage(ImageResources.CheckboxUncheck2());
        chkDisableAlert.SetPressedImage(ImageResources.CheckboxCheck2pressed());
        chkDisableAlert.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
        chkDisableAlert.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
        chkDisableAlert.SetImageIndex(-1);
        chkDisableAlert.Location = new Point(146, 0);
        chkDisableAlert.Margin = new Padding(0);
        chkDisableAlert.Name = "chkDisableAlert";
        chkDisableAlert.SetReadOnly(false);
        chkDisableAlert.Size = new Size(208, 27);
        chkDisableAlert.TabIndex = 52;
        chkDisableAlert.SetTextOffset(0);
        chkDisableAlert.Text = "Disable alerts for this website*";
        chkDisableAlert.SetTextColor(Color.White);
        chkDisableAlert.AddCheckedChanged(chkDisableAlert_CheckChanged);
        // 
        // tpCheck
        // 
        tpCheck.BackColor = Color.Transparent;
        tpCheck.ColumnCount = 1;
        tpCheck.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tpCheck.Controls.Add(chkDisableAlert, 0, 0);
        tpCheck.Location = new Point(0, 311);
        tpCheck.Name = "tpCheck";
        tpCheck.RowCount = 1;
        tpCheck.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tpCheck.Size = new Size(500, 27);
        tpCheck.TabIndex = 53;
        tpCheck.MouseMove += PasswordPopup_MouseMove;
        // 
        // fpText
        // 
        fpText.BackColor = Color.Transparent;
        fpText.Controls.Add(lMessage);
        fpText.Controls.Add(tpLogin);
        fpText.Controls.Add(lYellowText);
        fpText.Location = new Point(12, 114);
        fpText.Name = "fpText";
        fpText.Size = new Size(476, 140);
        fpText.TabIndex = 54;
        // 
        // PasswordPopup
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = SystemColors.Control;
        BackgroundImage = ImageResources.Popup52();
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new Size(500, 340);
        Controls.Add(fpText);
        Controls.Add(tpCheck);
        Controls.Add(btnClose);
        Controls.Add(lTitle);
        Controls.Add(lAttention);
        Controls.Add(btnDeleteEntry);
        DoubleBuffered = true;
        ForeColor = SystemColors.ControlText;
        FormBorderStyle = FormBorderStyle.None;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "PasswordPopup";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        Text = "Enter Password";
        TopMost = true;
        VisibleChanged += PasswordPopup_VisibleChanged;
        MouseMove += PasswordPopup_MouseMove;
        tpLogin.ResumeLayout(false);
        tpLogin.PerformLayout();
        fpPassword.ResumeLayout(false);
        fpPassword.PerformLayout();
        fpUserName.ResumeLayout(false);
        fpUserName.PerformLayout();
        ((ISupportInitialize)btnDeleteEntry).EndInit();
        tpCheck.ResumeLayout(false);
        tpCheck.PerformLayout();
        fpText.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }
}
