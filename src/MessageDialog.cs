/*
 * Shows a borderless dialog with a title and a message. It offers Yes/No, OK or OK/Cancel buttons,
 * and can show a progress strip in place of the buttons or close itself after a countdown. The
 * constructor sets button text and positions from its flags. OnShown fades the form in and then
 * starts a one-second timer. Each tick counts down, and at zero the dialog returns Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Util;
using Label = System.Windows.Forms.Label;

public sealed class MessageDialog : Form
{
	private bool showCancel;

	private bool countdownEnabled;

	/// <summary>
	/// Counts down during display; countdownSeconds keeps the starting value so a later showing
	/// restarts from it.
	/// </summary>
	private int secondsLeft;

	private int countdownSeconds;

	private IContainer components;

	private ImageButton btnOk;

	private ImageButton btnCancel;

	private Label lMessage;

	private Label lTitle;

	private Button btnClose;

	private global::System.Windows.Forms.Timer countdownTimer;

	private Label lClosingIn;

	private PictureBox progressGif;

	public MessageDialog(MainWindow owner, string message, string title, bool isQuestion, int countdown, bool showProgress = false, bool okCancel = false)
	{
		InitializeComponent();
		// With a null owner there is no parent to centre on, so the dialog centres on the screen.
		if (owner == null)
		{
			StartPosition = FormStartPosition.CenterScreen;
		}

		TopMost = true;
		if (!isQuestion)
		{
			// At the designed 400-pixel width and 100-pixel button, this centres OK at X = 150.
			btnOk.Location = new Point((Width - btnOk.Width)/2, btnOk.Location.Y);
		}

		progressGif.Visible = showProgress;
		btnOk.Visible = !showProgress;
		btnClose.Visible = !showProgress;
		Owner = owner;
		SetMessage(message);
		SetTitle(title);
		showCancel = isQuestion;
		countdownEnabled = countdown > 0;
		secondsLeft = countdown;
		countdownSeconds = countdown;
		if (countdown == 0 && !isQuestion)
		{
			btnOk.Location = new Point((Width - btnOk.Width)/2, btnOk.Location.Y);
		}

		btnCancel.Visible = showCancel;
		// The countdown label is filled in now, so it shows the full count before the first tick.
		lClosingIn.Text = $"{Strings.WarningCloseInText()} {secondsLeft} s";
		lClosingIn.Visible = countdownEnabled;
		if (showCancel)
		{
			btnOk.Text = Strings.WarningYesButton();
			btnCancel.Text = Strings.WarningNoButton();
			if (countdown == 0)
			{
				// For Yes/No without a countdown, each button moves Width/6 off centre: 150 − 66 =
				// 84 and 150 + 66 = 216.
				btnOk.Location = new Point((Width - btnOk.Width)/2 - Width/6, btnOk.Location.Y);
				btnCancel.Location = new Point((Width - btnOk.Width)/2 + Width/6, btnOk.Location.Y);
			}
		}
		else
		{
			btnOk.Text = Strings.WarningOkButton();
		}

		// Only the text changes here; Cancel is still shown only when isQuestion is true.
		if (okCancel)
		{
			btnOk.Text = Strings.WarningOkButton();
			btnCancel.Text = Strings.CancelButton();
		}

		TopMost = false;
		ApplyTheme();
	}

	public MessageDialog(MainWindow owner) : this(owner, string.Empty, string.Empty, false, 0)
	{
	}

	public string GetMessage()
	{
		return lMessage.Text;
	}

	public void SetMessage(string message)
	{
		lMessage.Text = message;
	}

	public string GetTitle()
	{
		return lTitle.Text;
	}

	public void SetTitle(string title)
	{
		lTitle.Text = title;
	}

	public bool IsCountdownEnabled()
	{
		return countdownEnabled;
	}

	private void ApplyTheme()
	{
		lTitle.ForeColor = ThemeColors.color_0;
		lMessage.ForeColor = ThemeColors.color_0;
		lClosingIn.ForeColor = ThemeColors.color_0;
		btnOk.SetTextColor(ThemeColors.ButtonColors.color_2);
		btnCancel.SetTextColor(ThemeColors.ButtonColors.color_3);
		btnClose.BackColor = ThemeColors.color_6;
		btnClose.FlatAppearance.MouseOverBackColor = ThemeColors.color_15;
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		// When shown modally, setting DialogResult closes the form and returns Yes to the caller.
		DialogResult = DialogResult.Yes;
	}

	/// <summary>
	/// With countdown 3, the ticks show 2, 1, then 0, and at 0 the dialog closes with Cancel.
	/// </summary>
	private void countdownTimer_Tick(object sender, EventArgs e)
	{
		secondsLeft--;
		lClosingIn.Text = $"{Strings.WarningCloseInText()} {secondsLeft} s";
		if (secondsLeft != 0)
		{
			return;
		}

		countdownTimer.Stop();
		secondsLeft = countdownSeconds;
		DialogResult = DialogResult.Cancel;
	}

	protected override void OnShown(EventArgs e)
	{
		base.OnShown(e);
		// Blocks the UI thread for about 20 steps of 30 ms, so Refresh repaints each step; the
		// Opacity setter caps values above 1.0, which ends the loop.
		while (Opacity != 1.0)
		{
			Opacity += 0.05;
			Refresh();
			Thread.Sleep(30);
		}

		if (!countdownEnabled)
		{
			return;
		}

		lClosingIn.Visible = true;
		countdownTimer.Start();
	}

	private void MessageDialog_MouseMove(object sender, MouseEventArgs e)
	{
		// Clicks on the labels also drag the borderless window because they share this handler.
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

	/// <summary>
	/// The close button uses the Cancel handler, the timer fires every 1000 ms, and Opacity starts
	/// at 0 for the fade-in.
	/// </summary>
	private void InitializeComponent()
	{
		components = new Container();
		lMessage = new System.Windows.Forms.Label();
		lTitle = new System.Windows.Forms.Label();
		btnClose = new System.Windows.Forms.Button();
		countdownTimer = new global::System.Windows.Forms.Timer(components);
		lClosingIn = new System.Windows.Forms.Label();
		progressGif = new System.Windows.Forms.PictureBox();
		btnCancel = new ImageButton();
		btnOk = new ImageButton();
		((ISupportInitialize) progressGif).BeginInit();
		((ISupportInitialize) btnCancel).BeginInit();
		((ISupportInitialize) btnOk).BeginInit();
		SuspendLayout();
		lMessage.BackColor = Color.Transparent;
		lMessage.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lMessage.ForeColor = Color.White;
		lMessage.Location = new Point(15, 77);
		lMessage.Name = "lMessage";
		lMessage.Size = new Size(370, 72);
		lMessage.TabIndex = 35;
		lMessage.Text = "Some message...*";
		lMessage.TextAlign = ContentAlignment.MiddleCenter;
		lMessage.MouseMove += MessageDialog_MouseMove;
		lTitle.BackColor = Color.Transparent;
		lTitle.Font = new Font("Trebuchet MS", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lTitle.ForeColor = Color.White;
		lTitle.Location = new Point(15, 30);
		lTitle.Name = "lTitle";
		lTitle.Size = new Size(370, 44);
		lTitle.TabIndex = 36;
		lTitle.Text = "Some title*";
		lTitle.TextAlign = ContentAlignment.MiddleCenter;
		lTitle.MouseMove += MessageDialog_MouseMove;
		btnClose.AutoSize = true;
		btnClose.BackColor = Color.Transparent;
		btnClose.FlatAppearance.BorderSize = 0;
		btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
		btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 64, 64);
		btnClose.FlatStyle = FlatStyle.Flat;
		btnClose.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnClose.ForeColor = Color.White;
		btnClose.Image = ImageResources.Close();
		btnClose.Location = new Point(370, 1);
		btnClose.Name = "btnClose";
		btnClose.Size = new Size(29, 30);
		btnClose.TabIndex = 37;
		btnClose.TabStop = false;
		btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
		btnClose.UseVisualStyleBackColor = false;
		btnClose.Click += btnCancel_Click;
		countdownTimer.Interval = 1000;
		countdownTimer.Tick += countdownTimer_Tick;
		lClosingIn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		lClosingIn.BackColor = Color.Transparent;
		lClosingIn.ForeColor = Color.White;
		lClosingIn.Location = new Point(15, 152);
		lClosingIn.Name = "lClosingIn";
		lClosingIn.Size = new Size(129, 36);
		lClosingIn.TabIndex = 38;
		lClosingIn.Text = "Close in: 3 s*";
		lClosingIn.TextAlign = ContentAlignment.BottomLeft;
		lClosingIn.Visible = false;
		progressGif.BackgroundImageLayout = ImageLayout.Stretch;
		progressGif.Image = ImageResources.ProgressGif();
		progressGif.Location = new Point(11, 150);
		progressGif.Name = "progressGif";
		progressGif.Size = new Size(378, 2);
		progressGif.SizeMode = PictureBoxSizeMode.StretchImage;
		progressGif.TabIndex = 40;
		progressGif.TabStop = false;
		btnCancel.BackColor = Color.Transparent;
		btnCancel.SetHoverColorsEnabled(false);
		btnCancel.Image = ImageResources.B2Normal();
		btnCancel.SetDisabledImage(null);
		btnCancel.SetNormalImage(ImageResources.B2Normal());
		btnCancel.SetCheckedImage(ImageResources.B2Pressed());
		btnCancel.SetHoverImage(ImageResources.B2Hover());
		btnCancel.SetChecked(false);
		btnCancel.Location = new Point(289, 158);
		btnCancel.Name = "btnCancel";
		btnCancel.Size = new Size(100, 30);
		btnCancel.SizeMode = PictureBoxSizeMode.StretchImage;
		btnCancel.TabIndex = 34;
		btnCancel.TabStop = false;
		btnCancel.Text = "Cancel*";
		btnCancel.SetTextAlignment(ContentAlignment.MiddleCenter);
		btnCancel.SetPressedTextColor(Color.White);
		btnCancel.SetTextColor(Color.White);
		btnCancel.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		btnCancel.SetTextFont(new Font("Trebuchet MS", 10f));
		btnCancel.Click += btnCancel_Click;
		btnOk.BackColor = Color.Transparent;
		btnOk.SetHoverColorsEnabled(false);
		btnOk.Image = ImageResources.B1Normal();
		btnOk.SetDisabledImage(null);
		btnOk.SetNormalImage(ImageResources.B1Normal());
		btnOk.SetCheckedImage(ImageResources.B1Pressed());
		btnOk.SetHoverImage(ImageResources.B1Hover());
		btnOk.SetChecked(false);
		btnOk.Location = new Point(177, 158);
		btnOk.Name = "btnOk";
		btnOk.Size = new Size(100, 30);
		btnOk.SizeMode = PictureBoxSizeMode.StretchImage;
		btnOk.TabIndex = 33;
		btnOk.TabStop = false;
		btnOk.Text = "OK*";
		btnOk.SetTextAlignment(ContentAlignment.MiddleCenter);
		btnOk.SetPressedTextColor(Color.White);
		btnOk.SetTextColor(Color.White);
		btnOk.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		btnOk.SetTextFont(new Font("Trebuchet MS", 10f));
		btnOk.Click += btnOk_Click;
		AutoScaleDimensions = new SizeF(96f, 96f);
		AutoScaleMode = AutoScaleMode.Dpi;
		BackgroundImage = ImageResources.PopupWarning();
		BackgroundImageLayout = ImageLayout.Stretch;
		ClientSize = new Size(400, 200);
		ControlBox = false;
		Controls.Add(progressGif);
		Controls.Add(lClosingIn);
		Controls.Add(btnClose);
		Controls.Add(lTitle);
		Controls.Add(lMessage);
		Controls.Add(btnCancel);
		Controls.Add(btnOk);
		DoubleBuffered = true;
		Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		FormBorderStyle = FormBorderStyle.None;
		Margin = new Padding(3, 4, 3, 4);
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "MessageDialog";
		Opacity = 0.0;
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		MouseMove += MessageDialog_MouseMove;
		((ISupportInitialize) progressGif).EndInit();
		((ISupportInitialize) btnCancel).EndInit();
		((ISupportInitialize) btnOk).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
