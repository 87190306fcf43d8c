/*
 * Runs a borderless modal dialog that changes the master password after checking the security
 * answer and the current master password. The constructor loads the stored password, extra value,
 * question and answer from the owning MainWindow and appends the question to its prompt. Each edit
 * to the answer, old, new or repeat box clears error icons and reruns CanApply, which gates the
 * Apply button. The isPasswordValid flag is shared: the new-password check writes it, and the
 * repeat check and CanApply read it. So validation has to run before CanApply can see the current
 * text. On Apply the dialog stores the new and old passwords for the caller, which reads them
 * through the getters once DialogResult is OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Perpetuum.Manager;

public sealed class ChangeMasterPassword : Form
{
	/// <summary>
	/// Stored master password loaded in the constructor. It is compared with both the old-password
	/// and new-password boxes, and it is handed back as the old-password result.
	/// </summary>
	private readonly string masterPassword;

	private readonly string masterExtra;

	private readonly string securityQuestion;

	private readonly string securityAnswer;

	/// <summary>
	/// Result of the most recent txtPassword_Validating run. It starts false, so Apply stays
	/// disabled until a new password has been checked.
	/// </summary>
	private bool isPasswordValid;

	private ToolTip toolTip;

	private IContainer components;

	private Label lbHeadLine;

	private PictureBox pbLogo;

	private PictureBox btnShowOld;

	private PictureBox btnShow;
	private Label lOldPasswordToolTip;
	public TextBox txtOldPassword;
	private Label lOldPassword;
	private Button btnClose;

	private PictureBox btnGenerate;

	private Label lPasswordTooltip;

	private ImageButton btnCreate;

	private ImageButton btnCancel;

	public TextBox txtAnswer;

	private TextBox txtRepeatPassword;

	public TextBox txtPassword;

	private Label lAnswer;

	private Label lRepeatPassword;

	private Label lPassword;

	private ErrorProvider errorProvider;

	private PasswordGenerator passwordGenerator = new PasswordGenerator();

	private Label lSecurityQuestion;

	private MainWindow mainWindow;
	/// <summary>
	/// Set only by Apply, so it stays null when the dialog is cancelled.
	/// </summary>
	private string newPassword;

	private string oldPasswordResult;

	public ChangeMasterPassword(MainWindow owner)
	{
		this.InitializeComponent();
		this.SetMainWindow(owner);
		this.toolTip = new ToolTip();
		this.lSecurityQuestion.Text = Strings.AnswerSecurityQuestionPrompt();
		this.lAnswer.Text = Strings.AnswerText() + ":";
		this.lOldPassword.Text = Strings.OldPasswordLabel() + ":";
		this.lPassword.Text = Strings.PasswordColonText();
		this.lRepeatPassword.Text = Strings.RepeatNewPasswordLabel() + ":";
		this.btnCancel.Text = Strings.CancelButton();
		this.btnCreate.Text = Strings.ApplyButton();
		this.lbHeadLine.Text = Strings.ChangeMasterPasswordLink();
		// Apply starts disabled and is re-enabled only through CanApply as the fields change.
		this.btnCreate.Enabled = false;
		// Readonly fields may be filled through out arguments because this runs inside the
		// constructor.
		this.GetMainWindow().LoadMasterCredentials(out this.masterPassword, out this.masterExtra, out this.securityQuestion, out this.securityAnswer);
		this.lSecurityQuestion.Text += this.securityQuestion;
		// For French the repeat label shrinks from the designer's 9.75 pt to 8.75 pt, and for
		// Dutch to 8.25 pt; every other culture, or null, keeps 9.75 pt.
		string culture = Setup.Helper.MyCultureInfo();
		if (culture != null)
		{
			if (!(culture == "fr"))
			{
				if (culture == "nl")
				{
					this.lRepeatPassword.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
				}
			}
			else
			{
				this.lRepeatPassword.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			}
		}
		this.ApplyThemeColors();
	}

	private MainWindow GetMainWindow()
	{
		return this.mainWindow;
	}

	private void SetMainWindow(MainWindow owner)
	{
		this.mainWindow = owner;
	}

	public string GetNewPassword()
	{
		return this.newPassword;
	}

	public void SetNewPassword(string value)
	{
		this.newPassword = value;
	}

	public string GetOldPasswordResult()
	{
		return this.oldPasswordResult;
	}

	public void SetOldPasswordResult(string value)
	{
		this.oldPasswordResult = value;
	}

	private void ApplyThemeColors()
	{
		this.lOldPassword.ForeColor = (this.lPassword.ForeColor = (this.lRepeatPassword.ForeColor = (this.lSecurityQuestion.ForeColor = (this.lAnswer.ForeColor = ThemeColors.ColorPalette.color_4))));
		this.txtAnswer.BackColor = (this.txtOldPassword.BackColor = (this.txtPassword.BackColor = (this.txtRepeatPassword.BackColor = ThemeColors.TextBoxColors.color_2)));
	}

	private void btnCreate_Click(object sender, EventArgs e)
	{
		// An empty answer shows an error icon 3 px to the right of the answer box and keeps the
		// dialog open.
		if (string.IsNullOrEmpty(this.txtAnswer.Text))
		{
			this.errorProvider.SetIconPadding(this.txtAnswer, 3);
			this.errorProvider.SetError(this.txtAnswer, Strings.AnswerEmptyError());
			return;
		}
		this.errorProvider.Clear();
		this.SetNewPassword(this.txtPassword.Text);
		// Returns the stored password rather than the typed one; the two are equal whenever
		// CanApply enabled Apply.
		this.SetOldPasswordResult(this.masterPassword);
		base.DialogResult = DialogResult.OK;
		base.Close();
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		this.errorProvider.Clear();
		base.Close();
	}

	private void txtPassword_Validating(object sender, CancelEventArgs e)
	{
		// All three tests must hold. For example, "abcdefg1" fails because it has no uppercase
		// letter, while "Abcdefg1" passes: eight characters, an uppercase A and a digit 1. This
		// handler never removes the icon; txtPassword_TextChanged clears it beforehand.
		bool isLongEnough = this.txtPassword.Text.Length >= 8;
		bool hasUpper = this.txtPassword.Text.Any(new Func<char, bool>(char.IsUpper));
		bool hasDigit = this.txtPassword.Text.Any(new Func<char, bool>(char.IsDigit));
		bool isEmpty = this.txtPassword.Text == string.Empty;
		this.isPasswordValid = (isLongEnough && (hasUpper && (hasDigit && !isEmpty)));
		if (!this.isPasswordValid)
		{
			this.errorProvider.SetIconPadding(this.txtPassword, 3);
			this.errorProvider.SetError(this.txtPassword, Strings.PasswordRequirementsTooltip());
		}
	}

	private void txtRepeatPassword_Validating(object sender, CancelEventArgs e)
	{
		string error = null;
		// An error is set only while the new password is valid and the repeat box is empty or
		// differs, for example "Abcdefg1" against "Abcdefg". A null error removes the icon.
		if ((this.txtPassword.Text != this.txtRepeatPassword.Text || this.txtRepeatPassword.Text == string.Empty || !this.isPasswordValid) && this.isPasswordValid)
		{
			error = Strings.PasswordNotMatchMessage();
		}
		this.errorProvider.SetIconPadding(this.txtRepeatPassword, 3);
		this.errorProvider.SetError(this.txtRepeatPassword, error);
	}

	private void lPasswordTooltip_MouseHover(object sender, EventArgs e)
	{
		this.toolTip.SetToolTip(this.lPasswordTooltip, Strings.PasswordRequirementsTooltip());
	}

	private void lOldPasswordToolTip_MouseHover(object sender, EventArgs e)
	{
		this.toolTip.SetToolTip(this.lOldPasswordToolTip, Strings.OldPasswordTooltip());
	}

	private void btnShow_Click(object sender, EventArgs e)
	{
		// Toggles both new-password boxes together; a PasswordChar of '\0' shows the text in plain
		// form.
		if (this.txtPassword.PasswordChar == SecretumDominum.Properties.Settings.Default.PasswordChar)
		{
			this.txtPassword.PasswordChar = '\0';
			this.txtRepeatPassword.PasswordChar = '\0';
			this.btnShow.Image = ImageResources.PopupPassHide();
			return;
		}
		this.txtPassword.PasswordChar = SecretumDominum.Properties.Settings.Default.PasswordChar;
		this.txtRepeatPassword.PasswordChar = SecretumDominum.Properties.Settings.Default.PasswordChar;
		this.btnShow.Image = ImageResources.PopupPassHidePressed();
	}

	private void btnShowOld_Click(object sender, EventArgs e)
	{
		if (this.txtOldPassword.PasswordChar == SecretumDominum.Properties.Settings.Default.PasswordChar)
		{
			this.txtOldPassword.PasswordChar = '\0';
			this.btnShowOld.Image = ImageResources.PopupPassHide();
			return;
		}
		this.txtOldPassword.PasswordChar = SecretumDominum.Properties.Settings.Default.PasswordChar;
		this.btnShowOld.Image = ImageResources.PopupPassHidePressed();
	}

	private bool CanApply()
	{
		// The comparison ignores case, so "Paris" matches a stored "paris". The old-password
		// comparison is exact.
		bool answerMatches = this.txtAnswer.Text.Equals(this.securityAnswer, StringComparison.InvariantCultureIgnoreCase);
		bool oldPasswordMatches = this.txtOldPassword.Text == this.masterPassword;
		return answerMatches && oldPasswordMatches && this.txtPassword.Text != this.masterPassword && this.txtPassword.Text == this.txtRepeatPassword.Text && this.isPasswordValid;
	}

	private void txtAnswer_TextChanged(object sender, EventArgs e)
	{
		this.errorProvider.Clear();
		this.btnCreate.Enabled = this.CanApply();
	}

	private void ChangeMasterPassword_KeyDown(object sender, KeyEventArgs e)
	{
		// Setting DialogResult on a modal form closes it. Enter counts only while Apply is
		// enabled; Escape always cancels.
		if (e.KeyCode == Keys.Return && this.btnCreate.Enabled)
		{
			base.DialogResult = DialogResult.OK;
		}
		if (e.KeyCode == Keys.Escape)
		{
			base.DialogResult = DialogResult.Cancel;
		}
	}

	private void txtPassword_KeyDown(object sender, KeyEventArgs e)
	{
		// Shared by the old, new and repeat boxes: Ctrl+C clears the clipboard and leaves empty
		// text on it.
		if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C)
		{
			Clipboard.Clear();
			Clipboard.SetData(DataFormats.Text, string.Empty);
		}
	}

	private void txtRepeatPassword_TextChanged(object sender, EventArgs e)
	{
		// Clears all errors and re-evaluates Apply before checking the match again, so the repeat
		// box shows at most the fresh match error.
		this.txtAnswer_TextChanged(sender, e);
		this.txtRepeatPassword_Validating(this, new CancelEventArgs(false));
	}

	private void txtPassword_TextChanged(object sender, EventArgs e)
	{
		// Apply is evaluated again after validation so that isPasswordValid reflects the current
		// text.
		this.txtAnswer_TextChanged(sender, e);
		this.txtPassword_Validating(this, new CancelEventArgs(false));
		this.btnCreate.Enabled = this.CanApply();
	}

	private void btnGenerate_Click(object sender, EventArgs e)
	{
		// Fills both new-password boxes with the same 10-character password. Their TextChanged
		// handlers then revalidate it and update Apply, and the password is also copied to the
		// clipboard.
		this.passwordGenerator.PasswordLenght = 10;
		this.txtRepeatPassword.Text = (this.txtPassword.Text = this.passwordGenerator.GeneratePassword());
		Clipboard.Clear();
		Clipboard.SetData(DataFormats.Text, this.txtPassword.Text);
	}

	private void btnGenerate_MouseHover(object sender, EventArgs e)
	{
		this.toolTip.SetToolTip(this.btnGenerate, Strings.GenerateRandomPasswordTooltip());
	}

	private void btnGenerate_MouseEnter(object sender, EventArgs e)
	{
		this.btnGenerate.Image = ImageResources.PopupLockPressed();
	}

	private void btnGenerate_MouseLeave(object sender, EventArgs e)
	{
		this.btnGenerate.Image = ImageResources.PopupLock();
	}

	protected override void Dispose(bool disposing)
	{
		// The components container owns the error provider created in InitializeComponent.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Tab order runs answer (1), old password (2), new password (3), repeat (4). The starred texts
	/// are replaced by localized strings in the constructor. The old-password box shares the answer
	/// box's TextChanged handler.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ChangeMasterPassword));
		this.lbHeadLine = new Label();
		this.pbLogo = new PictureBox();
		this.btnShowOld = new PictureBox();
		this.btnShow = new PictureBox();
		this.lOldPasswordToolTip = new Label();
		this.txtOldPassword = new TextBox();
		this.lOldPassword = new Label();
		this.btnClose = new Button();
		this.btnGenerate = new PictureBox();
		this.lPasswordTooltip = new Label();
		this.txtAnswer = new TextBox();
		this.txtRepeatPassword = new TextBox();
		this.txtPassword = new TextBox();
		this.lAnswer = new Label();
		this.lRepeatPassword = new Label();
		this.lPassword = new Label();
		this.errorProvider = new ErrorProvider(this.components);
		this.lSecurityQuestion = new Label();
		this.btnCreate = new ImageButton();
		this.btnCancel = new ImageButton();
		((ISupportInitialize)this.pbLogo).BeginInit();
		((ISupportInitialize)this.btnShowOld).BeginInit();
		((ISupportInitialize)this.btnShow).BeginInit();
		((ISupportInitialize)this.btnGenerate).BeginInit();
		((ISupportInitialize)this.errorProvider).BeginInit();
		((ISupportInitialize)this.btnCreate).BeginInit();
		((ISupportInitialize)this.btnCancel).BeginInit();
		base.SuspendLayout();
		this.lbHeadLine.BackColor = Color.Transparent;
		this.lbHeadLine.Font = new Font("Trebuchet MS", 15f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
		this.lbHeadLine.ForeColor = Color.White;
		this.lbHeadLine.Location = new Point(0, 73);
		this.lbHeadLine.Name = "lbHeadLine";
		this.lbHeadLine.Size = new Size(400, 20);
		this.lbHeadLine.TabIndex = 216;
		this.lbHeadLine.Text = "Change Master Password*";
		this.lbHeadLine.TextAlign = ContentAlignment.MiddleCenter;
		this.pbLogo.BackColor = Color.Transparent;
		this.pbLogo.BackgroundImageLayout = ImageLayout.Stretch;
		this.pbLogo.Image = ImageResources.LogoReg();
		this.pbLogo.Location = new Point(103, 9);
		this.pbLogo.Margin = new Padding(0);
		this.pbLogo.Name = "pbLogo";
		this.pbLogo.Size = new Size(200, 60);
		this.pbLogo.SizeMode = PictureBoxSizeMode.StretchImage;
		this.pbLogo.TabIndex = 215;
		this.pbLogo.TabStop = false;
		this.btnShowOld.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.btnShowOld.BackColor = Color.Transparent;
		this.btnShowOld.Image = ImageResources.PopupPassHide();
		this.btnShowOld.Location = new Point(357, 190);
		this.btnShowOld.Margin = new Padding(0);
		this.btnShowOld.Name = "btnShowOld";
		this.btnShowOld.Size = new Size(12, 21);
		this.btnShowOld.SizeMode = PictureBoxSizeMode.Zoom;
		this.btnShowOld.TabIndex = 237;
		this.btnShowOld.TabStop = false;
		this.btnShowOld.Click += new EventHandler(this.btnShowOld_Click);
		this.btnShow.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.btnShow.BackColor = Color.Transparent;
		this.btnShow.Image = ImageResources.PopupPassHide();
		this.btnShow.Location = new Point(357, 220);
		this.btnShow.Margin = new Padding(0, 5, 0, 5);
		this.btnShow.Name = "btnShow";
		this.btnShow.Size = new Size(12, 21);
		this.btnShow.SizeMode = PictureBoxSizeMode.Zoom;
		this.btnShow.TabIndex = 236;
		this.btnShow.TabStop = false;
		this.btnShow.Click += new EventHandler(this.btnShow_Click);
		this.lOldPasswordToolTip.AutoSize = true;
		this.lOldPasswordToolTip.BackColor = Color.Transparent;
		this.lOldPasswordToolTip.ForeColor = Color.FromArgb(255, 159, 93);
		this.lOldPasswordToolTip.Location = new Point(373, 193);
		this.lOldPasswordToolTip.Name = "lOldPasswordToolTip";
		this.lOldPasswordToolTip.Size = new Size(13, 13);
		this.lOldPasswordToolTip.TabIndex = 235;
		this.lOldPasswordToolTip.Text = "?";
		this.lOldPasswordToolTip.MouseHover += new EventHandler(this.lOldPasswordToolTip_MouseHover);
		this.txtOldPassword.BackColor = Color.FromArgb(73, 85, 99);
		this.txtOldPassword.BorderStyle = BorderStyle.FixedSingle;
		this.txtOldPassword.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtOldPassword.ForeColor = Color.White;
		this.txtOldPassword.Location = new Point(160, 190);
		this.txtOldPassword.Name = "txtOldPassword";
		this.txtOldPassword.PasswordChar = '*';
		this.txtOldPassword.Size = new Size(207, 21);
		this.txtOldPassword.TabIndex = 2;
		this.txtOldPassword.TextChanged += new EventHandler(this.txtAnswer_TextChanged);
		this.txtOldPassword.KeyDown += new KeyEventHandler(this.txtPassword_KeyDown);
		this.lOldPassword.AutoSize = true;
		this.lOldPassword.BackColor = Color.Transparent;
		this.lOldPassword.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lOldPassword.ForeColor = Color.White;
		this.lOldPassword.Location = new Point(20, 190);
		this.lOldPassword.Name = "lOldPassword";
		this.lOldPassword.Size = new Size(89, 18);
		this.lOldPassword.TabIndex = 233;
		this.lOldPassword.Text = "Old Password*";
		this.btnClose.AutoSize = true;
		this.btnClose.BackColor = Color.Transparent;
		this.btnClose.FlatAppearance.BorderSize = 0;
		this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
		this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 64, 64);
		this.btnClose.FlatStyle = FlatStyle.Flat;
		this.btnClose.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnClose.ForeColor = Color.White;
		this.btnClose.Image = ImageResources.Close();
		this.btnClose.Location = new Point(374, 0);
		this.btnClose.Name = "btnClose";
		this.btnClose.Size = new Size(25, 25);
		this.btnClose.TabIndex = 232;
		this.btnClose.TabStop = false;
		this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
		this.btnClose.UseVisualStyleBackColor = false;
		this.btnClose.Click += new EventHandler(this.btnCancel_Click);
		this.btnGenerate.BackColor = Color.Transparent;
		this.btnGenerate.Image = ImageResources.PopupLock();
		this.btnGenerate.Location = new Point(347, 250);
		this.btnGenerate.Margin = new Padding(0, 5, 0, 5);
		this.btnGenerate.Name = "btnGenerate";
		this.btnGenerate.Size = new Size(24, 21);
		this.btnGenerate.SizeMode = PictureBoxSizeMode.Zoom;
		this.btnGenerate.TabIndex = 230;
		this.btnGenerate.TabStop = false;
		this.btnGenerate.Click += new EventHandler(this.btnGenerate_Click);
		this.btnGenerate.MouseEnter += new EventHandler(this.btnGenerate_MouseEnter);
		this.btnGenerate.MouseLeave += new EventHandler(this.btnGenerate_MouseLeave);
		this.btnGenerate.MouseHover += new EventHandler(this.btnGenerate_MouseHover);
		this.lPasswordTooltip.AutoSize = true;
		this.lPasswordTooltip.BackColor = Color.Transparent;
		this.lPasswordTooltip.ForeColor = Color.FromArgb(255, 159, 93);
		this.lPasswordTooltip.Location = new Point(373, 222);
		this.lPasswordTooltip.Name = "lPasswordTooltip";
		this.lPasswordTooltip.Size = new Size(13, 13);
		this.lPasswordTooltip.TabIndex = 229;
		this.lPasswordTooltip.Text = "?";
		this.lPasswordTooltip.MouseHover += new EventHandler(this.lPasswordTooltip_MouseHover);
		this.txtAnswer.BackColor = Color.FromArgb(73, 85, 99);
		this.txtAnswer.BorderStyle = BorderStyle.FixedSingle;
		this.txtAnswer.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtAnswer.ForeColor = Color.White;
		this.txtAnswer.Location = new Point(160, 160);
		this.txtAnswer.Name = "txtAnswer";
		this.txtAnswer.Size = new Size(207, 21);
		this.txtAnswer.TabIndex = 1;
		this.txtAnswer.TextChanged += new EventHandler(this.txtAnswer_TextChanged);
		this.txtRepeatPassword.BackColor = Color.FromArgb(73, 85, 99);
		this.txtRepeatPassword.BorderStyle = BorderStyle.FixedSingle;
		this.txtRepeatPassword.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtRepeatPassword.ForeColor = Color.White;
		this.txtRepeatPassword.Location = new Point(160, 250);
		this.txtRepeatPassword.Name = "txtRepeatPassword";
		this.txtRepeatPassword.PasswordChar = '*';
		this.txtRepeatPassword.Size = new Size(208, 21);
		this.txtRepeatPassword.TabIndex = 4;
		this.txtRepeatPassword.TextChanged += new EventHandler(this.txtRepeatPassword_TextChanged);
		this.txtRepeatPassword.KeyDown += new KeyEventHandler(this.txtPassword_KeyDown);
		this.txtRepeatPassword.Validating += new CancelEventHandler(this.txtRepeatPassword_Validating);
		this.txtPassword.BackColor = Color.FromArgb(73, 85, 99);
		this.txtPassword.BorderStyle = BorderStyle.FixedSingle;
		this.txtPassword.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtPassword.ForeColor = Color.White;
		this.txtPassword.Location = new Point(160, 220);
		this.txtPassword.Name = "txtPassword";
		this.txtPassword.PasswordChar = '*';
		this.txtPassword.Size = new Size(207, 21);
		this.txtPassword.TabIndex = 3;
		this.txtPassword.TextChanged += new EventHandler(this.txtPassword_TextChanged);
		this.txtPassword.KeyDown += new KeyEventHandler(this.txtPassword_KeyDown);
		this.txtPassword.Validating += new CancelEventHandler(this.txtPassword_Validating);
		this.lAnswer.AutoSize = true;
		this.lAnswer.BackColor = Color.Transparent;
		this.lAnswer.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lAnswer.ForeColor = Color.White;
		this.lAnswer.Location = new Point(20, 160);
		this.lAnswer.Name = "lAnswer";
		this.lAnswer.Size = new Size(55, 18);
		this.lAnswer.TabIndex = 222;
		this.lAnswer.Text = "Answer*";
		this.lRepeatPassword.BackColor = Color.Transparent;
		this.lRepeatPassword.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lRepeatPassword.ForeColor = Color.White;
		this.lRepeatPassword.Location = new Point(20, 244);
		this.lRepeatPassword.Name = "lRepeatPassword";
		this.lRepeatPassword.Size = new Size(138, 36);
		this.lRepeatPassword.TabIndex = 220;
		this.lRepeatPassword.Text = "Repeat New Password*";
		this.lRepeatPassword.TextAlign = ContentAlignment.MiddleLeft;
		this.lPassword.AutoSize = true;
		this.lPassword.BackColor = Color.Transparent;
		this.lPassword.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lPassword.ForeColor = Color.White;
		this.lPassword.Location = new Point(20, 219);
		this.lPassword.Name = "lPassword";
		this.lPassword.Size = new Size(94, 18);
		this.lPassword.TabIndex = 219;
		this.lPassword.Text = "New Password*";
		this.lPassword.TextAlign = ContentAlignment.MiddleLeft;
		this.errorProvider.ContainerControl = this;
		this.errorProvider.Icon = (Icon)componentResourceManager.GetObject("errorProvider.Icon");
		this.lSecurityQuestion.AutoSize = true;
		this.lSecurityQuestion.BackColor = Color.Transparent;
		this.lSecurityQuestion.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lSecurityQuestion.ForeColor = Color.White;
		this.lSecurityQuestion.Location = new Point(20, 133);
		this.lSecurityQuestion.Name = "lSecurityQuestion";
		this.lSecurityQuestion.Size = new Size(191, 18);
		this.lSecurityQuestion.TabIndex = 238;
		this.lSecurityQuestion.Text = "Answer the security question: *";
		this.btnCreate.BackColor = Color.Transparent;
		this.btnCreate.SetHoverColorsEnabled(false);
		this.btnCreate.Image = ImageResources.B1Normal();
		this.btnCreate.SetDisabledImage(ImageResources.B3Disabled());
		this.btnCreate.SetNormalImage(ImageResources.B1Normal());
		this.btnCreate.SetCheckedImage(ImageResources.B1Pressed());
		this.btnCreate.SetHoverImage(ImageResources.B1Hover());
		this.btnCreate.InitialImage = ImageResources.B1Normal();
		this.btnCreate.SetChecked(false);
		this.btnCreate.Location = new Point(63, 293);
		this.btnCreate.Name = "btnCreate";
		this.btnCreate.Size = new Size(115, 30);
		this.btnCreate.SizeMode = PictureBoxSizeMode.StretchImage;
		this.btnCreate.TabIndex = 228;
		this.btnCreate.TabStop = false;
		this.btnCreate.Text = "Apply*";
		this.btnCreate.SetTextAlignment(ContentAlignment.MiddleCenter);
		this.btnCreate.SetPressedTextColor(Color.White);
		this.btnCreate.SetTextColor(Color.White);
		this.btnCreate.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		this.btnCreate.SetTextFont(new Font("Trebuchet MS", 10f, FontStyle.Bold));
		this.btnCreate.SetHoverTextColor(Color.White);
		this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
		this.btnCancel.BackColor = Color.Transparent;
		this.btnCancel.SetHoverColorsEnabled(false);
		this.btnCancel.Image = ImageResources.B2Normal();
		this.btnCancel.SetDisabledImage(ImageResources.B3Disabled());
		this.btnCancel.SetNormalImage(ImageResources.B2Normal());
		this.btnCancel.SetCheckedImage(ImageResources.B2Pressed());
		this.btnCancel.SetHoverImage(ImageResources.B2Hover());
		this.btnCancel.InitialImage = ImageResources.B2Normal();
		this.btnCancel.SetChecked(false);
		this.btnCancel.Location = new Point(220, 293);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new Size(115, 30);
		this.btnCancel.SizeMode = PictureBoxSizeMode.StretchImage;
		this.btnCancel.TabIndex = 227;
		this.btnCancel.TabStop = false;
		this.btnCancel.Text = "Cancel*";
		this.btnCancel.SetTextAlignment(ContentAlignment.MiddleCenter);
		this.btnCancel.SetPressedTextColor(Color.White);
		this.btnCancel.SetTextColor(Color.White);
		this.btnCancel.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		this.btnCancel.SetTextFont(new Font("Trebuchet MS", 10f, FontStyle.Bold));
		this.btnCancel.SetHoverTextColor(Color.White);
		this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
		base.AutoScaleDimensions = new SizeF(96f, 96f);
		base.AutoScaleMode = AutoScaleMode.Dpi;
		this.BackgroundImage = ImageResources.PopupMasterPassword2();
		this.BackgroundImageLayout = ImageLayout.Stretch;
		base.ClientSize = new Size(400, 350);
		base.Controls.Add(this.lSecurityQuestion);
		base.Controls.Add(this.btnShowOld);
		base.Controls.Add(this.btnShow);
		base.Controls.Add(this.lOldPasswordToolTip);
		base.Controls.Add(this.txtOldPassword);
		base.Controls.Add(this.lOldPassword);
		base.Controls.Add(this.btnClose);
		base.Controls.Add(this.btnGenerate);
		base.Controls.Add(this.lPasswordTooltip);
		base.Controls.Add(this.btnCreate);
		base.Controls.Add(this.btnCancel);
		base.Controls.Add(this.txtAnswer);
		base.Controls.Add(this.txtRepeatPassword);
		base.Controls.Add(this.txtPassword);
		base.Controls.Add(this.lAnswer);
		base.Controls.Add(this.lRepeatPassword);
		base.Controls.Add(this.lPassword);
		base.Controls.Add(this.lbHeadLine);
		base.Controls.Add(this.pbLogo);
		base.DoubleBuffered = true;
		base.FormBorderStyle = FormBorderStyle.None;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "ChangeMasterPassword";
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.SizeGripStyle = SizeGripStyle.Hide;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = "ChangeMasterPassword";
		base.KeyDown += new KeyEventHandler(this.ChangeMasterPassword_KeyDown);
		((ISupportInitialize)this.pbLogo).EndInit();
		((ISupportInitialize)this.btnShowOld).EndInit();
		((ISupportInitialize)this.btnShow).EndInit();
		((ISupportInitialize)this.btnGenerate).EndInit();
		((ISupportInitialize)this.errorProvider).EndInit();
		((ISupportInitialize)this.btnCreate).EndInit();
		((ISupportInitialize)this.btnCancel).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
