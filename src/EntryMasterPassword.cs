/*
 * Adds a new entry record to the database held by MainWindow, or edits an existing record after
 * EditRecord has loaded one. The _changed flag picks the mode: EditRecord sets it, and btnOk_Click
 * then updates that record and moves it if its category changed; otherwise Ok adds a record under
 * Category. Each time the form becomes visible, the category dropdown is refilled from the
 * database. Ok is enabled only while a title, a user name and a matching password are present. Ok
 * and Cancel both empty the fields and close the form, which leaves it blank for its next showing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Perpetuum.Manager;
using System.Security.Cryptography;
using Setup;
using DalleTec.UI.ListView;


public sealed class EntryMasterPassword : Form
{
    /// <summary>
    /// Shared by every Generate click; its length is set to 16 before each use.
    /// </summary>
    private PasswordGenerator passwordGenerator = new PasswordGenerator();

    #region Private members
    /// <summary>
    /// True between EditRecord and the next Ok or Cancel; it makes Ok update the record with Id
    /// instead of adding one, and it decides whether Ok starts enabled when the form is shown.
    /// </summary>
    private bool _changed;
    /// <summary>
    /// Set when a category is created through the add-category popup; only btnOk_Click clears it,
    /// and only when the dropdown has no selection.
    /// </summary>
    private bool _categoryChanged;

    private IContainer components;
    private TextBox txtUserName;
    private TextBox txtURl;
    private TextBox txtTitle;
    private Label lRepeat;
    private Label lPassword;
    private Label lUserName;
    private Label lUrl;
    private Label lTitle;
    private Label lCategory;
    private Label lbHeadLine;
    private PictureBox pbLogo;
    private Label lQuality;
    private PictureBox qualityBar;
    private PictureBox btnAdd;
    private TextBox txtPassword;
    private TextBox txtRepeatPassword;
    private PictureBox btnShow;
    private PictureBox btnGenerate;
    private ErrorProvider errorProvider1;
    private CategoryCombo cbCategory;
    private GlacialList sqList;
    private ImageButton btnOk;
    private ImageButton btnCancel;
    private ToolTip toolTip1;
    private Button btnClose;

    #endregion

    #region MainWindow property
    MainWindow MainWindow { get; set; }


    #endregion

    #region Record properties
    /// <summary>
    /// Target category of the record; filled by EditRecord, SelectCategory, or the dropdown
    /// selection in btnOk_Click.
    /// </summary>
    Category Category { get; set; }

    /// <summary>
    /// The category the record had when EditRecord loaded it; Ok compares its Id with Category to
    /// decide whether MoveRecord is needed.
    /// </summary>
    Category PreviousCategory { get; set; }

    /// <summary>
    /// Record id from EditRecord, passed to UpdateRecord and MoveRecord.
    /// </summary>
    int Id { get; set; }

    #endregion

    #region Constructor
    public EntryMasterPassword(MainWindow mainWindow)
    {
        // Must run first, because every label and button used below is created there.
        InitializeComponent();

        MainWindow = mainWindow;

        btnOk.Text = Strings.WarningOkButton();
        btnCancel.Text = Strings.CancelButton();
        lCategory.Text = Strings.CategoryText();
        lTitle.Text = Strings.TitleColonText();
        lUrl.Text = Strings.UrlColonText();
        lUserName.Text = Strings.UserNameColonText();
        lPassword.Text = Strings.PasswordColonText();
        lRepeat.Text = Strings.RepeatPasswordText();
        lQuality.Text = Strings.MasterPasswordQualityLabel();
        lbHeadLine.Text = Strings.AddEntryTitle();

        var sLang = Helper.MyCultureInfo();

        // For de, fr and nl the Repeat label drops from the designer's 9.75 pt to 8.25 pt, and for
        // es to 8.75 pt; every other culture keeps 9.75 pt.
        switch (sLang)
        {
            case "de":
                lRepeat.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                break;
            case "fr":
                lRepeat.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                break;
            case "es":
                lRepeat.Font = new Font("Trebuchet MS", 8.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                break;
            case "nl":
                lRepeat.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                break;
        }


        SetColor();

    }

    #endregion

    #region Private methods
    private void SetColor()
    {
        // Overrides the fixed colours set in InitializeComponent with the current theme palette.
        lCategory.ForeColor = lTitle.ForeColor = lUrl.ForeColor = lUserName.ForeColor = lPassword.ForeColor = lRepeat.ForeColor = ThemeColors.ColorPalette.color_4;
        txtTitle.ForeColor = txtURl.ForeColor = txtUserName.ForeColor = txtPassword.ForeColor = txtRepeatPassword.ForeColor = ThemeColors.TextBoxColors.color_1;
        cbCategory.BackColor = txtTitle.BackColor = txtURl.BackColor = txtUserName.BackColor = txtPassword.BackColor = txtRepeatPassword.BackColor = ThemeColors.TextBoxColors.color_2;
    }


    private void LoadCategoryItems()
    {
        // Without a window or an open database the list keeps whatever it held before.
        if (MainWindow is null || !MainWindow.database.IsOpen) return;

        // Cleared before refilling because this runs on every showing and after the category
        // popup, so categories would otherwise repeat.
        sqList.Items.Clear();

        foreach (var category in MainWindow.database.Categories)
        {
            AddItem(sqList, category);
        }

        // The combo text is written only when nothing is selected in the list, so a pick the user
        // already made is not overwritten.
        if ((cbCategory.GetDropdownList().SelectedItems.Count == 0) && !(Category == null))
            cbCategory.Text = Category.Name;

    }

    private void AddItem(GlacialList glacialList, Category category)
    {
        var item = new GLItem();
        var subItem1 = new GLSubItem
        {
            Text = category.Name,
            Tag = category
        };
        item.ForeColor = ThemeColors.ColorPalette.color_4;
        item.SubItems.Add(subItem1);
        glacialList.Items.AddItem(item);
    }
    private void btnShow_Click(object sender, EventArgs e)
    {
        // Only txtPassword is tested, and both boxes are always switched together, so the two stay
        // in step; '\0' shows plain text.
        if (txtPassword.PasswordChar == SecretumDominum.Properties.Settings.Default.PasswordChar)
        {
            txtPassword.PasswordChar = '\0';
            txtRepeatPassword.PasswordChar = '\0';
        }
        else
        {
            txtPassword.PasswordChar = SecretumDominum.Properties.Settings.Default.PasswordChar;
            txtRepeatPassword.PasswordChar = SecretumDominum.Properties.Settings.Default.PasswordChar;
        }
    }

    private void txtRepeatPassword_Validating(object sender, CancelEventArgs e)
    {
        string errMsg = null;
        // An empty first password never counts as a mismatch, so the error is cleared here even
        // when the repeat box holds text; Ok then follows the full data check.
        if ((txtPassword.Text != (txtRepeatPassword.Text)) && (txtPassword.TextLength > 0))
        {
            errMsg = Strings.PasswordNotMatchMessage();
            btnOk.Enabled = false;
        }
        else
            btnOk.Enabled = AllDataIsValid();

        errorProvider1.SetError(txtRepeatPassword, errMsg);

    }

    private void txtRepeatPassword_TextChanged(object sender, EventArgs e)
    {
        txt_TextChanged(sender, e);
        // A fresh CancelEventArgs whose Cancel is never set, so the match check runs on every
        // keystroke and never holds focus.
        txtRepeatPassword_Validating(this, new CancelEventArgs());
    }

    private void txtPassword_TextChanged(object sender, EventArgs e)
    {
        txt_TextChanged(sender, e);

        // Example: an estimate of 40 bits falls in the 33–48 band and shows bar 3, while 70 is
        // capped to 64 and shows bar 4, the same bar as any value above 48.
        var entropyBits = QualityEstimation.EstimatePasswordBits(txtPassword.Text.ToCharArray());

        if (entropyBits >= 64)
            entropyBits = 64;

        if (entropyBits <= 16)
            qualityBar.BackgroundImage = ImageResources.QualityBar1();
        else if (entropyBits <= 32)
            qualityBar.BackgroundImage = ImageResources.QualityBar2();
        else if (entropyBits <= 48)
            qualityBar.BackgroundImage = ImageResources.QualityBar3();
        else if (entropyBits > 48)
            qualityBar.BackgroundImage = ImageResources.QualityBar4();
    }

    /// <summary>
    /// URL and category are not checked; the URL may stay empty.
    /// </summary>
    private bool AllDataIsValid()
    {
        return ((txtTitle.TextLength != 0) && 
                (txtUserName.TextLength != 0) && 
                 (txtPassword.TextLength != 0) &&
                 (txtPassword.Text == txtRepeatPassword.Text));
    }

    private void txt_TextChanged(object sender, EventArgs e)
    {
        if (sender == txtTitle)
        {
            string trimmedTitle = txtTitle.Text.Trim();
            // Only a leading space triggers the trim, so " x " becomes "x", but "My site " keeps
            // its trailing space; the caret is not restored here.
            if (txtTitle.Text.StartsWith(" "))
            {
                txtTitle.Text = trimmedTitle;
            }   
        }
        else if (sender != txtPassword && sender != txtRepeatPassword)
        {
            var txt = (TextBox)sender;
            // Every field but the title and the passwords is trimmed on each keystroke, so leading
            // or trailing spaces can never be kept in a user name; the caret is moved back to the
            // end because replacing Text resets it to the start.
            txt.Text = txt.Text.Trim();
            txt.Select(txt.Text.Length, 0);
        }

        // Ok state is recomputed after any trim, so it reflects the text as stored.
        if (AllDataIsValid())
        {
            btnOk.Enabled = true;
        } 
        else
        {
            btnOk.Enabled = false;
        }

    }

    #endregion

    private void btnGenerate_MouseHover(object sender, EventArgs e)
    {
        toolTip1.SetToolTip(btnGenerate, Strings.GenerateRandomPasswordTooltip());
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // Handles both Cancel and the close button; resetting _changed makes the next showing an
        // add unless EditRecord runs again.
        txtTitle.Text = txtURl.Text = txtUserName.Text = txtPassword.Text = txtRepeatPassword.Text = string.Empty;
        // Categories[0] requires at least one category in the database.
        cbCategory.Text = MainWindow.database.Categories[0].Name;
        lbHeadLine.Text = Strings.AddEntryTitle();
        _changed = false;
        errorProvider1.Clear();
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void sqList_Click(object sender, EventArgs e)
    {
        var parent = (GlacialList)sender;
        if (parent.SelectedItems.Count > 0)
        {
            // Relies on the list's Tag holding the CategoryCombo it drops down from.
            var combobox = (CategoryCombo)parent.Tag;
            combobox.Text = ((GLItem)parent.SelectedItems[0]).Text;
        }

    }

    private void sqList_Leave(object sender, EventArgs e)
    {
        cbCategory.CloseDropdown();
    }


    private void btnOk_Click(object sender, EventArgs e)
    {
        // A dropdown selection wins; without one, Category keeps the value set by EditRecord or
        // SelectCategory.
        if (cbCategory.GetDropdownList().SelectedItems.Count > 0)
        {
            var item = (GLItem) cbCategory.GetDropdownList().SelectedItems[0];
            Category = (Category) item.SubItems.GetSubItem(0).Tag;

        }
        else if(_categoryChanged)
        {
            _categoryChanged = false;
        }

        if (_changed)
        {
            MainWindow.database.UpdateRecord(Id, txtTitle.Text, txtUserName.Text, txtPassword.Text,
                                                   string.Empty, txtURl.Text, string.Empty);
            lbHeadLine.Text = Strings.AddEntryTitle();
            _changed = false;
            // The record is moved only when the category Id actually differs, e.g. loaded under Id
            // 3 and saved under Id 5.
            if (PreviousCategory.Id != Category.Id)
                MainWindow.database.MoveRecord(Id, Category.Id);
            PreviousCategory = null;
        }

        else
        {
            // Note the argument order differs from UpdateRecord: here the password is the fifth
            // argument, with an empty string before it.
            MainWindow.database.AddRecord(Category.Id,
                txtTitle.Text,
                txtUserName.Text,
                string.Empty,
                txtPassword.Text,
                txtURl.Text,
                string.Empty,
                "username",
                "password");
        }

        txtTitle.Text = txtURl.Text = txtUserName.Text = txtPassword.Text = txtRepeatPassword.Text = string.Empty;
        cbCategory.Text = MainWindow.database.Categories[0].Name;
        lbHeadLine.Text = Strings.AddEntryTitle();
        errorProvider1.Clear();
        DialogResult = DialogResult.OK;
        Close();
    }

    private void txtRepeatPassword_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter submits only when Ok is enabled; btnOk_Click ignores its sender and arguments, so
        // nulls are passed.
        if (e.KeyCode == Keys.Return && btnOk.Enabled)
            btnOk_Click(null, null);
    }

    private void EntryMasterPassword_VisibleChanged(object sender, EventArgs e)
    {
        if (this.Visible)
        {
            // In add mode Ok starts disabled until the fields pass AllDataIsValid; in edit mode it
            // starts enabled.
            btnOk.Enabled = _changed;
            LoadCategoryItems();
        }
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        // Hidden while the category dialog is modal; setting Visible back to true raises
        // VisibleChanged, which resets Ok to _changed and reloads the list before the explicit
        // reload below.
        Visible = false;
        var formCategory = new PopPasswordCategory(MainWindow);
        var res = formCategory.ShowDialog();

        if (res == DialogResult.OK)
        {
            var category = MainWindow.database.GetCategory(formCategory.CategoryId);

            _categoryChanged = true;
            SelectCategory(category);
        }
        Visible = true;
        LoadCategoryItems();
    }

    public int AddCategory(string categoryName, string bitmapFileName)
    {
        // Returns whatever id the database assigns to the new category.
        return MainWindow.database.AddCategory(categoryName, bitmapFileName, 0);
    }

    public void EditRecord(Record rec)
    {
        _changed = true;
        // Must run before the form is shown, so that VisibleChanged sees _changed and enables Ok.
        lbHeadLine.Text = Strings.EditEntryText();

        Id = rec.Id;

        var category = MainWindow.database.GetCategory(rec.CategoryId);
        Category = category;
        PreviousCategory = category;

        cbCategory.Text = Category.Name;
        txtTitle.Text = rec.Title;
        txtURl.Text = rec.Url;
        txtUserName.Text = rec.Login;
        txtPassword.Text = rec.Password;
        // The repeat box is filled last, so its TextChanged runs the match check with both
        // passwords present, and the quality bar updates from the password box.
        txtRepeatPassword.Text = rec.Password;

    }

    public void SelectCategory(Category category)
    {
        // A null category is ignored and the current one is kept.
        if (category == null) return;

        Category = category;
        cbCategory.Text = Category.Name;
    }

    private void btnGenerate_Click(object sender, EventArgs e)
    {
        passwordGenerator.PasswordLenght = 16;
        // The chain assigns txtPassword first and then copies the same text into the repeat box,
        // so the two always match; the result is also placed on the clipboard.
        txtRepeatPassword.Text = txtPassword.Text = passwordGenerator.GeneratePassword();
        Clipboard.Clear();
        Clipboard.SetData(DataFormats.Text, txtPassword.Text);
    }

    private void btnGenerate_MouseEnter(object sender, EventArgs e)
    {
        btnGenerate.Image = ImageResources.PopupLockPressed();
    }

    private void btnGenerate_MouseLeave(object sender, EventArgs e)
    {
        btnGenerate.Image = ImageResources.PopupLock();

    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            // components owns the error provider and the tooltip.
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out every control and wires the events; btnCancel and btnClose share
    /// btnClose_Click, and sqList is handed to cbCategory as its dropdown, the same list that
    /// LoadCategoryItems fills and btnOk_Click reads.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(EntryMasterPassword));
        var glColumn1 = new GLColumn();
        txtUserName = new TextBox();
        txtURl = new TextBox();
        txtTitle = new TextBox();
        lRepeat = new Label();
        lPassword = new Label();
        lUserName = new Label();
        lUrl = new Label();
        lTitle = new Label();
        lCategory = new Label();
        lbHeadLine = new Label();
        pbLogo = new PictureBox();
        lQuality = new Label();
        qualityBar = new PictureBox();
        btnAdd = new PictureBox();
        txtPassword = new TextBox();
        txtRepeatPassword = new TextBox();
        btnShow = new PictureBox();
        btnGenerate = new PictureBox();
        errorProvider1 = new ErrorProvider(components);
        toolTip1 = new ToolTip(components);
        btnOk = new ImageButton();
        btnCancel = new ImageButton();
        sqList = new GlacialList();
        cbCategory = new CategoryCombo();
        btnClose = new Button();
        ((ISupportInitialize)pbLogo).BeginInit();
        ((ISupportInitialize)qualityBar).BeginInit();
        ((ISupportInitialize)btnAdd).BeginInit();
        ((ISupportInitialize)btnShow).BeginInit();
        ((ISupportInitialize)btnGenerate).BeginInit();
        ((ISupportInitialize)errorProvider1).BeginInit();
        ((ISupportInitialize)btnOk).BeginInit();
        ((ISupportInitialize)btnCancel).BeginInit();
        SuspendLayout();
        // 
        // txtUserName
        // 
        txtUserName.BackColor = Color.FromArgb(73, 85, 99);
        txtUserName.BorderStyle = BorderStyle.FixedSingle;
        txtUserName.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txtUserName.Location = new Point(173, 252);
        txtUserName.MaxLength = 400;
        txtUserName.Name = "txtUserName";
        txtUserName.Size = new Size(220, 21);
        txtUserName.TabIndex = 130;
        // 
        // txtURl
        // 
        txtURl.BackColor = Color.FromArgb(73, 85, 99);
        txtURl.BorderStyle = BorderStyle.FixedSingle;
        txtURl.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txtURl.Location = new Point(173, 220);
        txtURl.MaxLength = 1000;
        txtURl.Name = "txtURl";
        txtURl.Size = new Size(220, 21);
        txtURl.TabIndex = 129;
        // 
        // txtTitle
        // 
        txtTitle.BackColor = Color.FromArgb(73, 85, 99);
        txtTitle.BorderStyle = BorderStyle.FixedSingle;
        txtTitle.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txtTitle.Location = new Point(173, 189);
        txtTitle.MaxLength = 1000;
        txtTitle.Name = "txtTitle";
        txtTitle.Size = new Size(220, 21);
        txtTitle.TabIndex = 128;
        // 
        // lRepeat
        // 
        lRepeat.AutoSize = true;
        lRepeat.BackColor = Color.Transparent;
        lRepeat.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lRepeat.ForeColor = Color.White;
        lRepeat.Location = new Point(50, 320);
        lRepeat.Name = "lRepeat";
        lRepeat.Size = new Size(53, 18);
        lRepeat.TabIndex = 126;
        lRepeat.Text = "Repeat:";
        // 
        // lPassword
        // 
        lPassword.AutoSize = true;
        lPassword.BackColor = Color.Transparent;
        lPassword.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lPassword.ForeColor = Color.White;
        lPassword.Location = new Point(50, 285);
        lPassword.Name = "lPassword";
        lPassword.Size = new Size(66, 18);
        lPassword.TabIndex = 125;
        lPassword.Text = "Password:";
        // 
        // lUserName
        // 
        lUserName.AutoSize = true;
        lUserName.BackColor = Color.Transparent;
        lUserName.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lUserName.ForeColor = Color.White;
        lUserName.Location = new Point(50, 254);
        lUserName.Name = "lUserName";
        lUserName.Size = new Size(76, 18);
        lUserName.TabIndex = 124;
        lUserName.Text = "User Name:";
        // 
        // lUrl
        // 
        lUrl.AutoSize = true;
        lUrl.BackColor = Color.Transparent;
        lUrl.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lUrl.ForeColor = Color.White;
        lUrl.Location = new Point(50, 222);
        lUrl.Name = "lUrl";
        lUrl.Size = new Size(36, 18);
        lUrl.TabIndex = 123;
        lUrl.Text = "URL:";
        // 
        // lTitle
        // 
        lTitle.AutoSize = true;
        lTitle.BackColor = Color.Transparent;
        lTitle.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lTitle.ForeColor = Color.White;
        lTitle.Location = new Point(50, 191);
        lTitle.Name = "lTitle";
        lTitle.Size = new Size(39, 18);
        lTitle.TabIndex = 122;
        lTitle.Text = "Title:";
        // 
        // lCategory
        // 
        lCategory.AutoSize = true;
        lCategory.BackColor = Color.Transparent;
        lCategory.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lCategory.ForeColor = Color.White;
        lCategory.Location = new Point(50, 158);
        lCategory.Name = "lCategory";
        lCategory.Size = new Size(65, 18);
        lCategory.TabIndex = 121;
        lCategory.Text = "Category:";
        // 
        // lbHeadLine
        // 
        lbHeadLine.BackColor = Color.Transparent;
        lbHeadLine.Font = new Font("Trebuchet MS", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        lbHeadLine.ForeColor = Color.White;
        lbHeadLine.Location = new Point(0, 79);
        lbHeadLine.Name = "lbHeadLine";
        lbHeadLine.Size = new Size(450, 27);
        lbHeadLine.TabIndex = 120;
        lbHeadLine.Text = "Add Entry";
        lbHeadLine.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // pbLogo
        // 
        pbLogo.BackColor = Color.Transparent;
        pbLogo.Image = ImageResources.LogoReg();
        pbLogo.Location = new Point(129, 9);
        pbLogo.Margin = new Padding(0);
        pbLogo.Name = "pbLogo";
        pbLogo.Size = new Size(200, 60);
        pbLogo.SizeMode = PictureBoxSizeMode.StretchImage;
        pbLogo.TabIndex = 119;
        pbLogo.TabStop = false;
        // 
        // lQuality
        // 
        lQuality.AutoSize = true;
        lQuality.BackColor = Color.Transparent;
        lQuality.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        lQuality.ForeColor = Color.White;
        lQuality.Location = new Point(50, 349);
        lQuality.Name = "lQuality";
        lQuality.Size = new Size(54, 18);
        lQuality.TabIndex = 135;
        lQuality.Text = "Quality:";
        // 
        // qualityBar
        // 
        qualityBar.BackColor = Color.Transparent;
        qualityBar.BackgroundImage = ImageResources.QualityBar1();
        qualityBar.BackgroundImageLayout = ImageLayout.Stretch;
        qualityBar.Location = new Point(172, 357);
        qualityBar.Name = "qualityBar";
        qualityBar.Size = new Size(220, 5);
        qualityBar.TabIndex = 136;
        qualityBar.TabStop = false;
        // 
        // btnAdd
        // 
        btnAdd.BackColor = Color.Transparent;
        btnAdd.Image = ImageResources.IconAdd();
        btnAdd.Location = new Point(363, 152);
        btnAdd.Margin = new Padding(0, 5, 0, 5);
        btnAdd.Name = "btnAdd";
        btnAdd.Size = new Size(31, 30);
        btnAdd.SizeMode = PictureBoxSizeMode.Zoom;
        btnAdd.TabIndex = 199;
        btnAdd.TabStop = false;
        btnAdd.Click += new EventHandler(btnAdd_Click);
        // 
        // txtPassword
        // 
        txtPassword.BackColor = Color.FromArgb(73, 85, 99);
        txtPassword.BorderStyle = BorderStyle.FixedSingle;
        txtPassword.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txtPassword.Location = new Point(172, 285);
        txtPassword.MaxLength = 100;
        txtPassword.Name = "txtPassword";
        txtPassword.Size = new Size(220, 21);
        txtPassword.TabIndex = 200;
        txtPassword.TextChanged += new EventHandler(txtPassword_TextChanged);
        // 
        // txtRepeatPassword
        // 
        txtRepeatPassword.BackColor = Color.FromArgb(73, 85, 99);
        txtRepeatPassword.BorderStyle = BorderStyle.FixedSingle;
        txtRepeatPassword.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txtRepeatPassword.Location = new Point(172, 319);
        txtRepeatPassword.MaxLength = 100;
        txtRepeatPassword.Name = "txtRepeatPassword";
        txtRepeatPassword.Size = new Size(220, 21);
        txtRepeatPassword.TabIndex = 201;
        txtRepeatPassword.TextChanged += new EventHandler(txtRepeatPassword_TextChanged);
        txtRepeatPassword.KeyDown += new KeyEventHandler(txtRepeatPassword_KeyDown);
        txtRepeatPassword.Validating += new CancelEventHandler(txtRepeatPassword_Validating);
        // 
        // btnShow
        // 
        btnShow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        btnShow.BackColor = Color.Transparent;
        btnShow.Image = ImageResources.PopupPassHide();
        btnShow.Location = new Point(382, 285);
        btnShow.Margin = new Padding(0, 5, 0, 5);
        btnShow.Name = "btnShow";
        btnShow.Size = new Size(12, 21);
        btnShow.SizeMode = PictureBoxSizeMode.Zoom;
        btnShow.TabIndex = 202;
        btnShow.TabStop = false;
        btnShow.Click += new EventHandler(btnShow_Click);
        // 
        // btnGenerate
        // 
        btnGenerate.BackColor = Color.Transparent;
        btnGenerate.Image = ImageResources.PopupLock();
        btnGenerate.Location = new Point(371, 319);
        btnGenerate.Margin = new Padding(0, 5, 0, 5);
        btnGenerate.Name = "btnGenerate";
        btnGenerate.Size = new Size(23, 21);
        btnGenerate.SizeMode = PictureBoxSizeMode.Zoom;
        btnGenerate.TabIndex = 203;
        btnGenerate.TabStop = false;
        btnGenerate.Click += new EventHandler(btnGenerate_Click);
        btnGenerate.MouseEnter += new EventHandler(btnGenerate_MouseEnter);
        btnGenerate.MouseLeave += new EventHandler(btnGenerate_MouseLeave);
        btnGenerate.MouseHover += new EventHandler(btnGenerate_MouseHover);
        // 
        // errorProvider1
        // 
        errorProvider1.ContainerControl = this;
        errorProvider1.Icon = (Icon)resources.GetObject("errorProvider.Icon");
        // 
        // btnOk
        // 
        btnOk.BackColor = Color.Transparent;
        btnOk.SetHoverColorsEnabled(false);
        btnOk.Image = ImageResources.B1Normal();
        btnOk.SetDisabledImage(ImageResources.B3Disabled());
        btnOk.SetNormalImage(ImageResources.B1Normal());
        btnOk.SetCheckedImage(ImageResources.B1Pressed());
        btnOk.SetHoverImage(ImageResources.B1Hover());
        btnOk.InitialImage = ImageResources.B1Normal();
        btnOk.SetChecked(false);
        btnOk.Location = new Point(108, 413);
        btnOk.Name = "btnOk";
        btnOk.Size = new Size(115, 30);
        btnOk.SizeMode = PictureBoxSizeMode.StretchImage;
        btnOk.TabIndex = 208;
        btnOk.TabStop = false;
        btnOk.Text = "Ok*";
        btnOk.SetTextAlignment(ContentAlignment.MiddleCenter);
        btnOk.SetPressedTextColor(Color.White);
        btnOk.SetTextColor(Color.White);
        btnOk.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        btnOk.SetTextFont(new Font("Trebuchet MS", 10F, FontStyle.Bold));
        btnOk.SetHoverTextColor(Color.White);
        btnOk.Click += new EventHandler(btnOk_Click);
        // 
        // btnCancel
        // 
        btnCancel.BackColor = Color.Transparent;
        btnCancel.SetHoverColorsEnabled(false);
        btnCancel.Image = ImageResources.B2Normal();
        btnCancel.SetDisabledImage(ImageResources.B3Disabled());
        btnCancel.SetNormalImage(ImageResources.B2Normal());
        btnCancel.SetCheckedImage(ImageResources.B2Pressed());
        btnCancel.SetHoverImage(ImageResources.B2Hover());
        btnCancel.InitialImage = ImageResources.B2Normal();
        btnCancel.SetChecked(false);
        btnCancel.Location = new Point(252, 413);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(115, 30);
        btnCancel.SizeMode = PictureBoxSizeMode.StretchImage;
        btnCancel.TabIndex = 207;
        btnCancel.TabStop = false;
        btnCancel.Text = "Cancel*";
        btnCancel.SetTextAlignment(ContentAlignment.MiddleCenter);
        btnCancel.SetPressedTextColor(Color.White);
        btnCancel.SetTextColor(Color.White);
        btnCancel.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        btnCancel.SetTextFont(new Font("Trebuchet MS", 10F, FontStyle.Bold));
        btnCancel.SetHoverTextColor(Color.White);
        btnCancel.Click += new EventHandler(btnClose_Click);
        // 
        // sqList
        // 
        sqList.AllowColumnResize = true;
        sqList.AllowMultiselect = false;
        sqList.AlternateBackground = Color.DarkGreen;
        sqList.AlternatingColors = false;
        sqList.AutoHeight = false;
        sqList.BackColor = Color.Transparent;
        sqList.BackgroundStretchToFit = true;
        sqList.BorderColor = Color.FromArgb(120, 240, 240, 240);
        sqList.BorderStyle = FlatStyle.Flat;
        sqList.BorderWidth = 1;
        sqList.CheckBoxChecked = ImageResources.CheckboxCheck2();
        sqList.CheckBoxPenOffsetHorizontal = 0;
        sqList.CheckBoxUnchecked = ImageResources.CheckboxUncheck2();
        sqList.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck2Disabled();
        sqList.CheckBoxUncheckedPen = null;
        glColumn1.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
        glColumn1.Asteriks = false;
        glColumn1.CheckBoxes = false;
        glColumn1.CheckBoxInHeader = false;
        glColumn1.Checked = false;
        glColumn1.Enabled = false;
        glColumn1.ImageAlignment = HorizontalAlignment.Left;
        glColumn1.MaxColumnWidth = 0;
        glColumn1.MinimumColumnWidth = 0;
        glColumn1.Name = "Column1";
        glColumn1.NumericSort = false;
        glColumn1.Text = "Column";
        glColumn1.TextAlignment = ContentAlignment.MiddleLeft;
        glColumn1.Width = 170;
        sqList.Columns.AddRange(new GLColumn[] { glColumn1 });
        sqList.ControlStyle = GLControlStyles.SuperFlat;
        sqList.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        sqList.ForeColor = Color.WhiteSmoke;
        sqList.FullRowSelect = true;
        sqList.GridColor = Color.FromArgb(120, 240, 240, 240);
        sqList.GridColorHorizontal = Color.LightBlue;
        sqList.GridLines = GLGridLines.gridBoth;
        sqList.GridLinesInHeader = true;
        sqList.GridLineStyle = GLGridLineStyles.gridNone;
        sqList.GridLineWidth = 1F;
        sqList.GridTypes = GLGridTypes.gridOnExists;
        sqList.HeaderContentAlignment = ContentAlignment.MiddleLeft;
        sqList.HeaderFont = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        sqList.HeaderHeight = 0;
        sqList.HeaderVisible = false;
        sqList.HeaderWordWrap = false;
        sqList.HideHorizontalScroll = false;
        sqList.HotColumnTracking = false;
        sqList.HotItemTracking = true;
        sqList.HotTrackingColor = Color.LightGray;
        sqList.HoverEvents = false;
        sqList.HoverTime = 1;
        sqList.ImageColumnAccending = null;
        sqList.ImageColumnDescending = null;
        sqList.ImageList = null;
        sqList.ItemHeight = 24;
        sqList.ItemWordWrap = false;
        sqList.ListStates = ListStates.stateNone;
        sqList.Location = new Point(329, 449);
        sqList.MinimalnaSirinaKolone = 0;
        sqList.Name = "sqList";
        sqList.RadioButton = false;
        sqList.RadioChecked = null;
        sqList.RadioUnchecked = null;
        sqList.RadioUncheckedDisabled = null;
        sqList.Selectable = true;
        sqList.SelectedTextColor = Color.White;
        sqList.SelectionColor = Color.SlateGray;
        sqList.ShowBorder = true;
        sqList.ShowFocusRect = false;
        sqList.Size = new Size(210, 117);
        sqList.SortType = SortTypes.InsertionSort;
        sqList.SuperFlatClickedColor = Color.FromArgb(80, 240, 240, 240);
        sqList.SuperFlatHeaderColor = Color.FromArgb(40, 240, 240, 240);
        sqList.TabIndex = 206;
        sqList.Click += new EventHandler(sqList_Click);
        sqList.Leave += new EventHandler(sqList_Leave);
        // 
        // cbCategory
        // 
        cbCategory.BackColor = Color.FromArgb(106, 116, 128);
        cbCategory.ForeColor = Color.White;
        cbCategory.SetDropdownList(sqList);
        cbCategory.Location = new Point(173, 154);
        cbCategory.Margin = new Padding(4);
        cbCategory.Name = "cbCategory";
        cbCategory.Size = new Size(184, 26);
        cbCategory.TabIndex = 204;
        // 
        // btnClose
        // 
        btnClose.AutoSize = true;
        btnClose.BackColor = Color.Transparent;
        btnClose.FlatAppearance.BorderSize = 0;
        btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
        btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 64, 64);
        btnClose.FlatStyle = FlatStyle.Flat;
        btnClose.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        btnClose.ForeColor = Color.White;
        btnClose.Image = ImageResources.Close();
        btnClose.Location = new Point(424, 0);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(25, 25);
        btnClose.TabIndex = 209;
        btnClose.TabStop = false;
        btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
        btnClose.UseVisualStyleBackColor = false;
        btnClose.Click += new EventHandler(btnClose_Click);
        // 
        // EntryMasterPassword
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = Color.FromArgb(73, 85, 99);
        BackgroundImage = ImageResources.PopupEntry();
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new Size(450, 500);
        Controls.Add(btnClose);
        Controls.Add(btnOk);
        Controls.Add(btnCancel);
        Controls.Add(sqList);
        Controls.Add(cbCategory);
        Controls.Add(btnGenerate);
        Controls.Add(btnShow);
        Controls.Add(txtRepeatPassword);
        Controls.Add(txtPassword);
        Controls.Add(btnAdd);
        Controls.Add(qualityBar);
        Controls.Add(lQuality);
        Controls.Add(txtUserName);
        Controls.Add(txtURl);
        Controls.Add(txtTitle);
        Controls.Add(lRepeat);
        Controls.Add(lPassword);
        Controls.Add(lUserName);
        Controls.Add(lUrl);
        Controls.Add(lTitle);
        Controls.Add(lCategory);
        Controls.Add(lbHeadLine);
        Controls.Add(pbLogo);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "EntryMasterPassword";
        ShowIcon = false;
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.CenterParent;
        Text = "AddEntry";
        VisibleChanged += new EventHandler(EntryMasterPassword_VisibleChanged);
        ((ISupportInitialize)pbLogo).EndInit();
        ((ISupportInitialize)qualityBar).EndInit();
        ((ISupportInitialize)btnAdd).EndInit();
        ((ISupportInitialize)btnShow).EndInit();
        ((ISupportInitialize)btnGenerate).EndInit();
        ((ISupportInitialize)errorProvider1).EndInit();
        ((ISupportInitialize)btnOk).EndInit();
        ((ISupportInitialize)btnCancel).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

}
