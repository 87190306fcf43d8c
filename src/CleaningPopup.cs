/*
 * Borderless dialog that confirms a clean, stores ticked browser logins in the main window's
 * database, then starts the clean worker and polls the scan state. OnShown resets the dialog and
 * builds its message from the engine's selected-item count. The Clean click may ask for the master
 * password, adds each login as a record, then starts the worker and a 200 ms timer. The timer
 * closes the dialog with OK or Cancel once the state leaves Preparing, Working and Canceling.
 * While a clean is running, Cancel asks the main window to stop instead of closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Perpetuum;
using Setup;
using Util;
using Util.Browser;

/// <summary>
/// Confirms a clean and runs it. Ticked browser logins are first kept in the password vault, then
/// the clean removes the selected items. OK when the clean is done (the screen then scans again),
/// Cancel when the user cancels.
/// </summary>
public sealed class CleaningPopup : Form
{
    private MainWindow mainWindow;
    /// <summary>
    /// True from the Clean click until the timer sees the clean finish; it decides whether Cancel
    /// stops the clean or closes the dialog.
    /// </summary>
    private bool cleaning;
    private IContainer components;
    private Timer stateTimer;
    private Label lbHeadLine;
    private Label lbMessage;
    private ImageButton btnClean;
    private ImageButton btnCancel;

    public CleaningPopup(MainWindow owner)
    {
        InitializeComponent();
        mainWindow = owner;
        lbHeadLine.Text = Strings.BeforeCleanThreats();
        btnClean.Text = Strings.CleanButton();
        btnCancel.Text = Strings.CancelButton();
        lbHeadLine.ForeColor = lbMessage.ForeColor = Color.White;
        BackColor = Color.FromArgb(73, 85, 99);
    }

    /// <summary>
    /// Takes logins only from checked scanners, so a ticked login under an unchecked scanner is
    /// left out.
    /// </summary>
    private List<Login> GetTickedLogins()
    {
        List<Login> logins = new List<Login>();
        foreach (Scanner scanner in mainWindow.GetPrivacyEngine().UserPassScanners)
        {
            if (!scanner.Checked)
            {
                continue;
            }
            foreach (Login login in ((BrowserLoginScanner)scanner).Logins)
            {
                if (login.Checked)
                {
                    logins.Add(login);
                }
            }
        }
        return logins;
    }

    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);
        // Reset on every show, so a dialog shown again after an earlier clean starts ready to
        // clean.
        cleaning = false;
        btnClean.Enabled = true;
        int count = mainWindow.GetPrivacyEngine().GetSeletedItemsCount(mainWindow.GetPrivacyEngine().AllScanners, false);
        lbMessage.Text = count + " " + Strings.ThreatsSelectedForCleaningText();
        // The login note is added only when at least one login is ticked. For example, 3 threats
        // and 2 logins give the threat line, then the login count, then the encryption warning.
        if (GetTickedLogins().Count > 0)
        {
            lbMessage.Text += Environment.NewLine + GetTickedLogins().Count + " " + Strings.CredentialsSelectedForEncryptionStatus() + Environment.NewLine + Strings.SelectedItemsEncryptedWarning();
        }
    }

    private void btnClean_Click(object sender, EventArgs e)
    {
        List<Login> logins = GetTickedLogins();
        if (logins.Count > 0)
        {
            // Storing logins needs the database. If it is closed and the master password prompt
            // fails, the dialog cancels without cleaning.
            if (!mainWindow.database.IsOpen && !mainWindow.ShowEnterMasterPassword())
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            lbMessage.Text = Strings.EncryptingCredentialsStatus();
            // Lets the status label repaint before the records are added on this thread.
            Application.DoEvents();
            foreach (Login login in logins)
            {
                // Each login becomes one record named by its URL's domain and holding its user
                // name, password and URL.
                mainWindow.database.AddRecord(1, login.Url.GetDomain(), login.UserName, string.Empty, login.Password, login.Url, string.Empty, "username", "password");
            }
        }
        cleaning = true;
        btnClean.Enabled = false;
        lbMessage.Text = string.Format(Strings.FixingCleaningProgressText(), LabelSetup.LabelName);
        // Preparing is set before the worker starts, so the first timer tick can't see a leftover
        // final state and close the dialog at once.
        mainWindow.SetScanState(ScanState.Preparing);
        mainWindow.StartCleanWorker();
        stateTimer.Start();
    }

    private void stateTimer_Tick(object sender, EventArgs e)
    {
        ScanState state = mainWindow.GetScanState();
        if (state == ScanState.Preparing || state == ScanState.Working || state == ScanState.Canceling)
        {
            return;
        }
        stateTimer.Stop();
        cleaning = false;
        // Setting DialogResult closes the dialog, so only a visible dialog gets one. A Canceled
        // state maps to Cancel; any other final state maps to OK.
        if (Visible)
        {
            DialogResult = state == ScanState.Canceled ? DialogResult.Cancel : DialogResult.OK;
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // While a clean is running, Cancel only asks the main window to stop; the dialog closes
        // later, when the timer sees the final state.
        if (cleaning)
        {
            mainWindow.CancelClean();
            return;
        }
        DialogResult = DialogResult.Cancel;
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
    /// Builds the fixed 450x190 layout and wires the timer and both button handlers.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        stateTimer = new Timer(components);
        lbHeadLine = new Label();
        lbMessage = new Label();
        btnClean = new ImageButton();
        btnCancel = new ImageButton();
        ((ISupportInitialize)btnClean).BeginInit();
        ((ISupportInitialize)btnCancel).BeginInit();
        SuspendLayout();
        stateTimer.Interval = 200;
        stateTimer.Tick += stateTimer_Tick;
        // 
        // lbHeadLine
        // 
        lbHeadLine.BackColor = Color.Transparent;
        lbHeadLine.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbHeadLine.Location = new Point(20, 15);
        lbHeadLine.Name = "lbHeadLine";
        lbHeadLine.Size = new Size(410, 25);
        // 
        // lbMessage
        // 
        lbMessage.BackColor = Color.Transparent;
        lbMessage.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbMessage.Location = new Point(20, 50);
        lbMessage.Name = "lbMessage";
        lbMessage.Size = new Size(410, 80);
        // 
        // btnClean
        // 
        btnClean.Cursor = Cursors.Hand;
        btnClean.Location = new Point(190, 140);
        btnClean.Name = "btnClean";
        btnClean.Size = new Size(115, 35);
        btnClean.TabIndex = 0;
        btnClean.Click += btnClean_Click;
        // 
        // btnCancel
        // 
        btnCancel.Cursor = Cursors.Hand;
        btnCancel.Location = new Point(315, 140);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(115, 35);
        btnCancel.TabIndex = 1;
        btnCancel.Click += btnCancel_Click;
        // 
        // CleaningPopup
        // 
        ClientSize = new Size(450, 190);
        Controls.Add(lbHeadLine);
        Controls.Add(lbMessage);
        Controls.Add(btnClean);
        Controls.Add(btnCancel);
        FormBorderStyle = FormBorderStyle.None;
        Name = "CleaningPopup";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ((ISupportInitialize)btnClean).EndInit();
        ((ISupportInitialize)btnCancel).EndInit();
        ResumeLayout(false);
    }
}
