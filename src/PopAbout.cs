/*
 * Shows a borderless licence box placed over the owner window with the version text, the
 * registered key and the expiry state, coloured from the theme; the close button only closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setup;
using Util;

/// <summary>
/// Licence information for a registered copy: the licence key and when it expires.
/// </summary>
public sealed class PopAbout : Form
{
    private IContainer components;
    private Label lbHeadLine;
    private Label lbLicenseNumber;
    private Label lbExpiration;
    private Button btnClose;

    public PopAbout(MainWindow owner)
    {
        InitializeComponent();
        // Without an owner the labels stay empty and neither the position nor the theme colours
        // are set.
        if (owner == null)
        {
            return;
        }
        Location = Window.CenterParentLoc(owner, this);
        lbHeadLine.Text = owner.GetVersionText();
        lbLicenseNumber.Text = Strings.LicenseNumberLabel() + ": " + Helper.RegisteredKey;
        // The days left map to three texts: below zero asks for renewal, zero says it expires
        // today, and otherwise the date is today plus the days, so 30 shows the date a month
        // ahead.
        int days = owner.GetLabelSettings().WillExpireInDays;
        if (days < 0)
        {
            lbExpiration.Text = Strings.ExpiredRenewText();
        }
        else if (days == 0)
        {
            lbExpiration.Text = Strings.ExpireTodayText();
        }
        else
        {
            lbExpiration.Text = Strings.ExpirationDate() + ": " + DateTime.Today.AddDays(days).ToShortDateString();
        }
        lbHeadLine.ForeColor = lbLicenseNumber.ForeColor = lbExpiration.ForeColor = ThemeColors.color_0;
        BackColor = ThemeColors.color_6;
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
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
        lbLicenseNumber = new Label();
        lbExpiration = new Label();
        btnClose = new Button();
        SuspendLayout();
        // 
        // lbHeadLine
        // 
        lbHeadLine.BackColor = Color.Transparent;
        lbHeadLine.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbHeadLine.Location = new Point(0, 30);
        lbHeadLine.Name = "lbHeadLine";
        lbHeadLine.Size = new Size(450, 25);
        lbHeadLine.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lbLicenseNumber
        // 
        lbLicenseNumber.BackColor = Color.Transparent;
        lbLicenseNumber.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbLicenseNumber.Location = new Point(0, 75);
        lbLicenseNumber.Name = "lbLicenseNumber";
        lbLicenseNumber.Size = new Size(450, 22);
        lbLicenseNumber.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // lbExpiration
        // 
        lbExpiration.BackColor = Color.Transparent;
        lbExpiration.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbExpiration.Location = new Point(0, 105);
        lbExpiration.Name = "lbExpiration";
        lbExpiration.Size = new Size(450, 22);
        lbExpiration.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // btnClose
        // 
        btnClose.BackColor = Color.Transparent;
        btnClose.FlatAppearance.BorderSize = 0;
        btnClose.FlatStyle = FlatStyle.Flat;
        btnClose.Image = ImageResources.Close();
        btnClose.Location = new Point(425, 0);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(25, 25);
        btnClose.TabStop = false;
        btnClose.Click += btnClose_Click;
        // 
        // PopAbout
        // 
        ClientSize = new Size(450, 160);
        Controls.Add(lbHeadLine);
        Controls.Add(lbLicenseNumber);
        Controls.Add(lbExpiration);
        Controls.Add(btnClose);
        FormBorderStyle = FormBorderStyle.None;
        Name = "PopAbout";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        ResumeLayout(false);
    }
}
