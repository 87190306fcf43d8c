/*
 * Shows a license-key entry screen inside a host main window. LoadScreen fills in the localized
 * texts and clears four key boxes, each holding one dash-separated group of up to five characters.
 * While the screen is visible, a half-second timer copies the clipboard text, and editing the
 * first box tries to fill all four boxes from that copy. Activation runs key validation on a
 * BackgroundWorker while the click handler pumps messages. The completion handler then shows a
 * result dialog and, on success, records registration, updates the host and moves to the status
 * screen. SetMainWindow and SetOwnerForm must be called first, because LoadScreen and the result
 * handling dereference what they store.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Html;
using System.Drawing.Drawing2D;
using Setup;
using System.Runtime.InteropServices;
using System.Diagnostics;
using SecretumDominum;
using System.ComponentModel;
using System.Threading;


public sealed class ScreenRegister : UserControl, IScreenHost
{
    // clipboard polling
    string clipboardText = null;

    BackgroundWorker backgroundWorker;

    /// <summary>
    /// Owner form, passed as parent to the result dialogs and given DialogResult.OK after a
    /// successful registration.
    /// </summary>
    Form _parentY;

    #region native clipboard window identification
    [DllImport("user32.dll", SetLastError = true)]
    static extern IntPtr GetOpenClipboardWindow();

    [DllImport("user32.dll", SetLastError = true)]
    static extern Int32 GetWindowThreadProcessId(IntPtr hWnd, out Int32 lpdwProcessId);

    /// <summary>
    /// Finds the process whose window has the clipboard open: GetOpenClipboardWindow yields that
    /// window handle, GetWindowThreadProcessId writes its process id, and the id is resolved to a
    /// Process.
    /// </summary>
    static Process GetClipboardOwner()
    {
        int process_id;
        GetWindowThreadProcessId(GetOpenClipboardWindow(), out process_id);
        return Process.GetProcessById(process_id);
    }
    #endregion

    public ScreenRegister()
    {
        InitializeComponent();

        // Overrides the designer's AutoScroll and AutoSize so the title label grows to fit its
        // formatted text instead of scrolling.
        this.htmlThankYou.AutoScroll = false;
        this.htmlThankYou.AutoSize = true;

        this.btnActivate.SetTextColor(ThemeColors.ButtonColors.color_2);
        this.btnUpgradeNow.SetTextColor(ThemeColors.ButtonColors.color_2);
        
        this.lNeedLicence.ForeColor = ThemeColors.color_14;

        // All four boxes share one KeyDown handler, so Return never types into any of these
        // multiline boxes.
        this.txtLic4.KeyDown += txtLic1_KeyDown;
        this.txtLic3.KeyDown += txtLic1_KeyDown;
        this.txtLic2.KeyDown += txtLic1_KeyDown;
        this.txtLic1.KeyDown += txtLic1_KeyDown;
    }
    public MainWindow GetHostWindow()
    {
        return this._mainWindow;
    }

    public void SetMainWindow(MainWindow value)
    {
        this._mainWindow = value;
    }

    MainWindow _mainWindow;

    public Form GetOwnerForm()
    {
        return this._parentY;
    }

    public void SetOwnerForm(Form value)
    {
        this._parentY = value;
    }

    /// <summary>
    /// Texts are set here rather than in the constructor because the renew-or-register choice reads
    /// the host window's label settings, which exist only after SetMainWindow. The method ends by
    /// clearing the key boxes so a previously typed key is not kept.
    /// </summary>
    public void LoadScreen()
    {
        // Labels
        this.htmlThankYou.Text = string.Format(Strings.ThankYouForTryingText(), LabelSetup.LabelName);

        this.lIfAlreadyHave.Text = Strings.RegisterExistingLicenseText();

        this.lLicenceKey.Text = Strings.LicenseKeyLabel();

        // NeedsRenewal picks the renew wording for both the prompt and the buy button; otherwise
        // the register wording is used.
        bool flag = this.GetHostWindow().GetLabelSettings().NeedsRenewal;


        this.lNeedLicence.Text = Strings.NeedLicenseKeyLink();

        this.lPleaseRegister.Text = flag ? Strings.PleaseRegisterRenewText() : Strings.PleaseRegisterText();


        this.lUpgradeWillAllow.Text = Strings.UpgradeYourLicenseText();

        

        this.lItem1.Text = Strings.MaintainDigitalExposureText();
        this.lItem2.Text = Strings.AutoCleanText();
        this.lItem3.Text = Strings.DisguiseOnlineActivityText();
        this.lItem4.Text = Strings.ReceiveFreeUpdatesText();


        //Default page layout
        this.htmlThankYou.Location = new System.Drawing.Point((this.Width - this.htmlThankYou.Width) / 2, this.htmlThankYou.Location.Y);

        // Buttons
        this.btnActivate.Text = Strings.ActivateButton();
        this.btnUpgradeNow.Text = flag ? Strings.RenewNowButton() : Strings.RegisterNowButton();

        
        this.lAward.Text = string.Format(Strings.AwardText(), LabelSetup.LabelName);

      
        // Centers the panel horizontally; with the designer sizes, (900 - 504) / 2 = 198, which
        // matches its designer position.
        this.tpPleaseRegister.Location = new Point((this.Width - this.tpPleaseRegister.Width) / 2, this.tpPleaseRegister.Location.Y);

        this.ClearKeyFields();
    }

    /// <summary>
    /// Returns false without touching the boxes when CheckKey rejects the key, and shows a message
    /// only when showError is set. Otherwise it splits on dashes and assigns the first four groups
    /// in order. For example, "AAAAA-BBBBB-CCCCC-DDDDD" puts "AAAAA" in txtLic1 through "DDDDD" in
    /// txtLic4, then focuses the last box.
    /// </summary>
    private bool TryFillKey(string key, bool showError)
    {
        if (!Setup.Helper.CheckKey(key, false))
        {
            if (showError)
            {
                MessageBox.Show(Strings.KeyFormatErrorMessage());
            }
            return false;
        }
        string[] array = key.Split(new char[]
		{
			'-'
		});
        this.txtLic1.Text = array[0];
        this.txtLic2.Text = array[1];
        this.txtLic3.Text = array[2];
        this.txtLic4.Text = array[3];
        this.txtLic4.Focus();
        return true;
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            // WS_EX_COMPOSITED makes the window and its children paint bottom-to-top in one
            // double-buffered pass, which reduces flicker among the transparent panels and labels.
            createParams.ExStyle |= 0x02000000; // ws_ex_composited
            return createParams;
        }
    }

    private void ScreenRegister_MouseMove(object sender, MouseEventArgs e)
    {

    }

    /// <summary>
    /// Both the Activate button and the Return key (through ProcessCmdKey, with null arguments)
    /// come here.
    /// </summary>
    private void btnActivate_Click(object sender, EventArgs e)
    {
        // DoEvents below can dispatch another click or Return while validation runs; without this
        // check, RunWorkerAsync would throw InvalidOperationException on a busy worker.
        if (this.backgroundWorker.IsBusy)
            return;

        try
        {
            // Start the asynchronous operation.
            this.Cursor = Cursors.WaitCursor;
            // The key is read here on the UI thread and passed as the argument, so DoWork never
            // touches controls.
            this.backgroundWorker.RunWorkerAsync(this.GetEnteredKey());

            // Loop until our worker is no longer executing 
            while (this.backgroundWorker.IsBusy)
            {
                // The handler stays on the stack until validation ends while the window keeps
                // painting. RunWorkerCompleted is delivered through this message pump, so it runs
                // inside this loop, before the cursor is reset.
                Application.DoEvents();

                // Pause between 
                // polling for worker thread status
                System.Threading.Thread.Sleep(50);
            }
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }
    private string GetEnteredKey()
    {
        // Joins the boxes with dashes even when some are empty; all-empty boxes give "---", which
        // is non-empty and still goes to validation.
        return string.Format("{0}-{1}-{2}-{3}", new object[] { this.txtLic1.Text, this.txtLic2.Text, this.txtLic3.Text, this.txtLic4.Text });
    }

    /// <summary>
    /// Clipboard.GetText throws when another process holds the clipboard open; that read is skipped
    /// and retried on the next tick.
    /// </summary>
    private void clipboardTimer_Tick(object sender, EventArgs e)
    {
        try
        {
            clipboardText = Clipboard.GetText();
        }
        catch (Exception)
        {
        }
    }

    private void btnUpgradeNow_Click(object sender, EventArgs e)
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;
            // Opens the buy link taken from the host window's label settings.
            Reviver.OpenReviverUrl(ReviverType.Buy, GetHostWindow().GetLabelSettings().Buylink, false);
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        // Runs on a worker thread. When no key string arrives, the default result (null status,
        // -1.0) is returned; otherwise the validator's result is returned.
        KeyValidationResult<string, double> result = new KeyValidationResult<string, double>(null, -1.0);
        string text = e.Argument as string;
        if (!string.IsNullOrEmpty(text))
        {
            KeyValidator keyValidator = new KeyValidator();
            result = keyValidator.Validate(text);
        }
        e.Result = result;

    }

    private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // Runs on the UI thread. Any status other than "KEY_VALID" shows the failure dialog with
        // the validator's status and value, then clears the boxes.
        KeyValidationResult<string, double> result = (KeyValidationResult<string, double>)e.Result;
        RegOutcome regOutcome = null;

        if (result.GetStatus() != "KEY_VALID")
        {
            regOutcome = new RegOutcome(false, this.GetOwnerForm(), result.GetStatus(), result.GetValue());
            regOutcome.ShowDialog();
            ClearKeyFields();
            return;
        }

        // The value of RegisterCopy is both stored in LocalSettings.Regged and used as the branch
        // condition; registration proceeds only when it returns true.
        if (LocalSettings.Regged = LocalSettings.RegisterCopy(this.GetEnteredKey()))
        {
            regOutcome = new RegOutcome(true, this.GetOwnerForm());
            regOutcome.ShowDialog();
            this.GetOwnerForm().DialogResult = DialogResult.OK;
            Helper.GetReviverConfig();
            Helper.SetUserRegistered(true);
            this.GetHostWindow().UpdateLicenseUi(true);
            this.GetHostWindow().RefreshTrialState();

            LocalSettings.ScanOnStart = false;
            // RescheduleTasks runs on its own thread so the host's rescheduling does not hold the
            // UI thread before navigation.
            Thread updateBinding = new Thread(new ThreadStart(RescheduleTasks));
            updateBinding.Start();

            this.GetHostWindow().NavigateTo(AppScreen.Status);
        }
        else
        {
            // A refusal from RegisterCopy is reported with the status "ONLINE_REGISTRATION_FAILED"
            // and the value -1.0.
            regOutcome = new RegOutcome(false, this.GetOwnerForm(), "ONLINE_REGISTRATION_FAILED", -1.0);
            regOutcome.ShowDialog();
            ClearKeyFields();
        }


    }

    private void RescheduleTasks()
    {
        this.GetHostWindow().RescheduleTasksAfterScan();
    }

    [STAThread]
    private void txtLic1_TextChanged(object sender, EventArgs e)
    {
        // Only the first box tries the clipboard. When the clipboard copy is a valid key, all four
        // boxes are filled and auto-advance is skipped.
        if (sender == txtLic1 && TryPasteKeyFromClipboard())
            return;

        // Five characters is each box's MaxLength, so typing the fifth character in txtLic2 moves
        // focus to the next control in tab order. txtLic4 is not wired to this handler.
        var textBox = (TextBox)sender;

        // If all the chars, in a partial key entered, move on to the next component 
        if (textBox.Text.Length == 5)
            this.SelectNextControl(textBox, true, true, false, false);
    }

    private bool TryPasteKeyFromClipboard()
    {
        if (this.clipboardText != null)
        {
            // Trims whitespace copied along with the key and stores the result back, so later
            // checks see the trimmed text.
            this.clipboardText = this.clipboardText.Trim();
            // showError false keeps clipboard contents that are not keys from raising a message.
            if (Setup.Helper.CheckKey(this.clipboardText, false) && this.TryFillKey(this.clipboardText, false))
                return true;
        }
        return false;
    }

    private void ScreenRegister_VisibleChanged(object sender, EventArgs e)
    {
        // The clipboard is polled only while the screen is visible.
        clipboardTimer.Enabled = this.Visible;

        if (this.Visible)
            this.txtLic1.Focus();
    }

    private void ClearKeyFields()
    {
        // Unhooks txtLic1 while clearing it; otherwise the cleared text would fire TextChanged,
        // which could refill all boxes from a key still on the clipboard.
        this.txtLic1.TextChanged -= txtLic1_TextChanged;
        this.txtLic1.Text = string.Empty;
        this.txtLic1.TextChanged += txtLic1_TextChanged;

        this.txtLic2.Text = string.Empty;
        this.txtLic3.Text = string.Empty;
        this.txtLic4.Text = string.Empty;

        this.txtLic1.Focus();
    }

    private void txtLic1_KeyDown(object sender, KeyEventArgs e)
    {
        // Suppressing Return keeps a multiline box from receiving a line break.
        if (e.KeyCode == Keys.Return)
            e.SuppressKeyPress = true;
    }

    /// <summary>
    /// Return anywhere within the control starts activation and is reported as handled, so it goes
    /// no further.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message message_0, Keys keyData)
    {
        if (keyData == Keys.Return)
        {
            this.btnActivate_Click(null, null);
            return true;
        }
        return base.ProcessCmdKey(ref message_0, keyData);
    }

    #region Windows Form Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.clipboardTimer = new System.Windows.Forms.Timer(this.components);
        this.lLicenceKey = new System.Windows.Forms.Label();
        this.txtLic4 = new System.Windows.Forms.TextBox();
        this.lIfAlreadyHave = new System.Windows.Forms.Label();
        this.txtLic3 = new System.Windows.Forms.TextBox();
        this.txtLic2 = new System.Windows.Forms.TextBox();
        this.lNeedLicence = new System.Windows.Forms.Label();
        this.txtLic1 = new System.Windows.Forms.TextBox();
        this.lUpgradeWillAllow = new System.Windows.Forms.Label();
        this.pbWhiteLine = new System.Windows.Forms.PictureBox();
        this.lAward = new System.Windows.Forms.Label();
        this.tpPleaseRegister = new TransparentTableLayout();
        this.lPleaseRegister = new System.Windows.Forms.Label();
        this.tpTitle = new TransparentTableLayout();
        this.htmlThankYou = new HtmlLabel();
        this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
        this.transparentTableLayoutPanel3 = new TransparentTableLayout();
        this.transparentFlowPanel2 = new TransparentFlowPanel();
        this.transparentFlowPanel3 = new TransparentFlowPanel();
        this.pbCheck = new System.Windows.Forms.PictureBox();
        this.lItem1 = new System.Windows.Forms.Label();
        this.transparentFlowPanel4 = new TransparentFlowPanel();
        this.pictureBox5 = new System.Windows.Forms.PictureBox();
        this.lItem2 = new System.Windows.Forms.Label();
        this.transparentFlowPanel5 = new TransparentFlowPanel();
        this.pictureBox4 = new System.Windows.Forms.PictureBox();
        this.lItem3 = new System.Windows.Forms.Label();
        this.fpItem4 = new TransparentFlowPanel();
        this.pictureBox3 = new System.Windows.Forms.PictureBox();
        this.lItem4 = new System.Windows.Forms.Label();
        this.btnUpgradeNow = new ImageButton();
        this.btnActivate = new ImageButton();
        ((System.ComponentModel.ISupportInitialize)(this.pbWhiteLine)).BeginInit();
        this.tpPleaseRegister.SuspendLayout();
        this.tpTitle.SuspendLayout();
        this.transparentTableLayoutPanel3.SuspendLayout();
        this.transparentFlowPanel2.SuspendLayout();
        this.transparentFlowPanel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbCheck)).BeginInit();
        this.transparentFlowPanel4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
        this.transparentFlowPanel5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
        this.fpItem4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnUpgradeNow)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnActivate)).BeginInit();
        this.SuspendLayout();
        // 
        // clipboardTimer
        // 
        this.clipboardTimer.Enabled = true;
        this.clipboardTimer.Interval = 500;
        this.clipboardTimer.Tick += new System.EventHandler(this.clipboardTimer_Tick);
        // 
        // lLicenceKey
        // 
        this.lLicenceKey.AutoEllipsis = true;
        this.lLicenceKey.BackColor = System.Drawing.Color.Transparent;
        this.lLicenceKey.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lLicenceKey.ForeColor = System.Drawing.Color.White;
        this.lLicenceKey.Location = new System.Drawing.Point(187, 154);
        this.lLicenceKey.Name = "lLicenceKey";
        this.lLicenceKey.Size = new System.Drawing.Size(508, 22);
        this.lLicenceKey.TabIndex = 13;
        this.lLicenceKey.Text = "Licence key*";
        this.lLicenceKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtLic4
        // 
        this.txtLic4.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtLic4.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtLic4.Location = new System.Drawing.Point(563, 182);
        this.txtLic4.MaxLength = 5;
        this.txtLic4.Multiline = true;
        this.txtLic4.Name = "txtLic4";
        this.txtLic4.Size = new System.Drawing.Size(100, 25);
        this.txtLic4.TabIndex = 19;
        this.txtLic4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // lIfAlreadyHave
        // 
        this.lIfAlreadyHave.AutoEllipsis = true;
        this.lIfAlreadyHave.BackColor = System.Drawing.Color.Transparent;
        this.lIfAlreadyHave.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lIfAlreadyHave.ForeColor = System.Drawing.Color.White;
        this.lIfAlreadyHave.Location = new System.Drawing.Point(22, 102);
        this.lIfAlreadyHave.Name = "lIfAlreadyHave";
        this.lIfAlreadyHave.Size = new System.Drawing.Size(840, 54);
        this.lIfAlreadyHave.TabIndex = 14;
        this.lIfAlreadyHave.Text = "If you already have a licence key, please enter it in a form below and click \"Acti" +
"vate\"";
        this.lIfAlreadyHave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtLic3
        // 
        this.txtLic3.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtLic3.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtLic3.Location = new System.Drawing.Point(451, 182);
        this.txtLic3.MaxLength = 5;
        this.txtLic3.Multiline = true;
        this.txtLic3.Name = "txtLic3";
        this.txtLic3.Size = new System.Drawing.Size(100, 25);
        this.txtLic3.TabIndex = 18;
        this.txtLic3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtLic3.TextChanged += new System.EventHandler(this.txtLic1_TextChanged);
        // 
        // txtLic2
        // 
        this.txtLic2.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtLic2.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtLic2.Location = new System.Drawing.Point(338, 182);
        this.txtLic2.MaxLength = 5;
        this.txtLic2.Multiline = true;
        this.txtLic2.Name = "txtLic2";
        this.txtLic2.Size = new System.Drawing.Size(100, 25);
        this.txtLic2.TabIndex = 17;
        this.txtLic2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtLic2.TextChanged += new System.EventHandler(this.txtLic1_TextChanged);
        // 
        // lNeedLicence
        // 
        this.lNeedLicence.AutoEllipsis = true;
        this.lNeedLicence.BackColor = System.Drawing.Color.Transparent;
        this.lNeedLicence.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lNeedLicence.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
        this.lNeedLicence.Location = new System.Drawing.Point(22, 217);
        this.lNeedLicence.Name = "lNeedLicence";
        this.lNeedLicence.Size = new System.Drawing.Size(856, 35);
        this.lNeedLicence.TabIndex = 16;
        this.lNeedLicence.Text = "Need a license key?";
        this.lNeedLicence.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // txtLic1
        // 
        this.txtLic1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.txtLic1.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtLic1.Location = new System.Drawing.Point(225, 182);
        this.txtLic1.MaxLength = 5;
        this.txtLic1.Multiline = true;
        this.txtLic1.Name = "txtLic1";
        this.txtLic1.Size = new System.Drawing.Size(100, 25);
        this.txtLic1.TabIndex = 12;
        this.txtLic1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.txtLic1.TextChanged += new System.EventHandler(this.txtLic1_TextChanged);
        // 
        // lUpgradeWillAllow
        // 
        this.lUpgradeWillAllow.AutoEllipsis = true;
        this.lUpgradeWillAllow.BackColor = System.Drawing.Color.Transparent;
        this.lUpgradeWillAllow.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lUpgradeWillAllow.ForeColor = System.Drawing.Color.White;
        this.lUpgradeWillAllow.Location = new System.Drawing.Point(43, 309);
        this.lUpgradeWillAllow.Name = "lUpgradeWillAllow";
        this.lUpgradeWillAllow.Size = new System.Drawing.Size(814, 40);
        this.lUpgradeWillAllow.TabIndex = 53;
        this.lUpgradeWillAllow.Text = "Upgrading your licence to the premium version will allow you to:*";
        this.lUpgradeWillAllow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // pbWhiteLine
        // 
        this.pbWhiteLine.Image = ImageResources.Popupwhiteline();
        this.pbWhiteLine.Location = new System.Drawing.Point(350, 351);
        this.pbWhiteLine.Name = "pbWhiteLine";
        this.pbWhiteLine.Size = new System.Drawing.Size(201, 1);
        this.pbWhiteLine.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pbWhiteLine.TabIndex = 52;
        this.pbWhiteLine.TabStop = false;
        // 
        // lAward
        // 
        this.lAward.AutoEllipsis = true;
        this.lAward.BackColor = System.Drawing.Color.Transparent;
        this.lAward.Font = new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lAward.ForeColor = System.Drawing.Color.White;
        this.lAward.Location = new System.Drawing.Point(152, 543);
        this.lAward.Name = "lAward";
        this.lAward.Size = new System.Drawing.Size(596, 40);
        this.lAward.TabIndex = 57;
        this.lAward.Text = "{0} is your ultimate privacy maintenance software!";
        this.lAward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tpPleaseRegister
        // 
        this.tpPleaseRegister.AutoSize = true;
        this.tpPleaseRegister.BackColor = System.Drawing.Color.Transparent;
        this.tpPleaseRegister.BackgroundImage = ImageResources.PopupLine2();
        this.tpPleaseRegister.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.tpPleaseRegister.ColumnCount = 1;
        this.tpPleaseRegister.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tpPleaseRegister.Controls.Add(this.lPleaseRegister, 0, 0);
        this.tpPleaseRegister.Location = new System.Drawing.Point(198, 265);
        this.tpPleaseRegister.Name = "tpPleaseRegister";
        this.tpPleaseRegister.RowCount = 1;
        this.tpPleaseRegister.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tpPleaseRegister.Size = new System.Drawing.Size(504, 41);
        this.tpPleaseRegister.TabIndex = 58;
        // 
        // lPleaseRegister
        // 
        this.lPleaseRegister.AutoSize = true;
        this.lPleaseRegister.BackColor = System.Drawing.Color.Transparent;
        this.lPleaseRegister.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lPleaseRegister.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lPleaseRegister.ForeColor = System.Drawing.Color.White;
        this.lPleaseRegister.Location = new System.Drawing.Point(3, 0);
        this.lPleaseRegister.Name = "lPleaseRegister";
        this.lPleaseRegister.Size = new System.Drawing.Size(498, 41);
        this.lPleaseRegister.TabIndex = 15;
        this.lPleaseRegister.Text = "Please register now to obtain your licence key";
        this.lPleaseRegister.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tpTitle
        // 
        this.tpTitle.AutoSize = true;
        this.tpTitle.BackColor = System.Drawing.Color.Transparent;
        this.tpTitle.BackgroundImage = ImageResources.PopupLine2();
        this.tpTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.tpTitle.ColumnCount = 1;
        this.tpTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tpTitle.Controls.Add(this.htmlThankYou, 0, 0);
        this.tpTitle.Location = new System.Drawing.Point(205, 31);
        this.tpTitle.Name = "tpTitle";
        this.tpTitle.RowCount = 1;
        this.tpTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tpTitle.Size = new System.Drawing.Size(490, 41);
        this.tpTitle.TabIndex = 58;
        // 
        // htmlThankYou
        // 
        this.htmlThankYou.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.htmlThankYou.AutoScroll = true;
        this.htmlThankYou.AutoScrollMinSize = new System.Drawing.Size(206, 30);
        this.htmlThankYou.BackColor = System.Drawing.Color.Transparent;
        this.htmlThankYou.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.htmlThankYou.ForeColor = System.Drawing.Color.White;
        this.htmlThankYou.Location = new System.Drawing.Point(142, 3);
        this.htmlThankYou.Name = "htmlThankYou";
        this.htmlThankYou.Size = new System.Drawing.Size(206, 30);
        this.htmlThankYou.TabIndex = 22;
        this.htmlThankYou.Text = "<font face=\"Trebuchet MS, sans-serif\" color = \"#ffffff\" size=\"3\" style=\"font-size: 13pt\"><b>Thank you for trying <font color=\"#ffff00\">{0}</font></b></font>";
        // 
        // backgroundWorker
        // 
        this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
        this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
        // 
        // transparentTableLayoutPanel3
        // 
        this.transparentTableLayoutPanel3.ColumnCount = 1;
        this.transparentTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.transparentTableLayoutPanel3.Controls.Add(this.transparentFlowPanel2, 0, 0);
        this.transparentTableLayoutPanel3.Location = new System.Drawing.Point(43, 354);
        this.transparentTableLayoutPanel3.Name = "transparentTableLayoutPanel3";
        this.transparentTableLayoutPanel3.RowCount = 1;
        this.transparentTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.transparentTableLayoutPanel3.Size = new System.Drawing.Size(814, 121);
        this.transparentTableLayoutPanel3.TabIndex = 54;
        // 
        // transparentFlowPanel2
        // 
        this.transparentFlowPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
        this.transparentFlowPanel2.AutoSize = true;
        this.transparentFlowPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.transparentFlowPanel2.Controls.Add(this.transparentFlowPanel3);
        this.transparentFlowPanel2.Controls.Add(this.transparentFlowPanel4);
        this.transparentFlowPanel2.Controls.Add(this.transparentFlowPanel5);
        this.transparentFlowPanel2.Controls.Add(this.fpItem4);
        this.transparentFlowPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
        this.transparentFlowPanel2.Location = new System.Drawing.Point(278, 3);
        this.transparentFlowPanel2.Name = "transparentFlowPanel2";
        this.transparentFlowPanel2.Size = new System.Drawing.Size(258, 115);
        this.transparentFlowPanel2.TabIndex = 41;
        // 
        // transparentFlowPanel3
        // 
        this.transparentFlowPanel3.AutoSize = true;
        this.transparentFlowPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.transparentFlowPanel3.BackColor = System.Drawing.Color.Transparent;
        this.transparentFlowPanel3.Controls.Add(this.pbCheck);
        this.transparentFlowPanel3.Controls.Add(this.lItem1);
        this.transparentFlowPanel3.Location = new System.Drawing.Point(3, 3);
        this.transparentFlowPanel3.Name = "transparentFlowPanel3";
        this.transparentFlowPanel3.Size = new System.Drawing.Size(252, 21);
        this.transparentFlowPanel3.TabIndex = 33;
        // 
        // pbCheck
        // 
        this.pbCheck.BackColor = System.Drawing.Color.Transparent;
        this.pbCheck.Image = ImageResources.Check();
        this.pbCheck.Location = new System.Drawing.Point(3, 3);
        this.pbCheck.Name = "pbCheck";
        this.pbCheck.Size = new System.Drawing.Size(15, 15);
        this.pbCheck.TabIndex = 34;
        this.pbCheck.TabStop = false;
        // 
        // lItem1
        // 
        this.lItem1.AutoSize = true;
        this.lItem1.BackColor = System.Drawing.Color.Transparent;
        this.lItem1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lItem1.ForeColor = System.Drawing.Color.White;
        this.lItem1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lItem1.Location = new System.Drawing.Point(21, 0);
        this.lItem1.Margin = new System.Windows.Forms.Padding(0);
        this.lItem1.Name = "lItem1";
        this.lItem1.Size = new System.Drawing.Size(231, 18);
        this.lItem1.TabIndex = 20;
        this.lItem1.Text = "Maintain a minimal digital exposure";
        this.lItem1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // transparentFlowPanel4
        // 
        this.transparentFlowPanel4.AutoSize = true;
        this.transparentFlowPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.transparentFlowPanel4.BackColor = System.Drawing.Color.Transparent;
        this.transparentFlowPanel4.Controls.Add(this.pictureBox5);
        this.transparentFlowPanel4.Controls.Add(this.lItem2);
        this.transparentFlowPanel4.Location = new System.Drawing.Point(3, 30);
        this.transparentFlowPanel4.Name = "transparentFlowPanel4";
        this.transparentFlowPanel4.Size = new System.Drawing.Size(252, 21);
        this.transparentFlowPanel4.TabIndex = 35;
        // 
        // pictureBox5
        // 
        this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox5.Image = ImageResources.Check();
        this.pictureBox5.Location = new System.Drawing.Point(3, 3);
        this.pictureBox5.Name = "pictureBox5";
        this.pictureBox5.Size = new System.Drawing.Size(15, 15);
        this.pictureBox5.TabIndex = 34;
        this.pictureBox5.TabStop = false;
        // 
        // lItem2
        // 
        this.lItem2.AutoSize = true;
        this.lItem2.BackColor = System.Drawing.Color.Transparent;
        this.lItem2.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lItem2.ForeColor = System.Drawing.Color.White;
        this.lItem2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lItem2.Location = new System.Drawing.Point(21, 0);
        this.lItem2.Margin = new System.Windows.Forms.Padding(0);
        this.lItem2.Name = "lItem2";
        this.lItem2.Size = new System.Drawing.Size(231, 18);
        this.lItem2.TabIndex = 20;
        this.lItem2.Text = "Maintain a minimal digital exposure";
        this.lItem2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // transparentFlowPanel5
        // 
        this.transparentFlowPanel5.AutoSize = true;
        this.transparentFlowPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.transparentFlowPanel5.BackColor = System.Drawing.Color.Transparent;
        this.transparentFlowPanel5.Controls.Add(this.pictureBox4);
        this.transparentFlowPanel5.Controls.Add(this.lItem3);
        this.transparentFlowPanel5.Location = new System.Drawing.Point(3, 57);
        this.transparentFlowPanel5.Name = "transparentFlowPanel5";
        this.transparentFlowPanel5.Size = new System.Drawing.Size(252, 21);
        this.transparentFlowPanel5.TabIndex = 35;
        // 
        // pictureBox4
        // 
        this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox4.Image = ImageResources.Check();
        this.pictureBox4.Location = new System.Drawing.Point(3, 3);
        this.pictureBox4.Name = "pictureBox4";
        this.pictureBox4.Size = new System.Drawing.Size(15, 15);
        this.pictureBox4.TabIndex = 34;
        this.pictureBox4.TabStop = false;
        // 
        // lItem3
        // 
        this.lItem3.AutoSize = true;
        this.lItem3.BackColor = System.Drawing.Color.Transparent;
        this.lItem3.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lItem3.ForeColor = System.Drawing.Color.White;
        this.lItem3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lItem3.Location = new System.Drawing.Point(21, 0);
        this.lItem3.Margin = new System.Windows.Forms.Padding(0);
        this.lItem3.Name = "lItem3";
        this.lItem3.Size = new System.Drawing.Size(231, 18);
        this.lItem3.TabIndex = 20;
        this.lItem3.Text = "Maintain a minimal digital exposure";
        this.lItem3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // fpItem4
        // 
        this.fpItem4.AutoSize = true;
        this.fpItem4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.fpItem4.BackColor = System.Drawing.Color.Transparent;
        this.fpItem4.Controls.Add(this.pictureBox3);
        this.fpItem4.Controls.Add(this.lItem4);
        this.fpItem4.Location = new System.Drawing.Point(3, 84);
        this.fpItem4.Name = "fpItem4";
        this.fpItem4.Size = new System.Drawing.Size(252, 21);
        this.fpItem4.TabIndex = 35;
        // 
        // pictureBox3
        // 
        this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
        this.pictureBox3.Image = ImageResources.Check();
        this.pictureBox3.Location = new System.Drawing.Point(3, 3);
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new System.Drawing.Size(15, 15);
        this.pictureBox3.TabIndex = 34;
        this.pictureBox3.TabStop = false;
        // 
        // lItem4
        // 
        this.lItem4.AutoSize = true;
        this.lItem4.BackColor = System.Drawing.Color.Transparent;
        this.lItem4.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lItem4.ForeColor = System.Drawing.Color.White;
        this.lItem4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lItem4.Location = new System.Drawing.Point(21, 0);
        this.lItem4.Margin = new System.Windows.Forms.Padding(0);
        this.lItem4.Name = "lItem4";
        this.lItem4.Size = new System.Drawing.Size(231, 18);
        this.lItem4.TabIndex = 20;
        this.lItem4.Text = "Maintain a minimal digital exposure";
        this.lItem4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // btnUpgradeNow
        // 
        this.btnUpgradeNow.BackColor = System.Drawing.Color.Transparent;
        this.btnUpgradeNow.SetHoverColorsEnabled(false);
        this.btnUpgradeNow.Image = ImageResources.B9Normal();
        this.btnUpgradeNow.SetDisabledImage(null);
        this.btnUpgradeNow.SetNormalImage(ImageResources.B9Normal());
        this.btnUpgradeNow.SetCheckedImage(ImageResources.B9Pressed());
        this.btnUpgradeNow.SetHoverImage(ImageResources.B9Hover());
        this.btnUpgradeNow.SetChecked(false);
        this.btnUpgradeNow.Location = new System.Drawing.Point(385, 476);
        this.btnUpgradeNow.Name = "btnUpgradeNow";
        this.btnUpgradeNow.Size = new System.Drawing.Size(130, 40);
        this.btnUpgradeNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.btnUpgradeNow.TabIndex = 21;
        this.btnUpgradeNow.TabStop = false;
        this.btnUpgradeNow.Text = "Register Now*";
        this.btnUpgradeNow.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
        this.btnUpgradeNow.SetPressedTextColor(System.Drawing.Color.White);
        this.btnUpgradeNow.SetTextColor(System.Drawing.Color.White);
        this.btnUpgradeNow.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.btnUpgradeNow.SetTextFont(new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.btnUpgradeNow.SetHoverTextColor(System.Drawing.Color.White);
        this.btnUpgradeNow.Click += new System.EventHandler(this.btnUpgradeNow_Click);
        // 
        // btnActivate
        // 
        this.btnActivate.BackColor = System.Drawing.Color.Transparent;
        this.btnActivate.SetHoverColorsEnabled(false);
        this.btnActivate.Image = ImageResources.B10Normal();
        this.btnActivate.SetDisabledImage(ImageResources.B3Disabled());
        this.btnActivate.SetNormalImage(ImageResources.B10Normal());
        this.btnActivate.SetCheckedImage(ImageResources.B10Pressed());
        this.btnActivate.SetHoverImage(ImageResources.B10Hover());
        this.btnActivate.SetChecked(false);
        this.btnActivate.Location = new System.Drawing.Point(695, 174);
        this.btnActivate.Name = "btnActivate";
        this.btnActivate.Size = new System.Drawing.Size(130, 40);
        this.btnActivate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.btnActivate.TabIndex = 20;
        this.btnActivate.TabStop = false;
        this.btnActivate.Text = "Activate*";
        this.btnActivate.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
        this.btnActivate.SetPressedTextColor(System.Drawing.Color.White);
        this.btnActivate.SetTextColor(System.Drawing.Color.White);
        this.btnActivate.SetDisabledTextColor(System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))));
        this.btnActivate.SetTextFont(new System.Drawing.Font("Trebuchet MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
        this.btnActivate.SetHoverTextColor(System.Drawing.Color.White);
        this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
        // 
        // ScreenRegister
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.BackColor = System.Drawing.Color.Transparent;
        this.BackgroundImage = ImageResources.Overlay();
        this.Controls.Add(this.tpTitle);
        this.Controls.Add(this.tpPleaseRegister);
        this.Controls.Add(this.lAward);
        this.Controls.Add(this.transparentTableLayoutPanel3);
        this.Controls.Add(this.lUpgradeWillAllow);
        this.Controls.Add(this.pbWhiteLine);
        this.Controls.Add(this.lLicenceKey);
        this.Controls.Add(this.txtLic4);
        this.Controls.Add(this.lIfAlreadyHave);
        this.Controls.Add(this.txtLic3);
        this.Controls.Add(this.txtLic2);
        this.Controls.Add(this.lNeedLicence);
        this.Controls.Add(this.txtLic1);
        this.Controls.Add(this.btnUpgradeNow);
        this.Controls.Add(this.btnActivate);
        this.DoubleBuffered = true;
        this.Name = "ScreenRegister";
        this.Size = new System.Drawing.Size(900, 600);
        this.VisibleChanged += new System.EventHandler(this.ScreenRegister_VisibleChanged);
        this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ScreenRegister_MouseMove);
        ((System.ComponentModel.ISupportInitialize)(this.pbWhiteLine)).EndInit();
        this.tpPleaseRegister.ResumeLayout(false);
        this.tpPleaseRegister.PerformLayout();
        this.tpTitle.ResumeLayout(false);
        this.tpTitle.PerformLayout();
        this.transparentTableLayoutPanel3.ResumeLayout(false);
        this.transparentTableLayoutPanel3.PerformLayout();
        this.transparentFlowPanel2.ResumeLayout(false);
        this.transparentFlowPanel2.PerformLayout();
        this.transparentFlowPanel3.ResumeLayout(false);
        this.transparentFlowPanel3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbCheck)).EndInit();
        this.transparentFlowPanel4.ResumeLayout(false);
        this.transparentFlowPanel4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
        this.transparentFlowPanel5.ResumeLayout(false);
        this.transparentFlowPanel5.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
        this.fpItem4.ResumeLayout(false);
        this.fpItem4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnUpgradeNow)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnActivate)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion

    private System.Windows.Forms.Label lLicenceKey;
    /// <summary>
    /// txtLic1 to txtLic4 each hold one group of the key, in left-to-right and tab order (TabIndex
    /// 12, 17, 18, 19).
    /// </summary>
    private System.Windows.Forms.TextBox txtLic4;
    private System.Windows.Forms.Label lIfAlreadyHave;
    private System.Windows.Forms.TextBox txtLic3;
    private System.Windows.Forms.Label lPleaseRegister;
    private System.Windows.Forms.TextBox txtLic2;
    private System.Windows.Forms.Label lNeedLicence;
    private System.Windows.Forms.TextBox txtLic1;
    private ImageButton btnUpgradeNow;
    private ImageButton btnActivate;
    private TransparentTableLayout transparentTableLayoutPanel3;
    private TransparentFlowPanel transparentFlowPanel2;
    private TransparentFlowPanel transparentFlowPanel3;
    private PictureBox pbCheck;
    private Label lItem1;
    private TransparentFlowPanel transparentFlowPanel4;
    private PictureBox pictureBox5;
    private Label lItem2;
    private TransparentFlowPanel transparentFlowPanel5;
    private PictureBox pictureBox4;
    private Label lItem3;
    private TransparentFlowPanel fpItem4;
    private PictureBox pictureBox3;
    private Label lItem4;
    private Label lUpgradeWillAllow;
    private PictureBox pbWhiteLine;
    private Label lAward;
    private TransparentTableLayout tpTitle;
    private HtmlLabel htmlThankYou;
    private TransparentTableLayout tpPleaseRegister;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Ticks every 500 ms; the designer enables it, and VisibleChanged then toggles it with the
    /// screen's visibility.
    /// </summary>
    private System.Windows.Forms.Timer clipboardTimer;
}
