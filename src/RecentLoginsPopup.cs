using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SecretumDominum;
using Util;

/// <summary>
/// Tells the user that websites recently saved their user names and passwords; View all shows
/// them on the user and password screen. With AutoCloseOnTimer the popup closes the program after
/// a while, as the hidden instance started for it has nothing else to show.
/// </summary>
public sealed class RecentLoginsPopup : Form
{
    private const int AutoCloseSeconds = 60;

    private MainWindow mainWindow;
    private IContainer components;
    private Timer closeTimer;
    private Label lbHeadLine;
    private Label lbMessage;
    private CheckBox chkDontShow;
    private ImageButton btnViewAll;
    private Button btnClose;

    public bool AutoCloseOnTimer { get; set; }

    public RecentLoginsPopup(MainWindow owner)
    {
        InitializeComponent();
        mainWindow = owner;
        lbHeadLine.Text = Strings.YourUserNameAndPasswordText();
        lbMessage.Text = Strings.RecentLoginsPrompt();
        chkDontShow.Text = Strings.RecentLoginsDontShowAgainCheckBox();
        btnViewAll.Text = Strings.ViewAllLink();
        lbHeadLine.ForeColor = lbMessage.ForeColor = chkDontShow.ForeColor = ThemeColors.color_0;
        BackColor = ThemeColors.color_6;
    }

    public void ShowPopup()
    {
        Rectangle area = Screen.PrimaryScreen.WorkingArea;
        Location = new Point(area.Right - Width, area.Bottom - Height);
        chkDontShow.Checked = false;
        if (AutoCloseOnTimer)
        {
            closeTimer.Interval = AutoCloseSeconds * 1000;
            closeTimer.Start();
        }
        Show();
        BringToFront();
    }

    private void ClosePopup(bool viewAll)
    {
        closeTimer.Stop();
        if (chkDontShow.Checked)
        {
            LocalSettings.RecentLoginsPopupEnabled = false;
        }
        Hide();
        if (viewAll)
        {
            mainWindow.ShowRecentLogins();
        }
        else if (AutoCloseOnTimer)
        {
            mainWindow.Close();
        }
    }

    private void btnViewAll_Click(object sender, EventArgs e)
    {
        ClosePopup(true);
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        ClosePopup(false);
    }

    private void closeTimer_Tick(object sender, EventArgs e)
    {
        ClosePopup(false);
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
        components = new Container();
        closeTimer = new Timer(components);
        lbHeadLine = new Label();
        lbMessage = new Label();
        chkDontShow = new CheckBox();
        btnViewAll = new ImageButton();
        btnClose = new Button();
        ((ISupportInitialize)btnViewAll).BeginInit();
        SuspendLayout();
        closeTimer.Tick += closeTimer_Tick;
        // 
        // lbHeadLine
        // 
        lbHeadLine.BackColor = Color.Transparent;
        lbHeadLine.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lbHeadLine.Location = new Point(15, 15);
        lbHeadLine.Name = "lbHeadLine";
        lbHeadLine.Size = new Size(320, 25);
        // 
        // lbMessage
        // 
        lbMessage.BackColor = Color.Transparent;
        lbMessage.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbMessage.Location = new Point(15, 45);
        lbMessage.Name = "lbMessage";
        lbMessage.Size = new Size(320, 45);
        // 
        // chkDontShow
        // 
        chkDontShow.BackColor = Color.Transparent;
        chkDontShow.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        chkDontShow.Location = new Point(15, 100);
        chkDontShow.Name = "chkDontShow";
        chkDontShow.Size = new Size(200, 22);
        // 
        // btnViewAll
        // 
        btnViewAll.Cursor = Cursors.Hand;
        btnViewAll.Location = new Point(225, 95);
        btnViewAll.Name = "btnViewAll";
        btnViewAll.Size = new Size(110, 32);
        btnViewAll.TabIndex = 0;
        btnViewAll.Click += btnViewAll_Click;
        // 
        // btnClose
        // 
        btnClose.BackColor = Color.Transparent;
        btnClose.FlatAppearance.BorderSize = 0;
        btnClose.FlatStyle = FlatStyle.Flat;
        btnClose.Image = ImageResources.Close();
        btnClose.Location = new Point(325, 0);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(25, 25);
        btnClose.TabStop = false;
        btnClose.Click += btnClose_Click;
        // 
        // RecentLoginsPopup
        // 
        ClientSize = new Size(350, 140);
        Controls.Add(lbHeadLine);
        Controls.Add(lbMessage);
        Controls.Add(chkDontShow);
        Controls.Add(btnViewAll);
        Controls.Add(btnClose);
        FormBorderStyle = FormBorderStyle.None;
        Name = "RecentLoginsPopup";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        TopMost = true;
        ((ISupportInitialize)btnViewAll).EndInit();
        ResumeLayout(false);
    }
}
