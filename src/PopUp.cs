using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Util;

/// <summary>
/// Reminds a user who has never scanned of the privacy risks; OK asks for a scan.
/// </summary>
public sealed class PopUp : Form
{
    private IContainer components;
    private Label lbHeadLine;
    private Label lbIntro;
    private Label lbRisks;
    private ImageButton btnScan;
    private Button btnClose;

    public PopUp()
    {
        InitializeComponent();
        lbHeadLine.Text = Strings.SystemNotScannedText();
        lbIntro.Text = Strings.PrivacyScanImportanceText();
        lbRisks.Text = Strings.UserPasswordExposureTitle() + Environment.NewLine + Strings.CredentialsExposedText() + Environment.NewLine + Environment.NewLine
            + Strings.BrowsingHistoryExposureTitle() + Environment.NewLine + Strings.BrowsingHistoryExposedText() + Environment.NewLine + Environment.NewLine
            + Strings.OnlineActivityExposureTitle() + Environment.NewLine + Strings.OnlinePreferencesTrackedText();
        btnScan.Text = Strings.ScanNowButton();
        lbHeadLine.ForeColor = lbIntro.ForeColor = lbRisks.ForeColor = ThemeColors.color_0;
        BackColor = ThemeColors.color_6;
        Text = Strings.PrivacyRisksTitle();
    }

    private void btnScan_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    private void PopUp_MouseMove(object sender, MouseEventArgs e)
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
        lbIntro = new Label();
        lbRisks = new Label();
        btnScan = new ImageButton();
        btnClose = new Button();
        ((ISupportInitialize)btnScan).BeginInit();
        SuspendLayout();
        // 
        // lbHeadLine
        // 
        lbHeadLine.BackColor = Color.Transparent;
        lbHeadLine.Font = new Font("Trebuchet MS", 13F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lbHeadLine.Location = new Point(20, 20);
        lbHeadLine.Name = "lbHeadLine";
        lbHeadLine.Size = new Size(460, 25);
        lbHeadLine.MouseMove += PopUp_MouseMove;
        // 
        // lbIntro
        // 
        lbIntro.BackColor = Color.Transparent;
        lbIntro.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbIntro.Location = new Point(20, 50);
        lbIntro.Name = "lbIntro";
        lbIntro.Size = new Size(460, 40);
        // 
        // lbRisks
        // 
        lbRisks.BackColor = Color.Transparent;
        lbRisks.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbRisks.Location = new Point(20, 95);
        lbRisks.Name = "lbRisks";
        lbRisks.Size = new Size(460, 150);
        // 
        // btnScan
        // 
        btnScan.Cursor = Cursors.Hand;
        btnScan.Location = new Point(180, 255);
        btnScan.Name = "btnScan";
        btnScan.Size = new Size(140, 35);
        btnScan.TabIndex = 0;
        btnScan.Click += btnScan_Click;
        // 
        // btnClose
        // 
        btnClose.BackColor = Color.Transparent;
        btnClose.FlatAppearance.BorderSize = 0;
        btnClose.FlatStyle = FlatStyle.Flat;
        btnClose.Image = ImageResources.Close();
        btnClose.Location = new Point(475, 0);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(25, 25);
        btnClose.TabStop = false;
        btnClose.Click += btnClose_Click;
        // 
        // PopUp
        // 
        ClientSize = new Size(500, 305);
        Controls.Add(lbHeadLine);
        Controls.Add(lbIntro);
        Controls.Add(lbRisks);
        Controls.Add(btnScan);
        Controls.Add(btnClose);
        FormBorderStyle = FormBorderStyle.None;
        Name = "PopUp";
        StartPosition = FormStartPosition.CenterScreen;
        TopMost = true;
        MouseMove += PopUp_MouseMove;
        ((ISupportInitialize)btnScan).EndInit();
        ResumeLayout(false);
    }
}
