/*
 * Shows a borderless, topmost renewal pop-up that slides up from below the primary screen's
 * bottom-right corner. The caller fills the text through ShowExpiryMessage. Load places the form
 * off-screen, and Shown starts a background worker that posts MoveToY calls back to the UI thread
 * until the target height is passed. The "don't show again" checkbox writes straight into the
 * shared local settings. Renew Now returns DialogResult.OK, while Close simply closes the form.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Perpetuum;
using Setup;
using Util;
using System.Drawing;
using System.ComponentModel;

public sealed class SplashRenew : Form
{
	private delegate void MoveToYDelegate(int y);

	private readonly int taskbarWidth = 0;

	private IContainer components = null;

	private BackgroundWorker backgroundWorker;

	private BackgroundPanel pnlExpired;

	private ImageButton btnRenewNow;

	private Label lAttention2;

	private Label lText2;

	private PictureBox pbLogoPnlExpired;

	private Label lbPlease;

	private Label lbYour;

	private Button btnClose;

	private CustomCheckBoxWithRedAsteriks chkDontShowPopup;

	public SplashRenew()
	{
		InitializeComponent();
		Icon = ImageResources.AppIcon();
		try
		{
			// The width is kept only for a right-side taskbar, so the form's X clears it. If
			// creating the taskbar fails, the error is logged and the width stays 0.
			Taskbar taskbar = new Taskbar();
			if (taskbar.Position == TaskbarPosition.Right)
			{
				taskbarWidth = taskbar.Size.Width;
			}
		}
		catch (Exception ex)
		{
			Logger.Write("SplashForm(): Failed to create taskbar", ex.Message);
		}
		BackgroundImage = ImageResources.Reg();
		Strings.SetCulture(new CultureInfo(Helper.MyCultureInfo()));
		Text = LabelSetup.LabelName;
		base.StartPosition = FormStartPosition.Manual;
		pnlExpired.Visible = true;
		chkDontShowPopup.Text = Strings.PasswordDontShowAgainCheckBox();
		// The handler is detached while the saved value is loaded, so SetChecked does not write
		// that value straight back, and then it is attached again.
		chkDontShowPopup.RemoveCheckedChanged(ProcessCheckBoxClick);
		chkDontShowPopup.SetChecked(SecretumDominum.LocalSettings.DisableRenewSplashPopup);
		chkDontShowPopup.AddCheckedChanged(ProcessCheckBoxClick);
		Helper.MyCultureInfo();
		ApplyTheme();
	}

	private void ApplyTheme()
	{
		lbYour.ForeColor = ThemeColors.color_0;
		btnClose.BackColor = ThemeColors.color_6;
		lbPlease.ForeColor = ThemeColors.color_0;
		lAttention2.ForeColor = (lText2.ForeColor = ThemeColors.color_0);
		btnRenewNow.SetTextColor(ThemeColors.ButtonColors.color_0);
		btnClose.FlatAppearance.MouseOverBackColor = ThemeColors.color_15;
		chkDontShowPopup.SetTextColor(ThemeColors.color_0);
		lbYour.Text = string.Format("Your {0} license", LabelSetup.LabelName);
		lbPlease.Text = Strings.SplashRenewText();
	}

	public void ShowExpiryMessage(ScanReport scanReport, LabelConfig labelConfig)
	{
		// Only a window from 14 days past expiry to 14 days ahead gets a message. For example, -3
		// selects the expired text, and 20 clears NeedsRenewal instead.
		if (labelConfig.WillExpireInDays >= -14 && labelConfig.WillExpireInDays <= 14)
		{
			string text;
			if (labelConfig.WillExpireInDays == 0)
			{
				text = Strings.SplashExpiresTodayText();
			}
			else if (labelConfig.WillExpireInDays == 1)
			{
				text = string.Format(Strings.SplashExpiresOneDayText(), labelConfig.WillExpireInDays);
			}
			else if (labelConfig.WillExpireInDays > 1)
			{
				text = string.Format(Strings.SplashExpiresDaysText(), labelConfig.WillExpireInDays);
			}
			else
			{
				text = Strings.SplashExpiredText();
			}
			lText2.Text = text;
			lAttention2.Visible = false;
			lAttention2.Text = Strings.SplashAttentionText();
			btnRenewNow.Text = Strings.RenewNowButton();
			pnlExpired.BringToFront();
		}
		else
		{
			labelConfig.NeedsRenewal = false;
		}
	}

	private void SplashRenew_Load(object sender, EventArgs e)
	{
		Rectangle rectangle = Screen.PrimaryScreen.Bounds;
		// Y is the screen height plus the form height, so the form starts fully below the screen.
		base.DesktopLocation = new Point(rectangle.Width - base.Width - 10 - taskbarWidth, Screen.PrimaryScreen.Bounds.Height + base.Height);
	}

	private static int GetTaskbarHeight()
	{
		Rectangle rectangle = Screen.PrimaryScreen.Bounds;
		// This counts all of the screen's height that lies outside the working area, not only a
		// bottom taskbar.
		return rectangle.Height - Screen.PrimaryScreen.WorkingArea.Height;
	}

	private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
	{
		Point point = (Point)e.Argument;
		// The form climbs 10 px every 40 ms. Moves go through BeginInvoke because this worker
		// thread must not touch the form. For a 1080 px screen, a 40 px taskbar and a 350 px form,
		// the target is 680 and the loop posts 1030 down to 670.
		int num = Screen.PrimaryScreen.Bounds.Height - GetTaskbarHeight();
		do
		{
			num -= 10;
			MoveToYDelegate method = MoveToY;
			object[] args = new object[1] { num };
			BeginInvoke(method, args);
			Thread.Sleep(40);
		}
		while (num >= point.Y);
	}

	private void MoveToY(int y)
	{
		base.DesktopLocation = new Point(base.DesktopLocation.X, y);
	}

	private void SplashRenew_Shown(object sender, EventArgs e)
	{
		Rectangle rectangle = Screen.PrimaryScreen.Bounds;
		Point argument = new Point(rectangle.Width - base.Width - 10 - taskbarWidth, Screen.PrimaryScreen.Bounds.Height - GetTaskbarHeight() - base.Height - 10);
		backgroundWorker.RunWorkerAsync(argument);
		// DoEvents lets the posted moves run while this handler waits for the animation to end.
		while (backgroundWorker.IsBusy)
		{
			Application.DoEvents();
			Thread.Sleep(30);
		}
	}

	private void btnClose_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnRenewNow_Click(object sender, EventArgs e)
	{
		// Setting DialogResult closes a form shown with ShowDialog and reports OK to the caller.
		DialogResult = DialogResult.OK;
	}

	private void SplashRenew_MouseMove(object sender, MouseEventArgs e)
	{
		Window.Move(Handle, e.X, e.Y);
	}

	private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		Refresh();
	}

	private void ProcessCheckBoxClick(object sender, EventArgs e)
	{
		// The setting is saved on every change of the checkbox.
		SecretumDominum.LocalSettings.DisableRenewSplashPopup = chkDontShowPopup.IsChecked();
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
		this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
		this.pnlExpired = new BackgroundPanel();
		this.chkDontShowPopup = new CustomCheckBoxWithRedAsteriks();
		this.lbPlease = new System.Windows.Forms.Label();
		this.lbYour = new System.Windows.Forms.Label();
		this.pbLogoPnlExpired = new System.Windows.Forms.PictureBox();
		this.lAttention2 = new System.Windows.Forms.Label();
		this.lText2 = new System.Windows.Forms.Label();
		this.btnRenewNow = new ImageButton();
		this.btnClose = new System.Windows.Forms.Button();
		this.pnlExpired.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pbLogoPnlExpired)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.btnRenewNow)).BeginInit();
		this.SuspendLayout();
		this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
		this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
		this.pnlExpired.BackColor = System.Drawing.Color.Transparent;
		this.pnlExpired.Controls.Add(this.chkDontShowPopup);
		this.pnlExpired.Controls.Add(this.lbPlease);
		this.pnlExpired.Controls.Add(this.lbYour);
		this.pnlExpired.Controls.Add(this.pbLogoPnlExpired);
		this.pnlExpired.Controls.Add(this.lAttention2);
		this.pnlExpired.Controls.Add(this.lText2);
		this.pnlExpired.Controls.Add(this.btnRenewNow);
		this.pnlExpired.Controls.Add(this.btnClose);
		this.pnlExpired.Location = new System.Drawing.Point(0, 0);
		this.pnlExpired.Name = "pnlExpired";
		this.pnlExpired.Size = new System.Drawing.Size(550, 350);
		this.pnlExpired.TabIndex = 61;
		this.pnlExpired.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashRenew_MouseMove);
		this.chkDontShowPopup.AutoSize = true;
		this.chkDontShowPopup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkDontShowPopup.BackColor = System.Drawing.Color.Transparent;
		this.chkDontShowPopup.SetLayoutMode(CustomCheckBoxWithRedAsteriks.LayoutMode.flag_2);
		this.chkDontShowPopup.Font = new System.Drawing.Font("Trebuchet MS", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.chkDontShowPopup.ForeColor = System.Drawing.Color.White;
		this.chkDontShowPopup.SetDisabledCheckedImage(ImageResources.CheckboxCheck2Disabled());
		this.chkDontShowPopup.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2Disabled());
		this.chkDontShowPopup.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkDontShowPopup.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkDontShowPopup.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkDontShowPopup.SetCheckedHoverImage(ImageResources.CheckboxCheck2hover());
		this.chkDontShowPopup.SetUncheckedHoverImage(ImageResources.CheckboxUncheck2hover());
		this.chkDontShowPopup.SetCount(-1);
		this.chkDontShowPopup.Location = new System.Drawing.Point(12, 318);
		this.chkDontShowPopup.Margin = new System.Windows.Forms.Padding(0);
		this.chkDontShowPopup.Name = "chkDontShowPopup";
		this.chkDontShowPopup.SetReadOnly(false);
		this.chkDontShowPopup.Size = new System.Drawing.Size(210, 25);
		this.chkDontShowPopup.TabIndex = 87;
		this.chkDontShowPopup.SetGroupIndex(0);
		this.chkDontShowPopup.Text = "Don\'t show this pop up again";
		this.chkDontShowPopup.SetTextColor(System.Drawing.Color.White);
		this.chkDontShowPopup.AddCheckedChanged(new System.EventHandler(this.ProcessCheckBoxClick));
		this.lbPlease.BackColor = System.Drawing.Color.Transparent;
		this.lbPlease.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		this.lbPlease.ForeColor = System.Drawing.Color.FromArgb(3, 97, 189);
		this.lbPlease.Location = new System.Drawing.Point(0, 215);
		this.lbPlease.Name = "lbPlease";
		this.lbPlease.Size = new System.Drawing.Size(550, 18);
		this.lbPlease.TabIndex = 85;
		this.lbPlease.Text = "Please renew now to keep your PC secured";
		this.lbPlease.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lbYour.BackColor = System.Drawing.Color.Transparent;
		this.lbYour.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		this.lbYour.ForeColor = System.Drawing.Color.FromArgb(3, 97, 189);
		this.lbYour.Location = new System.Drawing.Point(0, 140);
		this.lbYour.Name = "lbYour";
		this.lbYour.Size = new System.Drawing.Size(550, 18);
		this.lbYour.TabIndex = 84;
		this.lbYour.Text = "Your Label name license";
		this.lbYour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.pbLogoPnlExpired.BackColor = System.Drawing.Color.Transparent;
		this.pbLogoPnlExpired.Image = ImageResources.LogoReg();
		this.pbLogoPnlExpired.Location = new System.Drawing.Point(175, 23);
		this.pbLogoPnlExpired.Margin = new System.Windows.Forms.Padding(0);
		this.pbLogoPnlExpired.Name = "pbLogoPnlExpired";
		this.pbLogoPnlExpired.Size = new System.Drawing.Size(200, 60);
		this.pbLogoPnlExpired.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.pbLogoPnlExpired.TabIndex = 80;
		this.pbLogoPnlExpired.TabStop = false;
		this.pbLogoPnlExpired.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashRenew_MouseMove);
		this.lAttention2.BackColor = System.Drawing.Color.Transparent;
		this.lAttention2.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
		this.lAttention2.ForeColor = System.Drawing.Color.White;
		this.lAttention2.Location = new System.Drawing.Point(0, 90);
		this.lAttention2.Name = "lAttention2";
		this.lAttention2.Size = new System.Drawing.Size(550, 22);
		this.lAttention2.TabIndex = 62;
		this.lAttention2.Text = "ATTENTION!*";
		this.lAttention2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lAttention2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashRenew_MouseMove);
		this.lText2.BackColor = System.Drawing.Color.Transparent;
		this.lText2.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
		this.lText2.ForeColor = System.Drawing.Color.White;
		this.lText2.Location = new System.Drawing.Point(0, 120);
		this.lText2.Name = "lText2";
		this.lText2.Size = new System.Drawing.Size(550, 128);
		this.lText2.TabIndex = 76;
		this.lText2.Text = "Your Licence is about to expire in 5 days!*";
		this.lText2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lText2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashRenew_MouseMove);
		this.btnRenewNow.BackColor = System.Drawing.Color.Transparent;
		this.btnRenewNow.SetHoverColorsEnabled(false);
		this.btnRenewNow.Image = ImageResources.BtnMainNormal();
		this.btnRenewNow.SetDisabledImage(null);
		this.btnRenewNow.SetNormalImage(ImageResources.BtnMainNormal());
		this.btnRenewNow.SetCheckedImage(ImageResources.BtnMainPressed());
		this.btnRenewNow.SetHoverImage(ImageResources.BtnMainHover());
		this.btnRenewNow.InitialImage = ImageResources.BtnMainNormal();
		this.btnRenewNow.SetChecked(false);
		this.btnRenewNow.Location = new System.Drawing.Point(183, 275);
		this.btnRenewNow.Name = "btnRenewNow";
		this.btnRenewNow.Size = new System.Drawing.Size(185, 40);
		this.btnRenewNow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.btnRenewNow.TabIndex = 78;
		this.btnRenewNow.TabStop = false;
		this.btnRenewNow.Text = "Fix Now*";
		this.btnRenewNow.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		this.btnRenewNow.SetPressedTextColor(System.Drawing.Color.White);
		this.btnRenewNow.SetTextColor(System.Drawing.Color.White);
		this.btnRenewNow.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		this.btnRenewNow.SetTextFont(new System.Drawing.Font("Trebuchet MS", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0));
		this.btnRenewNow.SetHoverTextColor(System.Drawing.Color.White);
		this.btnRenewNow.Click += new System.EventHandler(this.btnRenewNow_Click);
		this.btnClose.AutoSize = true;
		this.btnClose.BackColor = System.Drawing.Color.Transparent;
		this.btnClose.FlatAppearance.BorderSize = 0;
		this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 64, 64);
		this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnClose.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.btnClose.ForeColor = System.Drawing.Color.White;
		this.btnClose.Image = ImageResources.Close();
		this.btnClose.Location = new System.Drawing.Point(525, 0);
		this.btnClose.Name = "btnClose";
		this.btnClose.Size = new System.Drawing.Size(25, 25);
		this.btnClose.TabIndex = 86;
		this.btnClose.TabStop = false;
		this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.btnClose.UseVisualStyleBackColor = false;
		this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.BackgroundImage = ImageResources.Reg();
		this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ClientSize = new System.Drawing.Size(550, 350);
		this.Controls.Add(this.pnlExpired);
		this.DoubleBuffered = true;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "SplashRenew";
		this.TopMost = true;
		this.Load += new System.EventHandler(this.SplashRenew_Load);
		this.Shown += new System.EventHandler(this.SplashRenew_Shown);
		this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SplashRenew_MouseMove);
		this.pnlExpired.ResumeLayout(false);
		this.pnlExpired.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.pbLogoPnlExpired)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.btnRenewNow)).EndInit();
		this.ResumeLayout(false);
	}
}
