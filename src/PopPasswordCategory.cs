/*
 * A modal dialog for adding a category: it collects a name and tooltip notes. OK is enabled only
 * while the name is non-blank and the owner's database has no category by that name. On confirm it
 * adds the category, stores the returned id in CategoryId and sets DialogResult to OK. Cancel, the
 * close button and Escape close it without adding.
 */
using Setup;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Util;

public sealed class PopPasswordCategory : Form
{
	/// <summary>
	/// Set only by btnOk_Click, so it stays 0 when the dialog is cancelled.
	/// </summary>
	public int CategoryId;

	private MainWindow mainWindow;

	private IContainer components;

	private PictureBox pbLogo;

	private Button btnClose;

	private Label lbHeadLine;

	private Label lbName;

	private Label lbNotesTooltip;

	private TextBox txtName;

	private TextBox txtCatTooltip;

	private ImageButton btnOk;

	private ImageButton btnCancel;

	public PopPasswordCategory(MainWindow owner)
	{
		InitializeComponent();
		// Without an owner, the texts, colors, position and OK state keep their designer values,
		// and mainWindow stays null.
		if (owner == null)
		{
			return;
		}
		// OK stays disabled until txtName_TextChanged accepts a name.
		btnOk.Enabled = false;
		Owner = (mainWindow = owner);
		StartPosition = FormStartPosition.CenterParent;
		Window.CenterParentLoc(owner, this);
		LoadTexts();
		switch (Helper.MyCultureInfo())
		{
		case "es":
			lbNotesTooltip.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			break;
		}
		ApplyColors();
	}

	private void ApplyColors()
	{
		txtName.BackColor = (txtCatTooltip.BackColor = ThemeColors.TextBoxColors.Background);
	}

	private void LoadTexts()
	{
		lbHeadLine.Text = Strings.AddCategoryTitle();
		lbNotesTooltip.Text = Strings.CategoryNotesTooltip();
		lbName.Text = Strings.NameText() + ":";
		btnCancel.Text = Strings.CancelButton();
		btnOk.Text = Strings.WarningOkButton();
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		CategoryId = mainWindow.database.AddCategory(txtName.Text, txtCatTooltip.Text, 0);
		DialogResult = DialogResult.OK;
		Close();
	}

	private void txtName_TextChanged(object sender, EventArgs e)
	{
		// A name of only spaces fails the whitespace check, and a name HasCategory reports keeps
		// OK disabled.
		if (txtName.TextLength > 0 && !string.IsNullOrWhiteSpace(txtName.Text) && !mainWindow.database.HasCategory(txtName.Text))
		{
			btnOk.Enabled = true;
		}
		else
		{
			btnOk.Enabled = false;
		}
	}

