/*
 * Borderless recovery dialog that unlocks its steps in order. Typing the exact rescue email
 * enables the security-question label and answer box, provided a question or an answer is stored.
 * An exact answer then enables Recover, which closes the dialog with DialogResult.OK. Cancel and
 * the close button both close it with Cancel.
 */
using SecretumDominum.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Util;

public sealed class PopNotice : Form
{
    private EnterMasterPassword ownerForm;
    private readonly string password;
    private readonly string rescueEmail;
    private bool isPending;
    private readonly string securityQuestion;
    private readonly string securityAnswer;
    private IContainer components;
    private PictureBox logo;
    private Label lbHeadLine;
    private Label lbAttention;
    private TextBox txtEmail;
    private Label lSecurityQuestion;
    private TextBox txtAnswer;
    private ImageButton btnRecover;
    private ImageButton btnCancel;
    private Button btnClose;

    public PopNotice(EnterMasterPassword owner, string rescueEmail, string password, string securityQuestion, string securityAnswer)
    {
        this.InitializeComponent();
        // With a null owner no fields are stored, so the email can never match, because
        // TextBox.Text is never null, and Recover stays disabled.
        if (owner != null)
        {
            this.ownerForm = owner;
            this.password = password;
            this.rescueEmail = rescueEmail;
            this.securityQuestion = securityQuestion;
            this.securityAnswer = securityAnswer;
            base.StartPosition = FormStartPosition.CenterParent;
            Window.CenterParentLoc(owner, this);
            this.lbHeadLine.Text = Strings.NoticeTitle();
            this.lbAttention.Text = Strings.RescueEmailPrompt();
            this.btnRecover.Text = Strings.RecoverPasswordText();
            // Both steps start disabled and are unlocked only by the email and answer handlers.
            this.btnRecover.Enabled = false;
            this.btnCancel.Text = Strings.CancelButton();
            this.lSecurityQuestion.Text = Strings.AnswerSecurityQuestionPrompt();
            TextBox txtAnswer = this.txtAnswer;
            this.lSecurityQuestion.Enabled = false;
            txtAnswer.Enabled = false;
            this.ApplyTheme();
        }
    }

    private void ApplyTheme()
    {
        this.txtAnswer.ForeColor = this.txtEmail.ForeColor = this.lbHeadLine.ForeColor = this.lbAttention.ForeColor = this.btnRecover.ForeColor = this.btnCancel.ForeColor = this.lSecurityQuestion.ForeColor = this.txtAnswer.ForeColor = ThemeColors.color_0;
        this.txtEmail.BackColor = this.txtAnswer.BackColor = ThemeColors.TextBoxColors.color_2;
    }

    private void txtAnswer_TextChanged(object sender, EventArgs e)
    {
        this.btnRecover.Enabled = this.IsAnswerCorrect();
    }

    private bool IsAnswerCorrect()
    {
        // String == compares exactly and case-sensitively, so "Blue" does not match "blue".
        return (this.txtAnswer.Text == this.securityAnswer);
    }

    private void txtAnswer_Enter(object sender, EventArgs e)
    {
        // Clearing a non-empty box raises TextChanged, which re-checks the answer each time the
        // box gains focus.
        this.txtAnswer.Clear();
    }

    private void txtEmail_TextChanged(object sender, EventArgs e)
    {
        // Re-evaluated on every keystroke, so editing the email away from a match disables the
        // answer step again.
        this.lSecurityQuestion.Enabled = this.txtAnswer.Enabled = this.IsEmailCorrect() && (!string.IsNullOrEmpty(this.securityAnswer) || !string.IsNullOrEmpty(this.securityQuestion));
        // The prompt text ends with ": " until the question is appended, so the question is added
        // only once.
        if (this.IsEmailCorrect() && this.lSecurityQuestion.Text.EndsWith(": "))
        {
            if (string.IsNullOrEmpty(this.securityQuestion))
            {
                // With no question text, Recover is enabled without asking for an answer.
                this.btnRecover.Enabled = true;
            }
            else
            {
                this.lSecurityQuestion.Text = this.lSecurityQuestion.Text + this.securityQuestion;
                // Moving focus raises txtAnswer_Enter, which clears any earlier answer.
                this.txtAnswer.Focus();
            }
        }
    }

    private bool IsEmailCorrect()
    {
        return (this.txtEmail.Text == this.rescueEmail);
    }

    private void btnRecover_Click(object sender, EventArgs e)
    {
        this.isPending = false;
        // Setting DialogResult makes the caller's ShowDialog return OK.
        base.DialogResult = DialogResult.OK;
        base.Close();
    }

