using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

public sealed class PopAboutStandard : Form
{
    private IContainer components;

    private Label lVersion;
    private Label lbCopyright;
    private Button btnClose;

    private Label lbPrivacyPolicy;
    private Label lbEULA;

    private Label lbAttention;

    private Label lbOwner;

    private TransparentTablePanel transparentTablePanel1;

    private MainWindow mainWindow;

    public PopAboutStandard(MainWindow owner)
    {
        InitializeComponent();
        // With a null owner the form keeps only its designer defaults, with no centering, theme or
        // localized text.
        if (owner == null) return;

        StartPosition = FormStartPosition.CenterParent;
        Util.Window.CenterParentLoc(owner, this);
        SetMainWindow(owner);
        ApplyTheme();
        lbOwner.Text = Strings.AboutProductNamesNotice();
        lbAttention.Text = Strings.AboutAttention();

        // The version comes from the owner, so this must run after SetMainWindow.
        lVersion.Text = GetMainWindow().GetVersionText();

        var str1 = GetCopyright();
        lbCopyright.Text = $"{str1}. {Strings.AllRightsReservedText()}";

        lbEULA.Text = Strings.EndUserLicenseAgreement();
        lbPrivacyPolicy.Text = Strings.PrivacyPolicyLink();
    }

    private MainWindow GetMainWindow()
    {
        return mainWindow;
    }

    private void SetMainWindow(MainWindow owner)
    {
        mainWindow = owner;
    }

    private void ApplyTheme()
    {
        lbEULA.ForeColor = lbPrivacyPolicy.ForeColor = ThemeColors.color_16;
        lbOwner.ForeColor = lbAttention.ForeColor = lVersion.ForeColor = lbCopyright.ForeColor = ThemeColors.color_0;
        btnClose.BackColor = ThemeColors.color_6;
        btnClose.FlatAppearance.MouseOverBackColor = ThemeColors.color_15;
    }

