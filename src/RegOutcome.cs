using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Util;

/// <summary>
/// Tells the outcome of a registration: success, or the reason a key was refused.
/// </summary>
public sealed class RegOutcome : Form
{
    private IContainer components;
    private Label lbHeadLine;
    private Label lbMessage;
    private ImageButton btnOk;

    public RegOutcome(bool success, Form owner)
        : this(success, owner, null, 0.0)
    {
    }

    public RegOutcome(bool success, Form owner, string status, double value)
    {
        InitializeComponent();
        if (owner != null)
        {
            Location = Window.CenterParentLoc(owner, this);
        }
        lbHeadLine.Text = success ? Strings.RegistrationSuccessText() : Strings.RegFailedTitle();
        lbMessage.Text = success ? Strings.ThanksPurchaseLabel() : GetFailureText(status, value);
        btnOk.Text = Strings.WarningOkButton();
        lbHeadLine.ForeColor = lbMessage.ForeColor = ThemeColors.color_0;
        BackColor = ThemeColors.color_6;
    }

    /// <summary>
    /// The validator's status names the reason; for an expired key the value is the expiry date.
    /// </summary>
    private static string GetFailureText(string status, double value)
    {
        switch (status)
        {
        case "KEY_EXPIRED":
            return string.Format(Strings.LicenseExpiredMessage(), DateTime.FromOADate(value).ToShortDateString());
        case "KEY_USED":
            return Strings.LicenseAlreadyUsedMessage();
        case "ONLINE_REGISTRATION_FAILED":
        case "CONNECTION_FAILED":
            return Strings.RegistrationFailedMessage();
        default:
            return Strings.LicenseInvalidMessage();
        }
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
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
        lbMessage = new Label();
        btnOk = new ImageButton();
        ((ISupportInitialize)btnOk).BeginInit();
        SuspendLayout();
        // 
        // lbHeadLine
        // 
        lbHeadLine.BackColor = Color.Transparent;
        lbHeadLine.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbHeadLine.Location = new Point(20, 15);
        lbHeadLine.Name = "lbHeadLine";
        lbHeadLine.Size = new Size(400, 25);
        // 
        // lbMessage
        // 
        lbMessage.BackColor = Color.Transparent;
        lbMessage.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbMessage.Location = new Point(20, 50);
        lbMessage.Name = "lbMessage";
        lbMessage.Size = new Size(400, 60);
        // 
        // btnOk
        // 
        btnOk.Cursor = Cursors.Hand;
        btnOk.Location = new Point(305, 120);
        btnOk.Name = "btnOk";
        btnOk.Size = new Size(115, 35);
        btnOk.TabIndex = 0;
        btnOk.Click += btnOk_Click;
        // 
        // RegOutcome
        // 
        ClientSize = new Size(440, 170);
        Controls.Add(lbHeadLine);
        Controls.Add(lbMessage);
        Controls.Add(btnOk);
        FormBorderStyle = FormBorderStyle.None;
        Name = "RegOutcome";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        ((ISupportInitialize)btnOk).EndInit();
        ResumeLayout(false);
    }
}
