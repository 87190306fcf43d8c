/*
 * Builds the trial-version closing screen: a 900×600 control that shows how many items the privacy
 * engine found, lists upgrade benefits and offers quit, upgrade and review actions. The host must
 * call SetMainWindow and SetParentForm before LoadScreen or any click, since both are read without
 * null checks. LoadScreen fills every label from Strings, then centers the two auto-sized headers
 * horizontally. Each button sets the parent form's DialogResult (Retry for quit, No for upgrade,
 * Cancel for review), and the caller acts on it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Html;
using Setup;
using Util;

public sealed class ScreenClosing : UserControl, IScreenHost {
    private IContainer components;
    private PictureBox pictureBox1;
    private ImageButton btnQuit;
    private ImageButton btnUpgradeNow;
    private TransparentTableLayout tpTitle;
    private HtmlLabel htmlTitle;
    private Label lThreatsCount;
    private Label lThreats;
    private PictureBox pbWhiteLine;
    private Label lComment;
    private Label lUpgradeWillAllow;
    private Label lAward;
    private TransparentTableLayout transparentTableLayoutPanel3;
    private TransparentFlowPanel transparentFlowPanel2;
    private TransparentFlowPanel transparentFlowPanel3;
    private PictureBox pbCheck;
    private Label lItem1;
    private TransparentFlowPanel transparentFlowPanel4;
    private PictureBox pictureBox5;
    private Label lItem2;
    private TransparentFlowPanel transparentFlowPanel5;
    private PictureBox pictureBox4;
    private Label lItem3;
    private TransparentFlowPanel fpItem4;
    private PictureBox pictureBox3;
    private Label lItem4;
    private HtmlLabel htmlPleaseNote;
    public Label btnReview;
    private PictureBox pictureBox2;
    private MainWindow mainWindow;
    private Form parentForm;

    public ScreenClosing() {
        InitializeComponent();
        // The designer turns AutoScroll on. Switching it off and AutoSize on lets the label size
        // itself to its text, which the centering in LoadScreen relies on.
        htmlPleaseNote.AutoScroll = false;
        htmlPleaseNote.AutoSize = true;

        // The title gets the same settings, so the auto-sized tpTitle takes the title's rendered
        // width before LoadScreen centers it.
        htmlTitle.AutoScroll = false;
        htmlTitle.AutoSize = true;
        lThreatsCount.ForeColor = ThemeColors.color_13;
    }

    public MainWindow GetMainWindow() {
        return mainWindow;
    }

    public void SetMainWindow(MainWindow value) {
        mainWindow = value;
    }

    public Form GetParentForm() {
        return parentForm;
    }

    public void SetParentForm(Form value) {
        parentForm = value;
    }

    protected override CreateParams CreateParams {
        get {
            CreateParams cp = base.CreateParams;
            // Adds WS_EX_COMPOSITED, so the control and its children are painted together
            // off-screen, which keeps the transparent overlays from flickering.
            cp.ExStyle |= 0x02000000;
            return cp;
        }
    }

    public void LoadScreen() {
        htmlTitle.Text = Strings.HtmlWaitText();
        htmlPleaseNote.Text = string.Format(Strings.HtmlPleaseNoteText(), LabelSetup.LabelName);
        lComment.Text = Strings.TrialVersionLimitedText();
        lUpgradeWillAllow.Text = Strings.UpgradeYourLicenseText();
        lItem1.Text = Strings.MaintainDigitalExposureText();
        lItem2.Text = Strings.AutoCleanText();
        lItem3.Text = Strings.DisguiseOnlineActivityText();
        lItem4.Text = Strings.ReceiveFreeUpdatesText();
        btnQuit.Text = Strings.QuitButton();
        btnQuit.SetTextColor(ThemeColors.ButtonColors.color_2);
        btnUpgradeNow.Text = Strings.UpgradeNowButton();
        btnUpgradeNow.SetTextColor(ThemeColors.ButtonColors.color_2);

        // Counts items across all scanners of the main window's privacy engine; if SetMainWindow
        // has not been called, GetMainWindow returns null and this throws.
        int totalItemCountFixed = GetMainWindow().GetPrivacyEngine().GetTotalItemCount(GetMainWindow().GetPrivacyEngine().AllScanners);
        lThreats.Text = Strings.BeforeCleanThreats();
        lThreatsCount.Text = Convert.ToString(totalItemCountFixed);

        lAward.Text = string.Format(Strings.AwardText(), LabelSetup.LabelName);
        btnReview.Text = Strings.ReviewDeleteButton();
        // Centers by the width after the new text is laid out: with a control 900 wide and a label
        // 356 wide, x = (900 - 356) / 2 = 272. The Y position stays as designed.
        htmlPleaseNote.Location = new Point((Width - htmlPleaseNote.Width) / 2, htmlPleaseNote.Location.Y);
        tpTitle.Location = new Point((Width - tpTitle.Width) / 2, tpTitle.Location.Y);
    }

    private void btnQuit_Click(object sender, EventArgs e) {
        // Quit returns Retry to the code that showed the parent form; on a modal form, setting
        // DialogResult also closes it.
        GetParentForm().DialogResult = DialogResult.Retry;
    }

    private void btnUpgradeNow_Click(object sender, EventArgs e) {
        try {
            // The finally restores the cursor even if opening the link throws; in that case
            // DialogResult No is never set.
            Cursor = Cursors.WaitCursor;
            Reviver.OpenReviverUrl(ReviverType.Upgrade, GetMainWindow().GetLabelSettings().Buylink, false);
        }
        finally {
            Cursor = Cursors.Default;
        }
        GetParentForm().DialogResult = DialogResult.No;
    }

    private void btnReview_Click(object sender, EventArgs e) {
        // Switches the main window to the scan-and-clean screen before the dialog closes with
        // Cancel.
        GetMainWindow().NavigateTo(AppScreen.ScanClean);
        GetParentForm().DialogResult = DialogResult.Cancel;
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the fixed layout; LoadScreen replaces the texts assigned here.
    /// </summary>
    private void InitializeComponent() {
        pictureBox1 = new PictureBox();
        pbWhiteLine = new PictureBox();
        lComment = new Label();
        lUpgradeWillAllow = new Label();
        lThreatsCount = new Label();
        lAward = new Label();
        btnReview = new Label();
        htmlPleaseNote = new HtmlLabel();
        transparentTableLayoutPanel3 = new TransparentTableLayout();
        transparentFlowPanel2 = new TransparentFlowPanel();
        transparentFlowPanel3 = new TransparentFlowPanel();
        pbCheck = new PictureBox();
        lItem1 = new Label();
        transparentFlowPanel4 = new TransparentFlowPanel();
        pictureBox5 = new PictureBox();
        lItem2 = new Label();
        transparentFlowPanel5 = new TransparentFlowPanel();
        pictureBox4 = new PictureBox();
        lItem3 = new Label();
        fpItem4 = new TransparentFlowPanel();
        pictureBox3 = new PictureBox();
        lItem4 = new Label();
        lThreats = new Label();
        tpTitle = new TransparentTableLayout();
        htmlTitle = new HtmlLabel();
        btnQuit = new ImageButton();
        btnUpgradeNow = new ImageButton();
        pictureBox2 = new PictureBox();

        ((ISupportInitialize)pictureBox1).BeginInit();
        ((ISupportInitialize)pbWhiteLine).BeginInit();
        transparentTableLayoutPanel3.SuspendLayout();
        transparentFlowPanel2.SuspendLayout();
        transparentFlowPanel3.SuspendLayout();
        ((ISupportInitialize)pbCheck).BeginInit();
        transparentFlowPanel4.SuspendLayout();
        ((ISupportInitialize)pictureBox5).BeginInit();
        transparentFlowPanel5.SuspendLayout();
        ((ISupportInitialize)pictureBox4).BeginInit();
        fpItem4.SuspendLayout();
        ((ISupportInitialize)pictureBox3).BeginInit();
        tpTitle.SuspendLayout();
        ((ISupportInitialize)btnQuit).BeginInit();
        ((ISupportInitialize)btnUpgradeNow).BeginInit();
        ((ISupportInitialize)pictureBox2).BeginInit();
        SuspendLayout();

        pictureBox1.BackColor = Color.Transparent;
        pictureBox1.Image = ImageResources.MoneyBack();
        pictureBox1.Location = new Point(762, 398);
        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new Size(110, 110);
        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBox1.TabIndex = 27;
        pictureBox1.TabStop = false;

        pbWhiteLine.Image = ImageResources.Popupwhiteline();
        pbWhiteLine.Location = new Point(350, 351);
        pbWhiteLine.Name = "pbWhiteLine";
        pbWhiteLine.Size = new Size(201, 1);
        pbWhiteLine.SizeMode = PictureBoxSizeMode.StretchImage;
        pbWhiteLine.TabIndex = 41;
        pbWhiteLine.TabStop = false;

        lComment.BackColor = Color.Transparent;
        lComment.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Italic, GraphicsUnit.Point, 0);
        lComment.ForeColor = Color.White;
        lComment.Location = new Point(49, 138);
        lComment.Name = "lComment";
        lComment.Size = new Size(804, 22);
        lComment.TabIndex = 47;
        lComment.Text = "(The trial version is features limited and does not protect your privacy at all times!)";
        lComment.TextAlign = ContentAlignment.MiddleCenter;

        lUpgradeWillAllow.BackColor = Color.Transparent;
        lUpgradeWillAllow.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lUpgradeWillAllow.ForeColor = Color.White;
        lUpgradeWillAllow.Location = new Point(43, 309);
        lUpgradeWillAllow.Name = "lUpgradeWillAllow";
        lUpgradeWillAllow.Size = new Size(814, 40);
        lUpgradeWillAllow.TabIndex = 48;
        lUpgradeWillAllow.Text = "Upgrading your licence to the premium version will allow you to:*";
        lUpgradeWillAllow.TextAlign = ContentAlignment.MiddleCenter;

        lThreatsCount.BackColor = Color.Transparent;
        lThreatsCount.Font = new Font("Trebuchet MS", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lThreatsCount.ForeColor = Color.FromArgb(255, 117, 117);
        lThreatsCount.Location = new Point(408, 245);
        lThreatsCount.Name = "lThreatsCount";
        lThreatsCount.Size = new Size(82, 23);
        lThreatsCount.TabIndex = 23;
        lThreatsCount.Text = "12345*";
        lThreatsCount.TextAlign = ContentAlignment.MiddleCenter;

        lAward.BackColor = Color.Transparent;
        lAward.Font = new Font("Trebuchet MS", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lAward.ForeColor = Color.White;
        lAward.Location = new Point(152, 542);
        lAward.Name = "lAward";
        lAward.Size = new Size(596, 40);
        lAward.TabIndex = 50;
        lAward.Text = "{0} is your ultimate privacy maintenance software!";
        lAward.TextAlign = ContentAlignment.MiddleCenter;

        btnReview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        btnReview.BackColor = Color.Transparent;
        btnReview.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
        btnReview.ForeColor = Color.White;
        btnReview.Location = new Point(348, 520);
        btnReview.Margin = new Padding(0);
        btnReview.Name = "btnReview";
        btnReview.Size = new Size(203, 27);
        btnReview.TabIndex = 136;
        btnReview.Text = "Review && delete*";
        btnReview.TextAlign = ContentAlignment.MiddleCenter;
        btnReview.Click += btnReview_Click;

        htmlPleaseNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        htmlPleaseNote.AutoScroll = true;
        htmlPleaseNote.AutoScrollMinSize = new Size(356, 29);
        htmlPleaseNote.BackColor = Color.Transparent;
        htmlPleaseNote.Location = new Point(272, 106);
        htmlPleaseNote.Name = "htmlPleaseNote";
        htmlPleaseNote.Size = new Size(356, 29);
        htmlPleaseNote.TabIndex = 52;
        htmlPleaseNote.Text = "<b><font color=\"#ffffff\" face=\"Trebuchet MS, sans-serif\" size=\"3\" style=\"font-size: 12pt\">Please note you are using <font color=\"#ff6666\">{0} Trial Version!</font></font><b/>";

        transparentTableLayoutPanel3.ColumnCount = 1;
        transparentTableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        transparentTableLayoutPanel3.Controls.Add(transparentFlowPanel2, 0, 0);
        transparentTableLayoutPanel3.Location = new Point(46, 354);
        transparentTableLayoutPanel3.Name = "transparentTableLayoutPanel3";
        transparentTableLayoutPanel3.RowCount = 1;
        transparentTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        transparentTableLayoutPanel3.Size = new Size(814, 121);
        transparentTableLayoutPanel3.TabIndex = 51;

        transparentFlowPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        transparentFlowPanel2.AutoSize = true;
        transparentFlowPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        transparentFlowPanel2.Controls.Add(transparentFlowPanel3);
        transparentFlowPanel2.Controls.Add(transparentFlowPanel4);
        transparentFlowPanel2.Controls.Add(transparentFlowPanel5);
        transparentFlowPanel2.Controls.Add(fpItem4);
        transparentFlowPanel2.FlowDirection = FlowDirection.TopDown;
        transparentFlowPanel2.Location = new Point(278, 0);
        transparentFlowPanel2.Margin = new Padding(0);
        transparentFlowPanel2.Name = "transparentFlowPanel2";
        transparentFlowPanel2.Size = new Size(258, 121);
        transparentFlowPanel2.TabIndex = 41;

        transparentFlowPanel3.AutoSize = true;
        transparentFlowPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        transparentFlowPanel3.BackColor = Color.Transparent;
        transparentFlowPanel3.Controls.Add(pbCheck);
        transparentFlowPanel3.Controls.Add(lItem1);
        transparentFlowPanel3.Location = new Point(3, 0);
        transparentFlowPanel3.Margin = new Padding(3, 0, 3, 3);
        transparentFlowPanel3.Name = "transparentFlowPanel3";
        transparentFlowPanel3.Size = new Size(252, 21);
        transparentFlowPanel3.TabIndex = 33;

        pbCheck.BackColor = Color.Transparent;
        pbCheck.Image = ImageResources.Check();
        pbCheck.Location = new Point(3, 3);
        pbCheck.Name = "pbCheck";
        pbCheck.Size = new Size(15, 15);
        pbCheck.TabIndex = 34;
        pbCheck.TabStop = false;

        lItem1.AutoSize = true;
        lItem1.BackColor = Color.Transparent;
        lItem1.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lItem1.ForeColor = Color.White;
        lItem1.ImageAlign = ContentAlignment.MiddleLeft;
        lItem1.Location = new Point(21, 0);
        lItem1.Margin = new Padding(0);
        lItem1.Name = "lItem1";
        lItem1.Size = new Size(231, 18);
        lItem1.TabIndex = 20;
        lItem1.Text = "Maintain a minimal digital exposure";
        lItem1.TextAlign = ContentAlignment.MiddleLeft;

        transparentFlowPanel4.AutoSize = true;
        transparentFlowPanel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        transparentFlowPanel4.BackColor = Color.Transparent;
        transparentFlowPanel4.Controls.Add(pictureBox5);
        transparentFlowPanel4.Controls.Add(lItem2);
        transparentFlowPanel4.Location = new Point(3, 27);
        transparentFlowPanel4.Name = "transparentFlowPanel4";
        transparentFlowPanel4.Size = new Size(252, 21);
        transparentFlowPanel4.TabIndex = 35;

        pictureBox5.BackColor = Color.Transparent;
        pictureBox5.Image = ImageResources.Check();
        pictureBox5.Location = new Point(3, 3);
        pictureBox5.Name = "pictureBox5";
        pictureBox5.Size = new Size(15, 15);
        pictureBox5.TabIndex = 34;
        pictureBox5.TabStop = false;

        lItem2.AutoSize = true;
        lItem2.BackColor = Color.Transparent;
        lItem2.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lItem2.ForeColor = Color.White;
        lItem2.ImageAlign = ContentAlignment.MiddleLeft;
        lItem2.Location = new Point(21, 0);
        lItem2.Margin = new Padding(0);
        lItem2.Name = "lItem2";
        lItem2.Size = new Size(231, 18);
        lItem2.TabIndex = 20;
        lItem2.Text = "Maintain a minimal digital exposure";
        lItem2.TextAlign = ContentAlignment.MiddleLeft;

        transparentFlowPanel5.AutoSize = true;
        transparentFlowPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        transparentFlowPanel5.BackColor = Color.Transparent;
        transparentFlowPanel5.Controls.Add(pictureBox4);
        transparentFlowPanel5.Controls.Add(lItem3);
        transparentFlowPanel5.Location = new Point(3, 54);
        transparentFlowPanel5.Name = "transparentFlowPanel5";
        transparentFlowPanel5.Size = new Size(252, 21);
        transparentFlowPanel5.TabIndex = 35;

        pictureBox4.BackColor = Color.Transparent;
        pictureBox4.Image = ImageResources.Check();
        pictureBox4.Location = new Point(3, 3);
        pictureBox4.Name = "pictureBox4";
        pictureBox4.Size = new Size(15, 15);
        pictureBox4.TabIndex = 34;
        pictureBox4.TabStop = false;

        lItem3.AutoSize = true;
        lItem3.BackColor = Color.Transparent;
        lItem3.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lItem3.ForeColor = Color.White;
        lItem3.ImageAlign = ContentAlignment.MiddleLeft;
        lItem3.Location = new Point(21, 0);
        lItem3.Margin = new Padding(0);
        lItem3.Name = "lItem3";
        lItem3.Size = new Size(231, 18);
        lItem3.TabIndex = 20;
        lItem3.Text = "Maintain a minimal digital exposure";
        lItem3.TextAlign = ContentAlignment.MiddleLeft;

        fpItem4.AutoSize = true;
        fpItem4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        fpItem4.BackColor = Color.Transparent;
        fpItem4.Controls.Add(pictureBox3);
        fpItem4.Controls.Add(lItem4);
        fpItem4.Location = new Point(3, 81);
        fpItem4.Name = "fpItem4";
        fpItem4.Size = new Size(252, 21);
        fpItem4.TabIndex = 35;

        pictureBox3.BackColor = Color.Transparent;
        pictureBox3.Image = ImageResources.Check();
        pictureBox3.Location = new Point(3, 3);
        pictureBox3.Name = "pictureBox3";
        pictureBox3.Size = new Size(15, 15);
        pictureBox3.TabIndex = 34;
        pictureBox3.TabStop = false;

        lItem4.AutoSize = true;
        lItem4.BackColor = Color.Transparent;
        lItem4.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lItem4.ForeColor = Color.White;
        lItem4.ImageAlign = ContentAlignment.MiddleLeft;
        lItem4.Location = new Point(21, 0);
        lItem4.Margin = new Padding(0);
        lItem4.Name = "lItem4";
        lItem4.Size = new Size(231, 18);
        lItem4.TabIndex = 20;
        lItem4.Text = "Maintain a minimal digital exposure";
        lItem4.TextAlign = ContentAlignment.MiddleLeft;

        lThreats.BackColor = Color.Transparent;
        lThreats.Font = new Font("Trebuchet MS", 12.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        lThreats.ForeColor = Color.White;
        lThreats.Location = new Point(0, 286);
        lThreats.Name = "lThreats";
        lThreats.Size = new Size(900, 23);
        lThreats.TabIndex = 23;
        lThreats.Text = "Threats*";
        lThreats.TextAlign = ContentAlignment.MiddleCenter;

        tpTitle.AutoSize = true;
        tpTitle.BackColor = Color.Transparent;
        tpTitle.BackgroundImage = ImageResources.PopupLine2();
        tpTitle.BackgroundImageLayout = ImageLayout.Stretch;
        tpTitle.ColumnCount = 1;
        tpTitle.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tpTitle.Controls.Add(htmlTitle, 0, 0);
        tpTitle.Location = new Point(198, 31);
        tpTitle.Name = "tpTitle";
        tpTitle.RowCount = 1;
        tpTitle.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
        tpTitle.Size = new Size(504, 41);
        tpTitle.TabIndex = 30;

        htmlTitle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        htmlTitle.AutoScroll = true;
        htmlTitle.AutoScrollMinSize = new Size(10, 0);
        htmlTitle.BackColor = Color.Transparent;
        htmlTitle.BackgroundImageLayout = ImageLayout.None;
        htmlTitle.Font = new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        htmlTitle.Location = new Point(247, 3);
        htmlTitle.Name = "htmlTitle";
        htmlTitle.Size = new Size(10, 0);
        htmlTitle.TabIndex = 28;

        btnQuit.BackColor = Color.Transparent;
        btnQuit.SetHoverColorsEnabled(false);
        btnQuit.Image = ImageResources.B10Normal();
        btnQuit.SetDisabledImage(ImageResources.B3Disabled());
        btnQuit.SetNormalImage(ImageResources.B10Normal());
        btnQuit.SetCheckedImage(ImageResources.B10Pressed());
        btnQuit.SetHoverImage(ImageResources.B10Hover());
        btnQuit.SetChecked(false);
        btnQuit.Location = new Point(311, 477);
        btnQuit.Name = "btnQuit";
        btnQuit.Size = new Size(130, 40);
        btnQuit.SizeMode = PictureBoxSizeMode.StretchImage;
        btnQuit.TabIndex = 24;
        btnQuit.TabStop = false;
        btnQuit.Text = "Quit*";
        btnQuit.SetTextAlignment(ContentAlignment.MiddleCenter);
        btnQuit.SetPressedTextColor(Color.White);
        btnQuit.SetTextColor(Color.White);
        btnQuit.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        btnQuit.SetTextFont(new Font("Trebuchet MS", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0));
        btnQuit.SetHoverTextColor(Color.White);
        btnQuit.Click += btnQuit_Click;

        btnUpgradeNow.BackColor = Color.Transparent;
        btnUpgradeNow.SetHoverColorsEnabled(false);
        btnUpgradeNow.Image = ImageResources.B9Normal();
        btnUpgradeNow.SetDisabledImage(null);
        btnUpgradeNow.SetNormalImage(ImageResources.B9Normal());
        btnUpgradeNow.SetCheckedImage(ImageResources.B9Pressed());
        btnUpgradeNow.SetHoverImage(ImageResources.B9Hover());
        btnUpgradeNow.SetChecked(false);
        btnUpgradeNow.Location = new Point(460, 477);
        btnUpgradeNow.Name = "btnUpgradeNow";
        btnUpgradeNow.Size = new Size(130, 40);
        btnUpgradeNow.SizeMode = PictureBoxSizeMode.StretchImage;
        btnUpgradeNow.TabIndex = 25;
        btnUpgradeNow.TabStop = false;
        btnUpgradeNow.Text = "UpgradeNow*";
        btnUpgradeNow.SetTextAlignment(ContentAlignment.MiddleCenter);
        btnUpgradeNow.SetPressedTextColor(Color.White);
        btnUpgradeNow.SetTextColor(Color.White);
        btnUpgradeNow.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        btnUpgradeNow.SetTextFont(new Font("Trebuchet MS", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0));
        btnUpgradeNow.SetHoverTextColor(Color.White);
        btnUpgradeNow.Click += btnUpgradeNow_Click;

        pictureBox2.Image = ImageResources.BarExit();
        pictureBox2.Location = new Point(365, 183);
        pictureBox2.Name = "pictureBox2";
        pictureBox2.Size = new Size(170, 85);
        pictureBox2.TabIndex = 137;
        pictureBox2.TabStop = false;

        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = Color.Transparent;
        BackgroundImage = ImageResources.Overlay();
        Controls.Add(lThreats);
        Controls.Add(lThreatsCount);
        Controls.Add(btnReview);
        Controls.Add(htmlPleaseNote);
        Controls.Add(lComment);
        Controls.Add(pictureBox1);
        Controls.Add(transparentTableLayoutPanel3);
        Controls.Add(lAward);
        Controls.Add(lUpgradeWillAllow);
        Controls.Add(pbWhiteLine);
        Controls.Add(tpTitle);
        Controls.Add(btnQuit);
        Controls.Add(btnUpgradeNow);
        Controls.Add(pictureBox2);
        DoubleBuffered = true;
        Name = "ScreenClosing";
        Size = new Size(900, 600);

        ((ISupportInitialize)pictureBox1).EndInit();
        ((ISupportInitialize)pbWhiteLine).EndInit();
        transparentTableLayoutPanel3.ResumeLayout(false);
        transparentTableLayoutPanel3.PerformLayout();
        transparentFlowPanel2.ResumeLayout(false);
        transparentFlowPanel2.PerformLayout();
        transparentFlowPanel3.ResumeLayout(false);
        transparentFlowPanel3.PerformLayout();
        ((ISupportInitialize)pbCheck).EndInit();
        transparentFlowPanel4.ResumeLayout(false);
        transparentFlowPanel4.PerformLayout();
        ((ISupportInitialize)pictureBox5).EndInit();
        transparentFlowPanel5.ResumeLayout(false);
        transparentFlowPanel5.PerformLayout();
        ((ISupportInitialize)pictureBox4).EndInit();
        fpItem4.ResumeLayout(false);
        fpItem4.PerformLayout();
        ((ISupportInitialize)pictureBox3).EndInit();
        tpTitle.ResumeLayout(false);
        tpTitle.PerformLayout();
        ((ISupportInitialize)btnQuit).EndInit();
        ((ISupportInitialize)btnUpgradeNow).EndInit();
        ((ISupportInitialize)pictureBox2).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