    private static string GetCopyright()
    {
        try
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var info = FileVersionInfo.GetVersionInfo(assembly.Location);
            var legalCopyright = info.LegalCopyright;
            return legalCopyright;
        }
        catch (Exception)
        {
            return $"{"Copyright ©"} {DateTime.Now.Year}";
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void PopAboutStandard_MouseMove(object sender, MouseEventArgs e)
    {
        // Shared by the form and two labels, so dragging on any of them passes the cursor position
        // to Util.Window.Move.
        Util.Window.Move(Handle, e.X, e.Y);
    }

    private void lbEULA_Click(object sender, EventArgs e)
    {
        Setup.Reviver.OpenReviverUrl(Setup.ReviverType.Eula, Setup.LabelSetup.Eula, false);
    }

    private void lbPrivacyPolicy_Click(object sender, EventArgs e)
    {
        Setup.Reviver.OpenReviverUrl(Setup.ReviverType.PrivacyPolicy, Setup.LabelSetup.PrivacyPolicy, false);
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
    /// Designer layout for a 550 by 350, DPI-scaled, borderless form; the two link labels sit in a
    /// two-column table at y 267, and texts set here are replaced by the constructor when an owner
    /// is given.
    /// </summary>
    private void InitializeComponent()
    {
        lVersion = new Label();
        lbCopyright = new Label();
        btnClose = new Button();
        lbPrivacyPolicy = new Label();
        lbEULA = new Label();
        lbAttention = new Label();
        lbOwner = new Label();
        transparentTablePanel1 = new TransparentTablePanel();
        transparentTablePanel1.SuspendLayout();
        SuspendLayout();
        // 
        // lVersion
        // 
        lVersion.BackColor = Color.Transparent;
        lVersion.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lVersion.ForeColor = Color.White;
        lVersion.Location = new Point(0, 30);
        lVersion.Name = "lVersion";
        lVersion.Size = new Size(550, 23);
        lVersion.TabIndex = 6;
        lVersion.TextAlign = ContentAlignment.MiddleCenter;
        lVersion.MouseMove += PopAboutStandard_MouseMove;
        // 
        // lbCopyright
        // 
        lbCopyright.BackColor = Color.Transparent;
        lbCopyright.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbCopyright.ForeColor = Color.White;
        lbCopyright.Location = new Point(0, 300);
        lbCopyright.Name = "lbCopyright";
        lbCopyright.Size = new Size(550, 22);
        lbCopyright.TabIndex = 11;
        lbCopyright.Text = "All Rights Reserved.";
        lbCopyright.TextAlign = ContentAlignment.MiddleCenter;
        lbCopyright.MouseMove += PopAboutStandard_MouseMove;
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
        btnClose.Location = new Point(525, 0);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(25, 25);
        btnClose.TabIndex = 18;
        btnClose.TabStop = false;
        btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
        btnClose.UseVisualStyleBackColor = false;
        btnClose.Click += btnClose_Click;

        lbPrivacyPolicy.Anchor = AnchorStyles.Top;
        lbPrivacyPolicy.AutoSize = true;
        lbPrivacyPolicy.BackColor = Color.Transparent;
        lbPrivacyPolicy.Cursor = Cursors.Hand;
        lbPrivacyPolicy.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Underline, GraphicsUnit.Point, 0);
        lbPrivacyPolicy.ForeColor = Color.FromArgb(97, 187, 255);
        lbPrivacyPolicy.Location = new Point(366, 0);
        lbPrivacyPolicy.Margin = new Padding(0);
        lbPrivacyPolicy.Name = "lbPrivacyPolicy";
        lbPrivacyPolicy.Size = new Size(87, 18);
        lbPrivacyPolicy.TabIndex = 155;
        lbPrivacyPolicy.Text = "Privacy Policy";
        lbPrivacyPolicy.TextAlign = ContentAlignment.MiddleLeft;
        lbPrivacyPolicy.Click += lbPrivacyPolicy_Click;
        // 
        // lbEULA
        // 
        lbEULA.Anchor = AnchorStyles.Top;
        lbEULA.AutoSize = true;
        lbEULA.BackColor = Color.Transparent;
        lbEULA.Cursor = Cursors.Hand;
        lbEULA.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Underline, GraphicsUnit.Point, 0);
        lbEULA.ForeColor = Color.FromArgb(97, 187, 255);
        lbEULA.Location = new Point(49, 0);
        lbEULA.Margin = new Padding(0);
        lbEULA.Name = "lbEULA";
        lbEULA.Size = new Size(175, 18);
        lbEULA.TabIndex = 154;
        lbEULA.Text = "End User License Agreement";
        lbEULA.TextAlign = ContentAlignment.MiddleLeft;
        lbEULA.Click += lbEULA_Click;
        // 
        // lbAttention
        // 
        lbAttention.BackColor = Color.Transparent;
        lbAttention.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
        lbAttention.ForeColor = Color.White;
        lbAttention.Location = new Point(50, 170);
        lbAttention.Name = "lbAttention";
        lbAttention.Size = new Size(450, 90);
        lbAttention.TabIndex = 157;
        lbAttention.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lbOwner
        // 
        lbOwner.BackColor = Color.Transparent;
        lbOwner.Font = new Font("Trebuchet MS", 10F, FontStyle.Bold, GraphicsUnit.Point, 238);
        lbOwner.ForeColor = Color.White;
        lbOwner.Location = new Point(0, 145);
        lbOwner.Name = "lbOwner";
        lbOwner.Size = new Size(550, 18);
        lbOwner.TabIndex = 158;
        lbOwner.Text = "All product names, logos, and brands are property of their respective owners.";
        lbOwner.TextAlign = ContentAlignment.MiddleCenter;

        transparentTablePanel1.BackColor = Color.Transparent;
        transparentTablePanel1.ColumnCount = 2;
        transparentTablePanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        transparentTablePanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        transparentTablePanel1.Controls.Add(lbPrivacyPolicy, 1, 0);
        transparentTablePanel1.Controls.Add(lbEULA, 0, 0);
        transparentTablePanel1.Location = new Point(0, 267);
        transparentTablePanel1.Margin = new Padding(0);
        transparentTablePanel1.Name = "transparentTablePanel1";
        transparentTablePanel1.RowCount = 1;
        transparentTablePanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        transparentTablePanel1.Size = new Size(547, 18);
        transparentTablePanel1.TabIndex = 159;
        // 
        // PopAboutStandard
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackgroundImage = ImageResources.PopupAbout2();
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new Size(550, 350);
        Controls.Add(transparentTablePanel1);
        Controls.Add(lbOwner);
        Controls.Add(lbAttention);
        Controls.Add(btnClose);
        Controls.Add(lbCopyright);
        Controls.Add(lVersion);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.None;
        Name = "PopAboutStandard";
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = "License Information";
        MouseMove += PopAboutStandard_MouseMove;
        transparentTablePanel1.ResumeLayout(false);
        transparentTablePanel1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

}
