/*
 * Unlock dialog for the password vault. Each time it becomes visible it clears the field; when the
 * main window reports no master password, it hides itself and hands over to the create dialog,
 * taking that dialog's outcome as its own result. Otherwise the typed password goes to the main
 * window's database. A true return closes the dialog with OK, and a false one shows a notice and
 * leaves the text selected for retyping. The forgot link loads the stored credentials and, when a
 * rescue email exists, opens a PopNotice with them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SecretumDominum;
using SecretumDominum.Properties;
using Util;

/// <summary>
/// Unlocks the password vault with the master password. Without a master password it leads to
/// creating one; a forgotten password is recovered through the rescue email and question.
/// </summary>
public sealed class EnterMasterPassword : Form
{
    private MainWindow mainWindow;
    private IContainer components;
    private Label lbHeadLine;
    private Label lMasterPassword;
    private TextBox txtPassword;
    private Label lForgotPassword;
    private ImageButton btnOk;
    private ImageButton btnCancel;
    private Button btnClose;

    /// <summary>
    /// The main window must be stored before the dialog is shown, because OnVisibleChanged and
    /// every handler go through it.
    /// </summary>
    public EnterMasterPassword(MainWindow owner)
    {
        InitializeComponent();
        mainWindow = owner;
        lbHeadLine.Text = Strings.EnterMasterKeyTitle();
        lMasterPassword.Text = Strings.MasterPasswordText();
        lForgotPassword.Text = Strings.ForgotPasswordText();
        btnOk.Text = Strings.WarningOkButton();
        btnCancel.Text = Strings.CancelButton();
        txtPassword.PasswordChar = Settings.Default.PasswordChar;
        lbHeadLine.ForeColor = lMasterPassword.ForeColor = ThemeColors.color_0;
        lForgotPassword.ForeColor = ThemeColors.color_16;
        txtPassword.BackColor = ThemeColors.TextBoxColors.color_2;
        BackColor = ThemeColors.color_6;
        btnOk.SetTextColor(ThemeColors.color_0);
        btnOk.SetHoverTextColor(ThemeColors.color_0);
        btnCancel.SetTextColor(ThemeColors.color_0);
        btnCancel.SetHoverTextColor(ThemeColors.color_0);
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
        base.OnVisibleChanged(e);
        // Hiding also raises this event, so the reset and focus run only when the dialog appears.
        if (!Visible)
        {
            return;
        }
        txtPassword.Clear();
        // Without a master password there is nothing to unlock: the vault is created instead.
        if (!mainWindow.HasMasterPassword())
        {
            // The dialog is hidden before the create dialog opens so the two never show at once;
            // assigning DialogResult then ends a modal ShowDialog with OK or Cancel.
            Hide();
            DialogResult = mainWindow.ShowCreateMasterPassword() ? DialogResult.OK : DialogResult.Cancel;
            return;
        }
        txtPassword.Focus();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        if (mainWindow.database.Open(txtPassword.Text, false))
        {
            DialogResult = DialogResult.OK;
            return;
        }
        new MessageDialog(mainWindow, Strings.InvalidPasswordMessage(), Strings.ImportantNoticeCaption(), false, 0, false, false).ShowDialog();
        txtPassword.SelectAll();
        txtPassword.Focus();
    }

    private void txtPassword_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter submits as the OK button does, so a wrong password brings up the same notice.
        if (e.KeyCode == Keys.Enter)
        {
            btnOk_Click(sender, e);
        }
    }

    private void lForgotPassword_Click(object sender, EventArgs e)
    {
        string password, email, question, answer;
        mainWindow.LoadMasterCredentials(out password, out email, out question, out answer);
        if (string.IsNullOrEmpty(email))
        {
            new MessageDialog(mainWindow, Strings.NoEmailMessage(), Strings.ImportantNoticeCaption(), false, 0, false, false).ShowDialog();
            return;
        }
        PopNotice notice = new PopNotice(this, email, password, question, answer);
        // The database is opened with the stored password, not the text box, so nothing needs
        // typing after the notice returns OK.
        if (notice.ShowDialog() == DialogResult.OK && mainWindow.database.Open(password, false))
        {
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Resets the master password: after confirmation the stored password is cleared and a new
    /// vault is created under a new one.
    /// </summary>
    public void ResetMasterPassword()
    {
        MessageDialog question = new MessageDialog(mainWindow, Strings.DeleteDatabaseConfirmation(), Strings.ImportantNoticeCaption(), true, 0, false, false);
        if (question.ShowDialog() != DialogResult.Yes)
        {
            return;
        }
        // The open database is closed before the stored password is cleared.
        mainWindow.database.Close(false, false);
        mainWindow.ClearMasterPassword();
        mainWindow.ShowCreateMasterPassword();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    private void EnterMasterPassword_MouseMove(object sender, MouseEventArgs e)
    {
        Window.Move(Handle, e.X, e.Y);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        lbHeadLine = new Label();
        lMasterPassword = new Label();
        txtPassword = new TextBox();
        lForgotPassword = new Label();
        btnOk = new ImageButton();
        btnCancel = new ImageButton();
        btnClose = new Button();
        ((ISupportInitialize)btnOk).BeginInit();
        ((ISupportInitialize)btnCancel).BeginInit();
        SuspendLayout();
        // 
        // lbHeadLine
        // 
        lbHeadLine.BackColor = Color.Transparent;
        lbHeadLine.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbHeadLine.Location = new Point(20, 15);
        lbHeadLine.Name = "lbHeadLine";
        lbHeadLine.Size = new Size(360, 25);
        lbHeadLine.MouseMove += EnterMasterPassword_MouseMove;
        // 
        // lMasterPassword
        // 
        lMasterPassword.BackColor = Color.Transparent;
        lMasterPassword.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lMasterPassword.Location = new Point(20, 55);
        lMasterPassword.Name = "lMasterPassword";
        lMasterPassword.Size = new Size(360, 20);
        // 
        // txtPassword
        // 
        txtPassword.BorderStyle = BorderStyle.FixedSingle;
        txtPassword.Font = new Font("Trebuchet MS", 11F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtPassword.Location = new Point(20, 80);
        txtPassword.Name = "txtPassword";
        txtPassword.Size = new Size(360, 25);
        txtPassword.TabIndex = 0;
        txtPassword.KeyDown += txtPassword_KeyDown;
        // 
        // lForgotPassword
        // 
        lForgotPassword.AutoSize = true;
        lForgotPassword.BackColor = Color.Transparent;
        lForgotPassword.Cursor = Cursors.Hand;
        lForgotPassword.Font = new Font("Trebuchet MS", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
        lForgotPassword.Location = new Point(20, 112);
        lForgotPassword.Name = "lForgotPassword";
        lForgotPassword.Click += lForgotPassword_Click;
        // 
        // btnOk
        // 
        btnOk.Cursor = Cursors.Hand;
        btnOk.Location = new Point(140, 145);
        btnOk.Name = "btnOk";
        btnOk.Size = new Size(115, 35);
        btnOk.TabIndex = 1;
        btnOk.Click += btnOk_Click;
        // 
        // btnCancel
        // 
        btnCancel.Cursor = Cursors.Hand;
        btnCancel.Location = new Point(265, 145);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(115, 35);
        btnCancel.TabIndex = 2;
        btnCancel.Click += btnCancel_Click;
        // 
        // btnClose
        // 
        btnClose.BackColor = Color.Transparent;
        btnClose.FlatAppearance.BorderSize = 0;
        btnClose.FlatStyle = FlatStyle.Flat;
        btnClose.Image = ImageResources.Close();
        btnClose.Location = new Point(375, 0);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(25, 25);
        btnClose.TabStop = false;
        btnClose.Click += btnCancel_Click;
        // 
        // EnterMasterPassword
        // 
        ClientSize = new Size(400, 200);
        Controls.Add(lbHeadLine);
        Controls.Add(lMasterPassword);
        Controls.Add(txtPassword);
        Controls.Add(lForgotPassword);
        Controls.Add(btnOk);
        Controls.Add(btnCancel);
        Controls.Add(btnClose);
        FormBorderStyle = FormBorderStyle.None;
        Name = "EnterMasterPassword";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        MouseMove += EnterMasterPassword_MouseMove;
        ((ISupportInitialize)btnOk).EndInit();
        ((ISupportInitialize)btnCancel).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
