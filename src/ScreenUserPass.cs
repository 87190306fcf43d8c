using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Perpetuum;
using SecretumDominum;
using Util;
using Util.Browser;

/// <summary>
/// The user names and passwords that the scan found saved in the browsers. Ticked logins are kept
/// in the password vault and removed from the browsers.
/// </summary>
public sealed class ScreenUserPass : UserControl, IScreenHost
{
    private MainWindow mainWindow;
    private IContainer components;
    private Label lbTitle;
    private Label lbMessage;
    private ListView list;
    private ColumnHeader colWebsite;
    private ColumnHeader colUser;
    private ColumnHeader colPassword;
    private CheckBox chkSelectAll;
    private ImageButton btnEncrypt;
    private Label lViewVault;

    public ScreenUserPass()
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
        lbTitle.Text = Strings.LoginDescriptionText();
        lbMessage.Text = Strings.EncryptOrDeleteRecommendation();
        colWebsite.Text = Strings.UserPassWebsiteLabel();
        colUser.Text = Strings.UserPassUserLabel();
        colPassword.Text = Strings.UserPassPasswordLabel();
        chkSelectAll.Text = Strings.SelectAllLabel();
        btnEncrypt.Text = Strings.CleanButton();
        lViewVault.Text = Strings.ViewVaultLink();
        lbTitle.ForeColor = lbMessage.ForeColor = chkSelectAll.ForeColor = ThemeColors.color_0;
        lViewVault.ForeColor = ThemeColors.color_16;
    }

    private List<Login> GetLogins()
    {
        List<Login> logins = new List<Login>();
        foreach (Scanner scanner in GetMainWindow().GetPrivacyEngine().UserPassScanners)
        {
            logins.AddRange(((BrowserLoginScanner)scanner).Logins);
        }
        return logins;
    }

    /// <summary>
    /// Fills the list from the login scanners, masking passwords when the settings hide them.
    /// </summary>
    public void Initialize()
    {
        if (GetMainWindow() == null)
        {
            return;
        }
        list.BeginUpdate();
        list.Items.Clear();
        foreach (Login login in GetLogins())
        {
            string password = LocalSettings.HidePasswords ? (login.Password ?? string.Empty).MaskString('*') : login.Password;
            ListViewItem item = new ListViewItem(new string[] { login.Url, login.UserName, password });
            item.Checked = login.Checked;
            item.Tag = login;
            list.Items.Add(item);
        }
        list.EndUpdate();
    }

    public void LoadAllSettings()
    {
        Initialize();
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
        base.OnVisibleChanged(e);
        if (Visible)
        {
            Initialize();
        }
    }

    public void SelectAllLogins()
    {
        foreach (Login login in GetLogins())
        {
            login.Checked = true;
        }
        Initialize();
    }

    public void SelectLogin(Login login)
    {
        foreach (Login item in GetLogins())
        {
            if (item.Equals(login))
            {
                item.Checked = true;
            }
        }
        Initialize();
    }

    private void list_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
        ((Login)e.Item.Tag).Checked = e.Item.Checked;
    }

    private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
    {
        foreach (ListViewItem item in list.Items)
        {
            item.Checked = chkSelectAll.Checked;
        }
    }

    /// <summary>
    /// Cleans only the login scanners: the cleaning dialog keeps the ticked logins in the vault
    /// before they are removed from the browsers.
    /// </summary>
    private void btnEncrypt_Click(object sender, EventArgs e)
    {
        bool anyTicked = false;
        foreach (Login login in GetLogins())
        {
            anyTicked |= login.Checked;
        }
        if (!anyTicked)
        {
            new MessageDialog(GetMainWindow(), Strings.SelectAtLeastOneRecordMessage(), string.Empty, false, 0, false, false).ShowDialog();
            return;
        }
        MessageDialog question = new MessageDialog(GetMainWindow(), Strings.DeleteConfirmationMessage() + Environment.NewLine + Strings.BrowserRestartConfirmationMessage(), Strings.ImportantNoticeCaption(), true, 0, false, false);
        if (question.ShowDialog() != DialogResult.Yes)
        {
            return;
        }
        PrivacyEngine engine = GetMainWindow().GetPrivacyEngine();
        engine.SetScannersChecked(engine.AllScanners, false);
        foreach (Scanner scanner in engine.UserPassScanners)
        {
            scanner.Checked = ((BrowserLoginScanner)scanner).Logins.Exists(login => login.Checked);
        }
        GetMainWindow().StartClean(GetMainWindow().scrScanClean, true);
        Initialize();
    }

    private void lViewVault_Click(object sender, EventArgs e)
    {
        if (GetMainWindow().ShowEnterMasterPassword())
        {
            GetMainWindow().NavigateTo(AppScreen.CredentialsManager);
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

    private void InitializeComponent()
    {
        lbTitle = new Label();
        lbMessage = new Label();
        list = new ListView();
        colWebsite = new ColumnHeader();
        colUser = new ColumnHeader();
        colPassword = new ColumnHeader();
        chkSelectAll = new CheckBox();
        btnEncrypt = new ImageButton();
        lViewVault = new Label();
        ((ISupportInitialize)btnEncrypt).BeginInit();
        SuspendLayout();
        // 
        // lbTitle
        // 
        lbTitle.BackColor = Color.Transparent;
        lbTitle.Font = new Font("Trebuchet MS", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbTitle.Location = new Point(40, 15);
        lbTitle.Name = "lbTitle";
        lbTitle.Size = new Size(820, 28);
        // 
        // lbMessage
        // 
        lbMessage.BackColor = Color.Transparent;
        lbMessage.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbMessage.Location = new Point(40, 45);
        lbMessage.Name = "lbMessage";
        lbMessage.Size = new Size(820, 40);
        // 
        // list
        // 
        list.CheckBoxes = true;
        list.Columns.AddRange(new ColumnHeader[] { colWebsite, colUser, colPassword });
        list.FullRowSelect = true;
        list.Location = new Point(40, 90);
        list.Name = "list";
        list.Size = new Size(820, 270);
        list.View = View.Details;
        list.ItemChecked += list_ItemChecked;
        colWebsite.Width = 400;
        colUser.Width = 210;
        colPassword.Width = 190;
        // 
        // chkSelectAll
        // 
        chkSelectAll.BackColor = Color.Transparent;
        chkSelectAll.Location = new Point(40, 372);
        chkSelectAll.Name = "chkSelectAll";
        chkSelectAll.Size = new Size(200, 24);
        chkSelectAll.CheckedChanged += chkSelectAll_CheckedChanged;
        // 
        // lViewVault
        // 
        lViewVault.AutoSize = true;
        lViewVault.BackColor = Color.Transparent;
        lViewVault.Cursor = Cursors.Hand;
        lViewVault.Font = new Font("Trebuchet MS", 10F, FontStyle.Underline, GraphicsUnit.Point, 0);
        lViewVault.Location = new Point(260, 375);
        lViewVault.Name = "lViewVault";
        lViewVault.Click += lViewVault_Click;
        // 
        // btnEncrypt
        // 
        btnEncrypt.BackColor = Color.Transparent;
        btnEncrypt.Cursor = Cursors.Hand;
        btnEncrypt.SetNormalImage(ImageResources.B10Normal());
        btnEncrypt.SetHoverImage(ImageResources.B10Hover());
        btnEncrypt.SetCheckedImage(ImageResources.B10Pressed());
        btnEncrypt.SetDisabledImage(ImageResources.B3Disabled());
        btnEncrypt.Location = new Point(730, 365);
        btnEncrypt.Name = "btnEncrypt";
        btnEncrypt.Size = new Size(130, 40);
        btnEncrypt.SizeMode = PictureBoxSizeMode.StretchImage;
        btnEncrypt.SetTextAlignment(ContentAlignment.MiddleCenter);
        btnEncrypt.SetTextColor(Color.White);
        btnEncrypt.SetTextFont(new Font("Trebuchet MS", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0));
        btnEncrypt.Click += btnEncrypt_Click;
        // 
        // ScreenUserPass
        // 
        BackColor = Color.Transparent;
        Controls.Add(lbTitle);
        Controls.Add(lbMessage);
        Controls.Add(list);
        Controls.Add(chkSelectAll);
        Controls.Add(lViewVault);
        Controls.Add(btnEncrypt);
        Name = "ScreenUserPass";
        Size = new Size(900, 430);
        ((ISupportInitialize)btnEncrypt).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
