/*
 * Shows a borderless, fading-in modal form that either creates a password (two masked boxes that
 * must match) or asks for the one stored in LocalSettings. Load picks the layout from
 * LocalSettings.IsPasswordCreated, while the OK and Cancel handlers branch on the separate
 * passwordCreated flag that callers set through SetPasswordCreated. On success, the entered text
 * is written to LocalSettings.Password and DialogResult is set, which ends a modal showing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SecretumDominum;
using Util;

public sealed class PasswordDialog : Form
{
	private MessageDialog messageDialog;

	private IContainer components;

	private Button btnClose;

	private ErrorProvider errorProvider;

	private ImageButton btnCancel;

	private ImageButton btnOk;

	private Label lTitle;

	private Label lRepeat;

	private Label lPassword;

	private Panel pnlPasssword;

	private TextInput txtPassword;

	private Panel pnlRepeatPass;

	private TextInput txtRepeatPassword;

	private PictureBox pbUpitnik;

	/// <summary>
	/// Caller-set flag that picks the OK and Cancel paths; it is separate from the LocalSettings
	/// value read in Load.
	/// </summary>
	private bool passwordCreated;

	private MainWindow mainWindow;

	public PasswordDialog(MainWindow owner)
	{
		this.InitializeComponent();
		base.Owner = owner;
		this.SetMainWindow(owner);
		this.btnOk.Text = Strings.SaveText();
		this.btnCancel.Text = Strings.SkipText();
		this.lTitle.Text = Strings.CreateNewPasswordPrompt();
		this.lPassword.Text = Strings.PasswordDialogPasswordLabel() + ":";
		this.lRepeat.Text = Strings.RepeatPasswordText();
		this.lTitle.ForeColor = ThemeColors.LabelText;
		this.lPassword.ForeColor = ThemeColors.LabelText;
		this.lRepeat.ForeColor = ThemeColors.LabelText;
		this.messageDialog = new MessageDialog(owner);
		// Typing in either box clears the mismatch error shown beside the repeat panel.
		this.txtPassword.TextChanged += delegate(object sender, EventArgs e)
		{
			this.txtRepeatPassword_TextChanged(sender, e);
		};
		this.txtRepeatPassword.TextChanged += delegate(object sender, EventArgs e)
		{
			this.txtRepeatPassword_TextChanged(sender, e);
		};
		this.txtPassword.ForeColor = ThemeColors.TextBoxColors.TextColor;
		this.txtRepeatPassword.ForeColor = ThemeColors.TextBoxColors.TextColor;
		this.btnOk.SetTextColor(ThemeColors.ButtonColors.PrimaryText);
		this.btnCancel.SetTextColor(ThemeColors.ButtonColors.SecondaryText);
		this.btnClose.BackColor = ThemeColors.CloseButtonBack;
		this.btnClose.FlatAppearance.MouseOverBackColor = ThemeColors.CloseButtonHover;
		// Starts invisible so OnShown can fade the form in.
		base.Opacity = 0.0;
		this.pbUpitnik.MouseHover += delegate(object sender, EventArgs e)
		{
			this.pbUpitnik_MouseHover(sender, e);
		};
	}

	public string GetPassword()
	{
		return this.txtPassword.GetPlainText();
	}

	public bool IsPasswordCreated()
	{
		return this.passwordCreated;
	}

	public void SetPasswordCreated(bool value)
	{
		this.passwordCreated = value;
	}

	private MainWindow GetMainWindow()
	{
		return this.mainWindow;
	}

	private void SetMainWindow(MainWindow value)
	{
		this.mainWindow = value;
	}

	private void pbUpitnik_MouseHover(object sender, EventArgs e)
	{
		string strHelpText = Strings.ProtectedListTooltip();
		this.GetMainWindow().ShowTooltip(Cursor.Position, strHelpText, true);
	}

	/// <summary>
	/// With no stored password, the form shows the repeat box and Save/Skip; otherwise it hides the
	/// repeat box and shows OK/Cancel with an enter-password title.
	/// </summary>
	private void PasswordDialog_Load(object sender, EventArgs e)
	{
		bool isPasswordCreated = LocalSettings.IsPasswordCreated;
		this.pnlRepeatPass.Visible = !isPasswordCreated;
		this.lRepeat.Visible = !isPasswordCreated;
		this.lTitle.Text = ((!isPasswordCreated) ? Strings.CreateNewPasswordPrompt() : Strings.EnterPasswordToContinueText());
		this.btnOk.Text = ((!isPasswordCreated) ? Strings.SaveText() : Strings.WarningOkButton());
		this.btnCancel.Text = ((!isPasswordCreated) ? Strings.SkipText() : Strings.CancelButton());
	}

	public DialogResult ShowMessage(string message)
	{
		this.messageDialog.SetMessage(message);
		return this.messageDialog.ShowDialog();
	}

	private void btnClose_Click(object sender, EventArgs e)
	{
		if (this.GetMainWindow() != null)
		{
			this.GetMainWindow().HideTooltip();
		}
		this.txtPassword.ResetText();
		this.txtRepeatPassword.ResetText();
		base.DialogResult = DialogResult.Cancel;
		base.Close();
	}

	private void PasswordDialog_MouseMove(object sender, MouseEventArgs e)
	{
		// Labels are wired to this handler too, so a drag that starts over them still reaches
		// Window.Move.
		Window.Move(base.Handle, e.X, e.Y);
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		if (this.GetMainWindow() != null)
		{
			this.GetMainWindow().HideTooltip();
		}
		// Flag false: the entry must equal the stored password, or a warning shows and the form
		// stays open. A match sets OK, then the code still goes on to the repeat comparison below.
		if (!this.IsPasswordCreated())
		{
			if (this.GetPassword() != SecretumDominum.LocalSettings.Password)
			{
				this.ShowMessage(Strings.PasswordWarningText());
				this.txtPassword.Focus();
				return;
			}
			base.DialogResult = DialogResult.OK;
		}
		// Example: "abc" in both boxes stores "abc" and returns OK; "abc" against "abd" sets an
		// error icon on the repeat panel instead.
		if (this.txtPassword.GetPlainText() == this.txtRepeatPassword.GetPlainText())
		{
			SecretumDominum.LocalSettings.Password = this.GetPassword();
			base.DialogResult = DialogResult.OK;
			return;
		}
		this.errorProvider.SetError(this.pnlRepeatPass, Strings.PasswordsDifferentText());
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		if (this.GetMainWindow() != null)
		{
			this.GetMainWindow().HideTooltip();
		}
		// Flag true: Skip marks a password as created in LocalSettings and still returns OK.
		if (this.IsPasswordCreated())
		{
			SecretumDominum.LocalSettings.IsPasswordCreated = true;
			base.DialogResult = DialogResult.OK;
			return;
		}
		base.DialogResult = DialogResult.Cancel;
	}

	private void txtRepeatPassword_TextChanged(object sender, EventArgs e)
	{
		this.errorProvider.SetError(this.pnlRepeatPass, string.Empty);
	}

	/// <summary>
	/// KeyPreview lets the form see these keys before the focused box does; the handlers ignore
	/// their EventArgs, so null is passed.
	/// </summary>
	private void PasswordDialog_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			this.btnOk_Click(this, null);
		}
		if (e.KeyCode == Keys.Escape)
		{
			this.btnCancel_Click(this, null);
		}
	}

	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams createParams = base.CreateParams;
			// ORs one extra extended window style bit onto the base parameters.
			createParams.ExStyle |= 33554432;
			return createParams;
		}
	}

	protected override void OnShown(EventArgs e)
	{
		// Both boxes are emptied on each showing, so earlier input never carries over.
		this.txtRepeatPassword.ClearText();
		this.txtPassword.ClearText();
		this.txtPassword.Focus();
		base.OnShown(e);
		// The loop raises Opacity by 0.2 every 30 ms, about five steps, until it reads 1.0, and
		// blocks the UI thread meanwhile.
		while (base.Opacity != 1.0)
		{
			base.Opacity += 0.2;
			base.Refresh();
			Thread.Sleep(30);
		}
	}

	private void PasswordDialog_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Resets opacity so that a later showing fades in from zero again.
		base.Opacity = 0.0;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the controls. Both boxes are single-line, masked and capped at 124 characters.
	/// Fuchsia pixels in the background become transparent.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		this.btnClose = new Button();
		this.lTitle = new Label();
		this.lRepeat = new Label();
		this.lPassword = new Label();
		this.errorProvider = new ErrorProvider(this.components);
		this.btnCancel = new ImageButton();
		this.btnOk = new ImageButton();
		this.pnlPasssword = new Panel();
		this.txtPassword = new TextInput();
		this.pnlRepeatPass = new Panel();
		this.txtRepeatPassword = new TextInput();
		this.pbUpitnik = new PictureBox();
		((ISupportInitialize)this.errorProvider).BeginInit();
		((ISupportInitialize)this.btnCancel).BeginInit();
		((ISupportInitialize)this.btnOk).BeginInit();
		this.pnlPasssword.SuspendLayout();
		this.pnlRepeatPass.SuspendLayout();
		((ISupportInitialize)this.pbUpitnik).BeginInit();
		base.SuspendLayout();
		this.btnClose.AutoSize = true;
		this.btnClose.BackColor = Color.Transparent;
		this.btnClose.FlatAppearance.BorderSize = 0;
		this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
		this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 64, 64);
		this.btnClose.FlatStyle = FlatStyle.Flat;
		this.btnClose.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.btnClose.ForeColor = Color.White;
		this.btnClose.Image = ImageResources.Close();
		this.btnClose.Location = new Point(470, 1);
		this.btnClose.Name = "btnClose";
		this.btnClose.Size = new Size(29, 30);
		this.btnClose.TabIndex = 33;
		this.btnClose.TabStop = false;
		this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
		this.btnClose.UseVisualStyleBackColor = false;
		this.btnClose.Click += this.btnClose_Click;
		this.lTitle.BackColor = Color.Transparent;
		this.lTitle.Font = new Font("Trebuchet MS", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lTitle.ForeColor = Color.White;
		this.lTitle.Location = new Point(3, 167);
		this.lTitle.Name = "lTitle";
		this.lTitle.Size = new Size(496, 44);
		this.lTitle.TabIndex = 38;
		this.lTitle.Text = "Please create a new password to protect access to list*";
		this.lTitle.TextAlign = ContentAlignment.TopCenter;
		this.lTitle.MouseMove += this.PasswordDialog_MouseMove;
		this.lRepeat.BackColor = Color.Transparent;
		this.lRepeat.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lRepeat.ForeColor = Color.White;
		this.lRepeat.Location = new Point(45, 255);
		this.lRepeat.Name = "lRepeat";
		this.lRepeat.Size = new Size(126, 36);
		this.lRepeat.TabIndex = 49;
		this.lRepeat.Text = "Repeat Password:*";
		this.lRepeat.TextAlign = ContentAlignment.MiddleLeft;
		this.lRepeat.MouseMove += this.PasswordDialog_MouseMove;
		this.lPassword.BackColor = Color.Transparent;
		this.lPassword.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lPassword.ForeColor = Color.White;
		this.lPassword.Location = new Point(45, 215);
		this.lPassword.Name = "lPassword";
		this.lPassword.Size = new Size(126, 36);
		this.lPassword.TabIndex = 50;
		this.lPassword.Text = "Password:*";
		this.lPassword.TextAlign = ContentAlignment.MiddleLeft;
		this.lPassword.MouseMove += this.PasswordDialog_MouseMove;
		this.errorProvider.BlinkStyle = ErrorBlinkStyle.AlwaysBlink;
		this.errorProvider.ContainerControl = this;
		this.btnCancel.BackColor = Color.Transparent;
		this.btnCancel.SetHoverColorsEnabled(false);
		this.btnCancel.Image = ImageResources.B2Normal();
		this.btnCancel.SetDisabledImage(null);
		this.btnCancel.SetNormalImage(ImageResources.B2Normal());
		this.btnCancel.SetCheckedImage(ImageResources.B2Pressed());
		this.btnCancel.SetHoverImage(ImageResources.B2Hover());
		this.btnCancel.SetChecked(false);
		this.btnCancel.Location = new Point(375, 298);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new Size(100, 30);
		this.btnCancel.SizeMode = PictureBoxSizeMode.StretchImage;
		this.btnCancel.TabIndex = 39;
		this.btnCancel.TabStop = false;
		this.btnCancel.Text = "Skip*";
		this.btnCancel.SetTextAlignment(ContentAlignment.MiddleCenter);
		this.btnCancel.SetPressedTextColor(Color.White);
		this.btnCancel.SetTextColor(Color.White);
		this.btnCancel.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		this.btnCancel.SetTextFont(new Font("Trebuchet MS", 10f));
		this.btnCancel.Click += this.btnCancel_Click;
		this.btnOk.BackColor = Color.Transparent;
		this.btnOk.SetHoverColorsEnabled(false);
		this.btnOk.Image = ImageResources.B1Normal();
		this.btnOk.SetDisabledImage(null);
		this.btnOk.SetNormalImage(ImageResources.B1Normal());
		this.btnOk.SetCheckedImage(ImageResources.B1Pressed());
		this.btnOk.SetHoverImage(ImageResources.B1Hover());
		this.btnOk.SetChecked(false);
		this.btnOk.Location = new Point(257, 298);
		this.btnOk.Name = "btnOk";
		this.btnOk.Size = new Size(100, 30);
		this.btnOk.SizeMode = PictureBoxSizeMode.StretchImage;
		this.btnOk.TabIndex = 40;
		this.btnOk.TabStop = false;
		this.btnOk.Text = "Save*";
		this.btnOk.SetTextAlignment(ContentAlignment.MiddleCenter);
		this.btnOk.SetPressedTextColor(Color.White);
		this.btnOk.SetTextColor(Color.White);
		this.btnOk.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		this.btnOk.SetTextFont(new Font("Trebuchet MS", 10f));
		this.btnOk.Click += this.btnOk_Click;
		this.pnlPasssword.BackColor = Color.Transparent;
		this.pnlPasssword.BackgroundImage = ImageResources.TextboxPopup();
		this.pnlPasssword.BackgroundImageLayout = ImageLayout.Stretch;
		this.pnlPasssword.Controls.Add(this.txtPassword);
		this.pnlPasssword.Location = new Point(181, 221);
		this.pnlPasssword.Name = "pnlPasssword";
		this.pnlPasssword.Padding = new Padding(0, 3, 0, 3);
		this.pnlPasssword.Size = new Size(294, 25);
		this.pnlPasssword.TabIndex = 51;
		this.txtPassword.BorderStyle = BorderStyle.None;
		this.txtPassword.DetectUrls = false;
		this.txtPassword.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtPassword.ForeColor = Color.White;
		this.txtPassword.Location = new Point(3, 3);
		this.txtPassword.MaxLength = 124;
		this.txtPassword.Multiline = false;
		this.txtPassword.Name = "txtPassword";
		this.txtPassword.SetMaskChar('\0');
		this.txtPassword.SetMasked(true);
		this.txtPassword.Size = new Size(288, 19);
		this.txtPassword.TabIndex = 0;
		this.txtPassword.Text = string.Empty;
		this.txtPassword.AddTextChangedHandler(delegate(object sender, EventArgs e)
		{
			this.txtRepeatPassword_TextChanged(sender, e);
		});
		this.pnlRepeatPass.BackColor = Color.Transparent;
		this.pnlRepeatPass.BackgroundImage = ImageResources.TextboxPopup();
		this.pnlRepeatPass.BackgroundImageLayout = ImageLayout.Stretch;
		this.pnlRepeatPass.Controls.Add(this.txtRepeatPassword);
		this.pnlRepeatPass.Location = new Point(181, 261);
		this.pnlRepeatPass.Name = "pnlRepeatPass";
		this.pnlRepeatPass.Padding = new Padding(0, 3, 0, 3);
		this.pnlRepeatPass.Size = new Size(294, 25);
		this.pnlRepeatPass.TabIndex = 52;
		this.txtRepeatPassword.BorderStyle = BorderStyle.None;
		this.txtRepeatPassword.DetectUrls = false;
		this.txtRepeatPassword.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.txtRepeatPassword.ForeColor = Color.White;
		this.txtRepeatPassword.Location = new Point(3, 3);
		this.txtRepeatPassword.MaxLength = 124;
		this.txtRepeatPassword.Multiline = false;
		this.txtRepeatPassword.Name = "txtRepeatPassword";
		this.txtRepeatPassword.SetMaskChar('\0');
		this.txtRepeatPassword.SetMasked(true);
		this.txtRepeatPassword.Size = new Size(288, 19);
		this.txtRepeatPassword.TabIndex = 0;
		this.txtRepeatPassword.Text = string.Empty;
		this.txtRepeatPassword.AddTextChangedHandler(delegate(object sender, EventArgs e)
		{
			this.txtRepeatPassword_TextChanged(sender, e);
		});
		this.pbUpitnik.BackColor = Color.Transparent;
		this.pbUpitnik.Image = ImageResources.MainInfo();
		this.pbUpitnik.Location = new Point(222, 303);
		this.pbUpitnik.Name = "pbUpitnik";
		this.pbUpitnik.Size = new Size(20, 20);
		this.pbUpitnik.SizeMode = PictureBoxSizeMode.StretchImage;
		this.pbUpitnik.TabIndex = 53;
		this.pbUpitnik.TabStop = false;
		base.AutoScaleDimensions = new SizeF(96f, 96f);
		base.AutoScaleMode = AutoScaleMode.Dpi;
		this.BackColor = Color.Black;
		this.BackgroundImage = ImageResources.PopupPasswordvault();
		this.BackgroundImageLayout = ImageLayout.Stretch;
		base.ClientSize = new Size(500, 340);
		base.Controls.Add(this.pbUpitnik);
		base.Controls.Add(this.pnlRepeatPass);
		base.Controls.Add(this.pnlPasssword);
		base.Controls.Add(this.lRepeat);
		base.Controls.Add(this.lPassword);
		base.Controls.Add(this.btnCancel);
		base.Controls.Add(this.btnOk);
		base.Controls.Add(this.lTitle);
		base.Controls.Add(this.btnClose);
		this.DoubleBuffered = true;
		this.ForeColor = Color.Transparent;
		base.FormBorderStyle = FormBorderStyle.None;
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "PasswordDialog";
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = "Enter Password";
		base.TransparencyKey = Color.Fuchsia;
		base.FormClosing += this.PasswordDialog_FormClosing;
		base.Load += this.PasswordDialog_Load;
		base.KeyDown += this.PasswordDialog_KeyDown;
		base.MouseMove += this.PasswordDialog_MouseMove;
		((ISupportInitialize)this.errorProvider).EndInit();
		((ISupportInitialize)this.btnCancel).EndInit();
		((ISupportInitialize)this.btnOk).EndInit();
		this.pnlPasssword.ResumeLayout(false);
		this.pnlRepeatPass.ResumeLayout(false);
		((ISupportInitialize)this.pbUpitnik).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
