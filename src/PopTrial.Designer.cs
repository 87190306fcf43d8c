using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class PopTrial : Form
{
    private IContainer components;
    private Label lbHeadLine;
    private Button btnClose;
    private TransparentFlowPanel transparentFlowPanel5;
    private TransparentFlowPanel transparentFlowPanel1;
    private PictureBox pbCheck;
    private Label lbDesc1;
    private TransparentFlowPanel transparentFlowPanel2;
    private PictureBox pictureBox1;
    private Label lbDesc2;
    private TransparentFlowPanel transparentFlowPanel3;
    private PictureBox pictureBox2;
    private Label lbDesc3;
    private TransparentFlowPanel transparentFlowPanel4;
    private PictureBox pictureBox3;
    private Label lbDesc4;
    private TransparentFlowPanel transparentFlowPanel6;
    private PictureBox pictureBox4;
    private Label lbDesc5;
    private ImageButton btnAction;
    private ImageButton btnUpgradeNow;
    private Label lUpgradeWillAllow;
    private Label lbDescription;
    private TransparentTableLayout transparentTableLayoutPanel1;
    private TransparentTableLayout transparentTableLayoutPanel2;
    private TransparentTableLayout transparentTableLayoutPanel3;
    private TransparentTableLayout transparentTableLayoutPanel4;

    public PopTrial( MainWindow mainWindow, string actionText, string description, TrialNoticeKind noticeKind )
    {
        InitializeComponent();
        if ( mainWindow == null )
            return;
        this.StartPosition = FormStartPosition.CenterParent;
        Util.Window.CenterParentLoc( mainWindow, this );
        this.SetTexts( actionText, description, noticeKind );
        string myCultureInfo = Setup.Helper.MyCultureInfo();
        if ( myCultureInfo == "ru" )
            this.lbDesc1.Font = this.lbDesc2.Font = this.lbDesc3.Font = this.lbDesc4.Font = this.lbDesc5.Font = new Font( "Trebuchet MS", 9f );
        this.ApplyTheme();
    }

    private void SetTexts( string actionText, string description, TrialNoticeKind noticeKind )
    {
        this.lbDescription.Text = description;
        this.btnAction.Text = actionText;
        this.lbHeadLine.Text = Strings.TrialVersionNotice();
        this.lUpgradeWillAllow.Text = Strings.UpgradeLicenseText();
        this.btnUpgradeNow.Text = Strings.UpgradeNowButton();
        this.SetFirstDescription( noticeKind );
        this.lbDesc2.Text = Strings.MaintainDigitalExposureText();
        this.lbDesc3.Text = Strings.AutoCleanText();
        this.lbDesc4.Text = Strings.ReceiveFreeUpdatesText();
        this.lbDesc5.Text = Strings.DisguiseOnlineActivityText();
    }

    private void SetFirstDescription( TrialNoticeKind noticeKind )
    {
        switch ( noticeKind )
        {
            case TrialNoticeKind.ProtectLoginCredentials:
                this.lbDesc1.Text = Strings.ProtectLoginCredentialsText();
                break;
            case TrialNoticeKind.DeleteProfiles:
                this.lbDesc1.Text = Strings.DeleteProfilesOffer();
                break;
            case TrialNoticeKind.AutoDeleteBrowsingActivity:
                this.lbDesc1.Text = Strings.AutoDeleteBrowsingActivityOffer();
                break;
            case TrialNoticeKind.ChatRecords:
                this.lbDesc1.Text = Strings.ChatRecordsOffer();
                break;
            case TrialNoticeKind.DeleteTrackingCookies:
                this.lbDesc1.Text = Strings.DeleteTrackingCookiesOffer();
                break;
            case TrialNoticeKind.DeleteActivityTrace:
                this.lbDesc1.Text = Strings.DeleteActivityTraceOffer();
                this.transparentFlowPanel5.Location = new Point( this.transparentFlowPanel5.Location.X + 20, this.transparentFlowPanel5.Location.Y );
                break;
        }
    }

    private void ApplyTheme()
    {
        this.lbHeadLine.ForeColor = ThemeColors.color_0;
    }

    private void btnClose_Click( object sender, EventArgs e )
    {
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    private void btnAction_Click( object sender, EventArgs e )
    {
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    private void btnUpgradeNow_Click( object sender, EventArgs e )
    {
        this.DialogResult = DialogResult.Ignore;
        this.Close();
    }

    protected override void Dispose( bool disposing )
    {
        if ( disposing && this.components != null )
            this.components.Dispose();
        base.Dispose( disposing );
    }

    private void InitializeComponent()
    {
        this.lbHeadLine = new Label();
        this.btnClose = new Button();
        this.lUpgradeWillAllow = new Label();
        this.lbDescription = new Label();
        this.btnUpgradeNow = new ImageButton();
        this.btnAction = new ImageButton();
        this.transparentFlowPanel5 = new TransparentFlowPanel();
        this.transparentFlowPanel1 = new TransparentFlowPanel();
        this.pbCheck = new PictureBox();
        this.lbDesc1 = new Label();
        this.transparentFlowPanel2 = new TransparentFlowPanel();
        this.pictureBox1 = new PictureBox();
        this.lbDesc2 = new Label();
        this.transparentFlowPanel3 = new TransparentFlowPanel();
        this.pictureBox2 = new PictureBox();
        this.lbDesc3 = new Label();
        this.transparentFlowPanel4 = new TransparentFlowPanel();
        this.pictureBox3 = new PictureBox();
        this.lbDesc4 = new Label();
        this.transparentFlowPanel6 = new TransparentFlowPanel();
        this.pictureBox4 = new PictureBox();
        this.lbDesc5 = new Label();
        this.transparentTableLayoutPanel1 = new TransparentTableLayout();
        this.transparentTableLayoutPanel2 = new TransparentTableLayout();
        this.transparentTableLayoutPanel3 = new TransparentTableLayout();
        this.transparentTableLayoutPanel4 = new TransparentTableLayout();
        ( (ISupportInitialize)this.btnUpgradeNow ).BeginInit();
        ( (ISupportInitialize)this.btnAction ).BeginInit();
        this.transparentFlowPanel5.SuspendLayout();
        this.transparentFlowPanel1.SuspendLayout();
        ( (ISupportInitialize)this.pbCheck ).BeginInit();
        this.transparentFlowPanel2.SuspendLayout();
        ( (ISupportInitialize)this.pictureBox1 ).BeginInit();
        this.transparentFlowPanel3.SuspendLayout();
        ( (ISupportInitialize)this.pictureBox2 ).BeginInit();
        this.transparentFlowPanel4.SuspendLayout();
        ( (ISupportInitialize)this.pictureBox3 ).BeginInit();
        this.transparentFlowPanel6.SuspendLayout();
        ( (ISupportInitialize)this.pictureBox4 ).BeginInit();
        this.transparentTableLayoutPanel1.SuspendLayout();
        this.transparentTableLayoutPanel2.SuspendLayout();
        this.transparentTableLayoutPanel3.SuspendLayout();
        this.transparentTableLayoutPanel4.SuspendLayout();
        this.SuspendLayout();
        this.lbHeadLine.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        this.lbHeadLine.AutoSize = true;
        this.lbHeadLine.BackColor = Color.Transparent;
        this.lbHeadLine.Font = new Font( "Trebuchet MS", 15f, FontStyle.Bold, GraphicsUnit.Pixel, (byte)0 );
        this.lbHeadLine.ForeColor = Color.White;
        this.lbHeadLine.Location = new Point( 23, 0 );
        this.lbHeadLine.Name = "lbHeadLine";
        this.lbHeadLine.Size = new Size( 380, 20 );
        this.lbHeadLine.TabIndex = 90;
        this.lbHeadLine.Text = "YOU ARE USING A TRIAL VERSION";
        this.lbHeadLine.TextAlign = ContentAlignment.MiddleCenter;
        this.btnClose.AutoSize = true;
        this.btnClose.BackColor = Color.Transparent;
        this.btnClose.FlatAppearance.BorderSize = 0;
        this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
        this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb( 255, 64, 64 );
        this.btnClose.FlatStyle = FlatStyle.Flat;
        this.btnClose.Font = new Font( "Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
        this.btnClose.ForeColor = Color.White;
        this.btnClose.Image = ImageResources.Close();
        this.btnClose.Location = new Point( 424, 0 );
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new Size( 25, 25 );
        this.btnClose.TabIndex = 215;
        this.btnClose.TabStop = false;
        this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.btnClose.UseVisualStyleBackColor = false;
        this.btnClose.Click += new EventHandler( this.btnClose_Click );
        this.lUpgradeWillAllow.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        this.lUpgradeWillAllow.AutoEllipsis = true;
        this.lUpgradeWillAllow.AutoSize = true;
        this.lUpgradeWillAllow.BackColor = Color.Transparent;
        this.lUpgradeWillAllow.Font = new Font( "Trebuchet MS", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)0 );
        this.lUpgradeWillAllow.ForeColor = Color.White;
        this.lUpgradeWillAllow.Location = new Point( 23, 11 );
        this.lUpgradeWillAllow.Name = "lUpgradeWillAllow";
        this.lUpgradeWillAllow.Size = new Size( 379, 44 );
        this.lUpgradeWillAllow.TabIndex = 219;
        this.lUpgradeWillAllow.Text = "Upgrading your licence releases all premium features and future updates";
        this.lUpgradeWillAllow.TextAlign = ContentAlignment.MiddleCenter;
        this.lbDescription.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        this.lbDescription.AutoSize = true;
        this.lbDescription.BackColor = Color.Transparent;
        this.lbDescription.Font = new Font( "Trebuchet MS", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0 );
        this.lbDescription.ForeColor = Color.White;
        this.lbDescription.Location = new Point( 23, 13 );
        this.lbDescription.Name = "lbDescription";
        this.lbDescription.Size = new Size( 380, 54 );
        this.lbDescription.TabIndex = 220;
        this.lbDescription.Text = "The trial version protect your login credentials for X days only, after which your usernames and passwords will not be protected and can be exposed.";
        this.lbDescription.TextAlign = ContentAlignment.MiddleCenter;
        this.btnUpgradeNow.BackColor = Color.Transparent;
        this.btnUpgradeNow.SetHoverColorsEnabled( false );
        this.btnUpgradeNow.Image = ImageResources.B2Normal();
        this.btnUpgradeNow.SetDisabledImage( null );
        this.btnUpgradeNow.SetNormalImage( ImageResources.B2Normal() );
        this.btnUpgradeNow.SetCheckedImage( ImageResources.B2Pressed() );
        this.btnUpgradeNow.SetHoverImage( ImageResources.B2Hover() );
        this.btnUpgradeNow.SetChecked( false );
        this.btnUpgradeNow.Location = new Point( 234, 433 );
        this.btnUpgradeNow.Name = "btnUpgradeNow";
        this.btnUpgradeNow.Size = new Size( 130, 40 );
        this.btnUpgradeNow.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnUpgradeNow.TabIndex = 218;
        this.btnUpgradeNow.TabStop = false;
        this.btnUpgradeNow.Text = "UpgradeNow*";
        this.btnUpgradeNow.SetTextAlignment( ContentAlignment.MiddleCenter );
        this.btnUpgradeNow.SetPressedTextColor( Color.White );
        this.btnUpgradeNow.SetTextColor( Color.White );
        this.btnUpgradeNow.SetDisabledTextColor( Color.FromArgb( 80, 255, 255, 255 ) );
        this.btnUpgradeNow.SetTextFont( new Font( "Trebuchet MS", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0 ) );
        this.btnUpgradeNow.SetHoverTextColor( Color.White );
        this.btnUpgradeNow.Click += new EventHandler( this.btnUpgradeNow_Click );
        this.btnAction.BackColor = Color.Transparent;
        this.btnAction.SetHoverColorsEnabled( false );
        this.btnAction.Image = ImageResources.B9Normal();
        this.btnAction.SetDisabledImage( null );
        this.btnAction.SetNormalImage( ImageResources.B9Normal() );
        this.btnAction.SetCheckedImage( ImageResources.B9Pressed() );
        this.btnAction.SetHoverImage( ImageResources.B9Hover() );
        this.btnAction.SetChecked( false );
        this.btnAction.Location = new Point( 87, 433 );
        this.btnAction.Name = "btnAction";
        this.btnAction.Size = new Size( 130, 40 );
        this.btnAction.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnAction.TabIndex = 217;
        this.btnAction.TabStop = false;
        this.btnAction.Text = "UpgradeNow*";
        this.btnAction.SetTextAlignment( ContentAlignment.MiddleCenter );
        this.btnAction.SetPressedTextColor( Color.White );
        this.btnAction.SetTextColor( Color.White );
        this.btnAction.SetDisabledTextColor( Color.FromArgb( 80, 255, 255, 255 ) );
        this.btnAction.SetTextFont( new Font( "Trebuchet MS", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0 ) );
        this.btnAction.SetHoverTextColor( Color.White );
        this.btnAction.Click += new EventHandler( this.btnAction_Click );
        this.transparentFlowPanel5.Anchor = AnchorStyles.Top;
        this.transparentFlowPanel5.AutoSize = true;
        this.transparentFlowPanel5.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.transparentFlowPanel5.BackColor = Color.Transparent;
        this.transparentFlowPanel5.Controls.Add( this.transparentFlowPanel1 );
        this.transparentFlowPanel5.Controls.Add( this.transparentFlowPanel2 );
        this.transparentFlowPanel5.Controls.Add( this.transparentFlowPanel3 );
        this.transparentFlowPanel5.Controls.Add( this.transparentFlowPanel4 );
        this.transparentFlowPanel5.Controls.Add( this.transparentFlowPanel6 );
        this.transparentFlowPanel5.FlowDirection = FlowDirection.TopDown;
        this.transparentFlowPanel5.ForeColor = Color.Transparent;
        this.transparentFlowPanel5.Location = new Point( 95, 0 );
        this.transparentFlowPanel5.Margin = new Padding( 0 );
        this.transparentFlowPanel5.Name = "transparentFlowPanel5";
        this.transparentFlowPanel5.Size = new Size( 258, 135 );
        this.transparentFlowPanel5.TabIndex = 216;
        this.transparentFlowPanel1.Anchor = AnchorStyles.Left;
        this.transparentFlowPanel1.AutoSize = true;
        this.transparentFlowPanel1.Controls.Add( this.pbCheck );
        this.transparentFlowPanel1.Controls.Add( this.lbDesc1 );
        this.transparentFlowPanel1.Location = new Point( 3, 3 );
        this.transparentFlowPanel1.Name = "transparentFlowPanel1";
        this.transparentFlowPanel1.Size = new Size( 252, 21 );
        this.transparentFlowPanel1.TabIndex = 66;
        this.pbCheck.BackColor = Color.Transparent;
        this.pbCheck.Image = ImageResources.Check();
        this.pbCheck.Location = new Point( 3, 3 );
        this.pbCheck.Name = "pbCheck";
        this.pbCheck.Size = new Size( 15, 15 );
        this.pbCheck.TabIndex = 34;
        this.pbCheck.TabStop = false;
        this.lbDesc1.AutoSize = true;
        this.lbDesc1.BackColor = Color.Transparent;
        this.lbDesc1.Font = new Font( "Trebuchet MS", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
        this.lbDesc1.ForeColor = Color.White;
        this.lbDesc1.ImageAlign = ContentAlignment.MiddleLeft;
        this.lbDesc1.Location = new Point( 21, 0 );
        this.lbDesc1.Margin = new Padding( 0 );
        this.lbDesc1.Name = "lbDesc1";
        this.lbDesc1.Size = new Size( 231, 18 );
        this.lbDesc1.TabIndex = 20;
        this.lbDesc1.Text = "Maintain a minimal digital exposure";
        this.lbDesc1.TextAlign = ContentAlignment.MiddleLeft;
        this.transparentFlowPanel2.Anchor = AnchorStyles.Left;
        this.transparentFlowPanel2.AutoSize = true;
        this.transparentFlowPanel2.Controls.Add( this.pictureBox1 );
        this.transparentFlowPanel2.Controls.Add( this.lbDesc2 );
        this.transparentFlowPanel2.Location = new Point( 3, 30 );
        this.transparentFlowPanel2.Name = "transparentFlowPanel2";
        this.transparentFlowPanel2.Size = new Size( 252, 21 );
        this.transparentFlowPanel2.TabIndex = 67;
        this.pictureBox1.BackColor = Color.Transparent;
        this.pictureBox1.Image = ImageResources.Check();
        this.pictureBox1.Location = new Point( 3, 3 );
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new Size( 15, 15 );
        this.pictureBox1.TabIndex = 34;
        this.pictureBox1.TabStop = false;
        this.lbDesc2.Anchor = AnchorStyles.Left;
        this.lbDesc2.AutoSize = true;
        this.lbDesc2.BackColor = Color.Transparent;
        this.lbDesc2.Font = new Font( "Trebuchet MS", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
        this.lbDesc2.ForeColor = Color.White;
        this.lbDesc2.ImageAlign = ContentAlignment.MiddleLeft;
        this.lbDesc2.Location = new Point( 21, 1 );
        this.lbDesc2.Margin = new Padding( 0 );
        this.lbDesc2.Name = "lbDesc2";
        this.lbDesc2.Size = new Size( 231, 18 );
        this.lbDesc2.TabIndex = 20;
        this.lbDesc2.Text = "Maintain a minimal digital exposure";
        this.lbDesc2.TextAlign = ContentAlignment.MiddleLeft;
        this.transparentFlowPanel3.Anchor = AnchorStyles.Left;
        this.transparentFlowPanel3.AutoSize = true;
        this.transparentFlowPanel3.Controls.Add( this.pictureBox2 );
        this.transparentFlowPanel3.Controls.Add( this.lbDesc3 );
        this.transparentFlowPanel3.Location = new Point( 3, 57 );
        this.transparentFlowPanel3.Name = "transparentFlowPanel3";
        this.transparentFlowPanel3.Size = new Size( 252, 21 );
        this.transparentFlowPanel3.TabIndex = 68;
        this.pictureBox2.BackColor = Color.Transparent;
        this.pictureBox2.Image = ImageResources.Check();
        this.pictureBox2.Location = new Point( 3, 3 );
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new Size( 15, 15 );
        this.pictureBox2.TabIndex = 34;
        this.pictureBox2.TabStop = false;
        this.lbDesc3.AutoSize = true;
        this.lbDesc3.BackColor = Color.Transparent;
        this.lbDesc3.Font = new Font( "Trebuchet MS", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
        this.lbDesc3.ForeColor = Color.White;
        this.lbDesc3.ImageAlign = ContentAlignment.MiddleLeft;
        this.lbDesc3.Location = new Point( 21, 0 );
        this.lbDesc3.Margin = new Padding( 0 );
        this.lbDesc3.Name = "lbDesc3";
        this.lbDesc3.Size = new Size( 231, 18 );
        this.lbDesc3.TabIndex = 20;
        this.lbDesc3.Text = "Maintain a minimal digital exposure";
        this.lbDesc3.TextAlign = ContentAlignment.MiddleLeft;
        this.transparentFlowPanel4.Anchor = AnchorStyles.Left;
        this.transparentFlowPanel4.AutoSize = true;
        this.transparentFlowPanel4.Controls.Add( this.pictureBox3 );
        this.transparentFlowPanel4.Controls.Add( this.lbDesc4 );
        this.transparentFlowPanel4.Location = new Point( 3, 84 );
        this.transparentFlowPanel4.Name = "transparentFlowPanel4";
        this.transparentFlowPanel4.Size = new Size( 252, 21 );
        this.transparentFlowPanel4.TabIndex = 69;
        this.pictureBox3.BackColor = Color.Transparent;
        this.pictureBox3.Image = ImageResources.Check();
        this.pictureBox3.Location = new Point( 3, 3 );
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new Size( 15, 15 );
        this.pictureBox3.TabIndex = 34;
        this.pictureBox3.TabStop = false;
        this.lbDesc4.AutoSize = true;
        this.lbDesc4.BackColor = Color.Transparent;
        this.lbDesc4.Font = new Font( "Trebuchet MS", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
        this.lbDesc4.ForeColor = Color.White;
        this.lbDesc4.ImageAlign = ContentAlignment.MiddleLeft;
        this.lbDesc4.Location = new Point( 21, 0 );
        this.lbDesc4.Margin = new Padding( 0 );
        this.lbDesc4.Name = "lbDesc4";
        this.lbDesc4.Size = new Size( 231, 18 );
        this.lbDesc4.TabIndex = 20;
        this.lbDesc4.Text = "Maintain a minimal digital exposure";
        this.lbDesc4.TextAlign = ContentAlignment.MiddleLeft;
        this.transparentFlowPanel6.Anchor = AnchorStyles.Left;
        this.transparentFlowPanel6.AutoSize = true;
        this.transparentFlowPanel6.Controls.Add( this.pictureBox4 );
        this.transparentFlowPanel6.Controls.Add( this.lbDesc5 );
        this.transparentFlowPanel6.Location = new Point( 3, 111 );
        this.transparentFlowPanel6.Name = "transparentFlowPanel6";
        this.transparentFlowPanel6.Size = new Size( 252, 21 );
        this.transparentFlowPanel6.TabIndex = 70;
        this.pictureBox4.BackColor = Color.Transparent;
        this.pictureBox4.Image = ImageResources.Check();
        this.pictureBox4.Location = new Point( 3, 3 );
        this.pictureBox4.Name = "pictureBox4";
        this.pictureBox4.Size = new Size( 15, 15 );
        this.pictureBox4.TabIndex = 34;
        this.pictureBox4.TabStop = false;
        this.lbDesc5.AutoSize = true;
        this.lbDesc5.BackColor = Color.Transparent;
        this.lbDesc5.Font = new Font( "Trebuchet MS", 10f, FontStyle.Regular, GraphicsUnit.Point, (byte)0 );
        this.lbDesc5.ForeColor = Color.White;
        this.lbDesc5.ImageAlign = ContentAlignment.MiddleLeft;
        this.lbDesc5.Location = new Point( 21, 0 );
        this.lbDesc5.Margin = new Padding( 0 );
        this.lbDesc5.Name = "lbDesc5";
        this.lbDesc5.Size = new Size( 231, 18 );
        this.lbDesc5.TabIndex = 20;
        this.lbDesc5.Text = "Maintain a minimal digital exposure";
        this.lbDesc5.TextAlign = ContentAlignment.MiddleLeft;
        this.transparentTableLayoutPanel1.BackColor = Color.Transparent;
        this.transparentTableLayoutPanel1.ColumnCount = 3;
        this.transparentTableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 20f ) );
        this.transparentTableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100f ) );
        this.transparentTableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 20f ) );
        this.transparentTableLayoutPanel1.Controls.Add( this.lbHeadLine, 1, 0 );
        this.transparentTableLayoutPanel1.Location = new Point( 12, 51 );
        this.transparentTableLayoutPanel1.Margin = new Padding( 0 );
        this.transparentTableLayoutPanel1.Name = "transparentTableLayoutPanel1";
        this.transparentTableLayoutPanel1.RowCount = 1;
        this.transparentTableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 100f ) );
        this.transparentTableLayoutPanel1.Size = new Size( 426, 20 );
        this.transparentTableLayoutPanel1.TabIndex = 221;
        this.transparentTableLayoutPanel2.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        this.transparentTableLayoutPanel2.BackColor = Color.Transparent;
        this.transparentTableLayoutPanel2.ColumnCount = 3;
        this.transparentTableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 15f ) );
        this.transparentTableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100f ) );
        this.transparentTableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 15f ) );
        this.transparentTableLayoutPanel2.Controls.Add( this.transparentFlowPanel5, 1, 0 );
        this.transparentTableLayoutPanel2.Location = new Point( 1, 264 );
        this.transparentTableLayoutPanel2.Margin = new Padding( 0 );
        this.transparentTableLayoutPanel2.Name = "transparentTableLayoutPanel2";
        this.transparentTableLayoutPanel2.RowCount = 1;
        this.transparentTableLayoutPanel2.RowStyles.Add( new RowStyle( SizeType.Percent, 100f ) );
        this.transparentTableLayoutPanel2.Size = new Size( 448, 166 );
        this.transparentTableLayoutPanel2.TabIndex = 222;
        this.transparentTableLayoutPanel3.BackColor = Color.Transparent;
        this.transparentTableLayoutPanel3.ColumnCount = 3;
        this.transparentTableLayoutPanel3.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 20f ) );
        this.transparentTableLayoutPanel3.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100f ) );
        this.transparentTableLayoutPanel3.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 20f ) );
        this.transparentTableLayoutPanel3.Controls.Add( this.lbDescription, 1, 0 );
        this.transparentTableLayoutPanel3.ForeColor = Color.Transparent;
        this.transparentTableLayoutPanel3.Location = new Point( 12, 115 );
        this.transparentTableLayoutPanel3.Name = "transparentTableLayoutPanel3";
        this.transparentTableLayoutPanel3.RowCount = 1;
        this.transparentTableLayoutPanel3.RowStyles.Add( new RowStyle( SizeType.Percent, 100f ) );
        this.transparentTableLayoutPanel3.RowStyles.Add( new RowStyle( SizeType.Absolute, 81f ) );
        this.transparentTableLayoutPanel3.Size = new Size( 426, 81 );
        this.transparentTableLayoutPanel3.TabIndex = 223;
        this.transparentTableLayoutPanel4.BackColor = Color.Transparent;
        this.transparentTableLayoutPanel4.ColumnCount = 3;
        this.transparentTableLayoutPanel4.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 20f ) );
        this.transparentTableLayoutPanel4.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100f ) );
        this.transparentTableLayoutPanel4.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 20f ) );
        this.transparentTableLayoutPanel4.Controls.Add( this.lUpgradeWillAllow, 1, 0 );
        this.transparentTableLayoutPanel4.Location = new Point( 13, 197 );
        this.transparentTableLayoutPanel4.Name = "transparentTableLayoutPanel4";
        this.transparentTableLayoutPanel4.RowCount = 1;
        this.transparentTableLayoutPanel4.RowStyles.Add( new RowStyle( SizeType.Percent, 100f ) );
        this.transparentTableLayoutPanel4.Size = new Size( 425, 66 );
        this.transparentTableLayoutPanel4.TabIndex = 224;
        this.AutoScaleDimensions = new SizeF( 96f, 96f );
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.FromArgb( 73, 85, 99 );
        this.BackgroundImage = ImageResources.Popup6();
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.ClientSize = new Size( 450, 500 );
        this.Controls.Add( this.transparentTableLayoutPanel4 );
        this.Controls.Add( this.transparentTableLayoutPanel3 );
        this.Controls.Add( this.transparentTableLayoutPanel2 );
        this.Controls.Add( this.transparentTableLayoutPanel1 );
        this.Controls.Add( this.btnUpgradeNow );
        this.Controls.Add( this.btnAction );
        this.Controls.Add( this.btnClose );
        this.DoubleBuffered = true;
        this.FormBorderStyle = FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "PopTrial";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = SizeGripStyle.Hide;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "PopNotice";
        ( (ISupportInitialize)this.btnUpgradeNow ).EndInit();
        ( (ISupportInitialize)this.btnAction ).EndInit();
        this.transparentFlowPanel5.ResumeLayout( false );
        this.transparentFlowPanel5.PerformLayout();
        this.transparentFlowPanel1.ResumeLayout( false );
        this.transparentFlowPanel1.PerformLayout();
        ( (ISupportInitialize)this.pbCheck ).EndInit();
        this.transparentFlowPanel2.ResumeLayout( false );
        this.transparentFlowPanel2.PerformLayout();
        ( (ISupportInitialize)this.pictureBox1 ).EndInit();
        this.transparentFlowPanel3.ResumeLayout( false );
        this.transparentFlowPanel3.PerformLayout();
        ( (ISupportInitialize)this.pictureBox2 ).EndInit();
        this.transparentFlowPanel4.ResumeLayout( false );
        this.transparentFlowPanel4.PerformLayout();
        ( (ISupportInitialize)this.pictureBox3 ).EndInit();
        this.transparentFlowPanel6.ResumeLayout( false );
        this.transparentFlowPanel6.PerformLayout();
        ( (ISupportInitialize)this.pictureBox4 ).EndInit();
        this.transparentTableLayoutPanel1.ResumeLayout( false );
        this.transparentTableLayoutPanel1.PerformLayout();
        this.transparentTableLayoutPanel2.ResumeLayout( false );
        this.transparentTableLayoutPanel2.PerformLayout();
        this.transparentTableLayoutPanel3.ResumeLayout( false );
        this.transparentTableLayoutPanel3.PerformLayout();
        this.transparentTableLayoutPanel4.ResumeLayout( false );
        this.transparentTableLayoutPanel4.PerformLayout();
        this.ResumeLayout( false );
        this.PerformLayout();
    }
}