    private string MaskText(string text)
    {
        StringBuilder builder = new StringBuilder(0x100);
        builder.Length = 0;
        // Writes one PasswordChar per input character, so "abc" becomes three mask characters.
        for (int i = 0; i < text.Length; i++)
        {
            builder.Append(Settings.Default.PasswordChar);
        }
        return builder.ToString();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        base.DialogResult = DialogResult.Cancel;
        base.Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-style layout that also wires the handlers; btnClose reuses btnCancel_Click.
    /// </summary>
    private void InitializeComponent()
    {
        this.logo = new PictureBox();
        this.lbHeadLine = new Label();
        this.lbAttention = new Label();
        this.txtEmail = new TextBox();
        this.lSecurityQuestion = new Label();
        this.txtAnswer = new TextBox();
        this.btnClose = new Button();
        this.btnCancel = new ImageButton();
        this.btnRecover = new ImageButton();
        ((ISupportInitialize) this.logo).BeginInit();
        ((ISupportInitialize) this.btnCancel).BeginInit();
        ((ISupportInitialize) this.btnRecover).BeginInit();
        base.SuspendLayout();
        this.logo.BackColor = Color.Transparent;
        this.logo.BackgroundImageLayout = ImageLayout.None;
        this.logo.Image = ImageResources.LogoReg();
        this.logo.Location = new Point(0x7d, 9);
        this.logo.Margin = new Padding(0);
        this.logo.Name = "logo";
        this.logo.Size = new Size(0xcd, 60);
        this.logo.TabIndex = 0x4a;
        this.logo.TabStop = false;
        this.lbHeadLine.BackColor = Color.Transparent;
        this.lbHeadLine.Font = new Font("Trebuchet MS", 15f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        this.lbHeadLine.ForeColor = Color.White;
        this.lbHeadLine.Location = new Point(2, 0x51);
        this.lbHeadLine.Name = "lbHeadLine";
        this.lbHeadLine.Size = new Size(0x1bf, 20);
        this.lbHeadLine.TabIndex = 90;
        this.lbHeadLine.Text = "Notice";
        this.lbHeadLine.TextAlign = ContentAlignment.TopCenter;
        this.lbAttention.BackColor = Color.Transparent;
        this.lbAttention.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0xee);
        this.lbAttention.ForeColor = Color.White;
        this.lbAttention.Location = new Point(0x1c, 0x8e);
        this.lbAttention.Name = "lbAttention";
        this.lbAttention.Size = new Size(0x182, 0x4c);
        this.lbAttention.TabIndex = 0xcd;
        this.lbAttention.Text = "Please enter your rescue email for confirmation below and press* \"Recover Password\":";
        this.lbAttention.TextAlign = ContentAlignment.MiddleCenter;
        this.txtEmail.BackColor = Color.FromArgb(0x49, 0x55, 0x63);
        this.txtEmail.BorderStyle = BorderStyle.FixedSingle;
        this.txtEmail.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtEmail.Location = new Point(0x1f, 0xdd);
        this.txtEmail.Name = "txtEmail";
        this.txtEmail.Size = new Size(0x17f, 0x15);
        this.txtEmail.TabIndex = 0xce;
        this.txtEmail.TextChanged += new EventHandler(this.txtEmail_TextChanged);
        this.lSecurityQuestion.AutoSize = true;
        this.lSecurityQuestion.BackColor = Color.Transparent;
        this.lSecurityQuestion.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lSecurityQuestion.ForeColor = Color.White;
        this.lSecurityQuestion.Location = new Point(0x1c, 0x10f);
        this.lSecurityQuestion.Name = "lSecurityQuestion";
        this.lSecurityQuestion.Size = new Size(0xbf, 0x12);
        this.lSecurityQuestion.TabIndex = 0xcf;
        this.lSecurityQuestion.Text = "Answer the security question: *";
        this.txtAnswer.BackColor = Color.FromArgb(0x49, 0x55, 0x63);
        this.txtAnswer.BorderStyle = BorderStyle.FixedSingle;
        this.txtAnswer.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtAnswer.Location = new Point(0x1f, 0x12d);
        this.txtAnswer.Name = "txtAnswer";
        this.txtAnswer.Size = new Size(0x17f, 0x15);
        this.txtAnswer.TabIndex = 0xd0;
        this.txtAnswer.TextChanged += new EventHandler(this.txtAnswer_TextChanged);
        this.txtAnswer.Enter += new EventHandler(this.txtAnswer_Enter);
        this.btnClose.AutoSize = true;
        this.btnClose.BackColor = Color.Transparent;
        this.btnClose.FlatAppearance.BorderSize = 0;
        this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
        this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xff, 0x40, 0x40);
        this.btnClose.FlatStyle = FlatStyle.Flat;
        this.btnClose.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnClose.ForeColor = Color.White;
        this.btnClose.Image = ImageResources.Close();
        this.btnClose.Location = new Point(0x1a8, 0);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new Size(0x19, 0x19);
        this.btnClose.TabIndex = 0xd7;
        this.btnClose.TabStop = false;
        this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.btnClose.UseVisualStyleBackColor = false;
        this.btnClose.Click += new EventHandler(this.btnCancel_Click);
        this.btnCancel.BackColor = Color.Transparent;
        this.btnCancel.SetHoverColorsEnabled(false);
        this.btnCancel.Image = ImageResources.B2Normal();
        this.btnCancel.SetDisabledImage(ImageResources.B3Disabled());
        this.btnCancel.SetNormalImage(ImageResources.B2Normal());
        this.btnCancel.SetCheckedImage(ImageResources.B2Pressed());
        this.btnCancel.SetHoverImage(ImageResources.B2Hover());
        this.btnCancel.InitialImage = ImageResources.B2Normal();
        this.btnCancel.SetChecked(false);
        this.btnCancel.Location = new Point(0xa9, 0x1a1);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new Size(0x73, 30);
        this.btnCancel.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnCancel.TabIndex = 0xd6;
        this.btnCancel.TabStop = false;
        this.btnCancel.Text = "Cancel*";
        this.btnCancel.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.btnCancel.SetPressedTextColor(Color.White);
        this.btnCancel.SetTextColor(Color.White);
        this.btnCancel.SetDisabledTextColor(Color.FromArgb(80, 0xff, 0xff, 0xff));
        this.btnCancel.SetTextFont(new Font("Trebuchet MS", 10f, FontStyle.Bold));
        this.btnCancel.SetHoverTextColor(Color.White);
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        this.btnRecover.BackColor = Color.Transparent;
        this.btnRecover.SetHoverColorsEnabled(false);
        this.btnRecover.Image = ImageResources.B1Normal();
        this.btnRecover.SetDisabledImage(ImageResources.B3Disabled());
        this.btnRecover.SetNormalImage(ImageResources.B1Normal());
        this.btnRecover.SetCheckedImage(ImageResources.B1Pressed());
        this.btnRecover.SetHoverImage(ImageResources.B1Hover());
        this.btnRecover.InitialImage = ImageResources.B1Normal();
        this.btnRecover.SetChecked(false);
        this.btnRecover.Location = new Point(0x7f, 0x158);
        this.btnRecover.Margin = new Padding(0);
        this.btnRecover.Name = "btnRecover";
        this.btnRecover.Size = new Size(0xc9, 0x22);
        this.btnRecover.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnRecover.TabIndex = 210;
        this.btnRecover.TabStop = false;
        this.btnRecover.Text = "Recover password *";
        this.btnRecover.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.btnRecover.SetPressedTextColor(Color.White);
        this.btnRecover.SetTextColor(Color.White);
        this.btnRecover.SetDisabledTextColor(Color.FromArgb(80, 0xff, 0xff, 0xff));
        this.btnRecover.SetTextFont(new Font("Trebuchet MS", 10f, FontStyle.Bold));
        this.btnRecover.SetHoverTextColor(Color.White);
        this.btnRecover.Click += new EventHandler(this.btnRecover_Click);
        base.AutoScaleDimensions = new SizeF(96f, 96f);
        base.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.FromArgb(0x49, 0x55, 0x63);
        this.BackgroundImage = ImageResources.PopupEntry();
        this.BackgroundImageLayout = ImageLayout.Stretch;
        base.ClientSize = new Size(450, 500);
        base.Controls.Add(this.btnClose);
        base.Controls.Add(this.btnCancel);
        base.Controls.Add(this.btnRecover);
        base.Controls.Add(this.txtAnswer);
        base.Controls.Add(this.lSecurityQuestion);
        base.Controls.Add(this.txtEmail);
        base.Controls.Add(this.lbAttention);
        base.Controls.Add(this.lbHeadLine);
        base.Controls.Add(this.logo);
        this.DoubleBuffered = true;
        base.FormBorderStyle = FormBorderStyle.None;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = "PopNotice";
        base.ShowIcon = false;
        base.ShowInTaskbar = false;
        base.SizeGripStyle = SizeGripStyle.Hide;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "PopNotice";
        ((ISupportInitialize) this.logo).EndInit();
        ((ISupportInitialize) this.btnCancel).EndInit();
        ((ISupportInitialize) this.btnRecover).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