	private void txtName_KeyDown(object sender, KeyEventArgs e)
	{
		// Enter submits only when OK is enabled, so it passes the same name check as a click.
		if (e.KeyCode == Keys.Return && btnOk.Enabled)
		{
			btnOk_Click(null, null);
		}
		if (e.KeyCode == Keys.Escape)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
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
		pbLogo = new System.Windows.Forms.PictureBox();
		btnClose = new System.Windows.Forms.Button();
		lbHeadLine = new System.Windows.Forms.Label();
		lbName = new System.Windows.Forms.Label();
		lbNotesTooltip = new System.Windows.Forms.Label();
		txtName = new System.Windows.Forms.TextBox();
		txtCatTooltip = new System.Windows.Forms.TextBox();
		btnOk = new ImageButton();
		btnCancel = new ImageButton();
		((System.ComponentModel.ISupportInitialize)(pbLogo)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(btnOk)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(btnCancel)).BeginInit();
		SuspendLayout();
		pbLogo.BackColor = System.Drawing.Color.Transparent;
		pbLogo.Image = ImageResources.LogoReg();
		pbLogo.Location = new System.Drawing.Point(123, 7);
		pbLogo.Margin = new System.Windows.Forms.Padding(0);
		pbLogo.Name = "pbLogo";
		pbLogo.Size = new System.Drawing.Size(200, 60);
		pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		pbLogo.TabIndex = 120;
		pbLogo.TabStop = false;
		btnClose.AutoSize = true;
		btnClose.BackColor = System.Drawing.Color.Transparent;
		btnClose.FlatAppearance.BorderSize = 0;
		btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 64, 64);
		btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		btnClose.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		btnClose.ForeColor = System.Drawing.Color.White;
		btnClose.Image = ImageResources.Close();
		btnClose.Location = new System.Drawing.Point(424, 0);
		btnClose.Name = "btnClose";
		btnClose.Size = new System.Drawing.Size(25, 25);
		btnClose.TabIndex = 121;
		btnClose.TabStop = false;
		btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		btnClose.UseVisualStyleBackColor = false;
		btnClose.Click += new System.EventHandler(btnCancel_Click);
		lbHeadLine.BackColor = System.Drawing.Color.Transparent;
		lbHeadLine.Font = new System.Drawing.Font("Trebuchet MS", 20f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, 0);
		lbHeadLine.ForeColor = System.Drawing.Color.White;
		lbHeadLine.Location = new System.Drawing.Point(0, 78);
		lbHeadLine.Name = "lbHeadLine";
		lbHeadLine.Size = new System.Drawing.Size(450, 26);
		lbHeadLine.TabIndex = 122;
		lbHeadLine.Text = "Add Category*";
		lbHeadLine.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		lbName.AutoSize = true;
		lbName.BackColor = System.Drawing.Color.Transparent;
		lbName.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lbName.ForeColor = System.Drawing.Color.White;
		lbName.Location = new System.Drawing.Point(32, 146);
		lbName.Name = "lbName";
		lbName.Size = new System.Drawing.Size(51, 18);
		lbName.TabIndex = 123;
		lbName.Text = "Name*:";
		lbNotesTooltip.BackColor = System.Drawing.Color.Transparent;
		lbNotesTooltip.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		lbNotesTooltip.ForeColor = System.Drawing.Color.White;
		lbNotesTooltip.Location = new System.Drawing.Point(32, 180);
		lbNotesTooltip.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
		lbNotesTooltip.Name = "lbNotesTooltip";
		lbNotesTooltip.Size = new System.Drawing.Size(417, 18);
		lbNotesTooltip.TabIndex = 124;
		lbNotesTooltip.Text = "Notes shown in category tooltip*:";
		lbNotesTooltip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		txtName.BackColor = System.Drawing.Color.FromArgb(73, 85, 99);
		txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		txtName.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		txtName.ForeColor = System.Drawing.Color.White;
		txtName.Location = new System.Drawing.Point(102, 146);
		txtName.MaxLength = 40;
		txtName.Name = "txtName";
		txtName.Size = new System.Drawing.Size(309, 21);
		txtName.TabIndex = 205;
		txtName.TextChanged += new System.EventHandler(txtName_TextChanged);
		txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(txtName_KeyDown);
		txtCatTooltip.BackColor = System.Drawing.Color.FromArgb(73, 85, 99);
		txtCatTooltip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		txtCatTooltip.Font = new System.Drawing.Font("Trebuchet MS", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		txtCatTooltip.ForeColor = System.Drawing.Color.White;
		txtCatTooltip.Location = new System.Drawing.Point(35, 201);
		txtCatTooltip.MaxLength = 1000;
		txtCatTooltip.Multiline = true;
		txtCatTooltip.Name = "txtCatTooltip";
		txtCatTooltip.Size = new System.Drawing.Size(376, 54);
		txtCatTooltip.TabIndex = 206;
		btnOk.BackColor = System.Drawing.Color.Transparent;
		btnOk.SetHoverColorsEnabled(false);
		btnOk.Image = ImageResources.B1Normal();
		btnOk.SetDisabledImage(ImageResources.B3Disabled());
		btnOk.SetNormalImage(ImageResources.B1Normal());
		btnOk.SetCheckedImage(ImageResources.B1Pressed());
		btnOk.SetHoverImage(ImageResources.B1Hover());
		btnOk.InitialImage = ImageResources.B1Normal();
		btnOk.SetChecked(false);
		btnOk.Location = new System.Drawing.Point(102, 266);
		btnOk.Name = "btnOk";
		btnOk.Size = new System.Drawing.Size(115, 30);
		btnOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		btnOk.TabIndex = 209;
		btnOk.TabStop = false;
		btnOk.Text = "Ok*";
		btnOk.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		btnOk.SetPressedTextColor(System.Drawing.Color.White);
		btnOk.SetTextColor(System.Drawing.Color.White);
		btnOk.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		btnOk.SetTextFont(new System.Drawing.Font("Trebuchet MS", 10f, System.Drawing.FontStyle.Bold));
		btnOk.SetHoverTextColor(System.Drawing.Color.White);
		btnOk.Click += new System.EventHandler(btnOk_Click);
		btnCancel.BackColor = System.Drawing.Color.Transparent;
		btnCancel.SetHoverColorsEnabled(false);
		btnCancel.Image = ImageResources.B2Normal();
		btnCancel.SetDisabledImage(ImageResources.B3Disabled());
		btnCancel.SetNormalImage(ImageResources.B2Normal());
		btnCancel.SetCheckedImage(ImageResources.B2Pressed());
		btnCancel.SetHoverImage(ImageResources.B2Hover());
		btnCancel.InitialImage = ImageResources.B2Normal();
		btnCancel.SetChecked(false);
		btnCancel.Location = new System.Drawing.Point(239, 266);
		btnCancel.Name = "btnCancel";
		btnCancel.Size = new System.Drawing.Size(115, 30);
		btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		btnCancel.TabIndex = 210;
		btnCancel.TabStop = false;
		btnCancel.Text = "Cancel*";
		btnCancel.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		btnCancel.SetPressedTextColor(System.Drawing.Color.White);
		btnCancel.SetTextColor(System.Drawing.Color.White);
		btnCancel.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		btnCancel.SetTextFont(new System.Drawing.Font("Trebuchet MS", 10f, System.Drawing.FontStyle.Bold));
		btnCancel.SetHoverTextColor(System.Drawing.Color.White);
		btnCancel.Click += new System.EventHandler(btnCancel_Click);
		AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		BackgroundImage = ImageResources.PopupPasswordMaster();
		BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		ClientSize = new System.Drawing.Size(450, 320);
		Controls.Add(btnCancel);
		Controls.Add(btnOk);
		Controls.Add(txtCatTooltip);
		Controls.Add(txtName);
		Controls.Add(lbNotesTooltip);
		Controls.Add(lbName);
		Controls.Add(lbHeadLine);
		Controls.Add(btnClose);
		Controls.Add(pbLogo);
		DoubleBuffered = true;
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "PopPasswordCategory";
		ShowIcon = false;
		ShowInTaskbar = false;
		SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "PopPasswordCategory";
		((System.ComponentModel.ISupportInitialize)(pbLogo)).EndInit();
		((System.ComponentModel.ISupportInitialize)(btnOk)).EndInit();
		((System.ComponentModel.ISupportInitialize)(btnCancel)).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
