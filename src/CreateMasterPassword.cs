/*
 * Runs a borderless dialog that collects a master password and its repeat, an optional email and
 * its repeat, and a security question with an answer, and keeps the Create button enabled only
 * while the entered values pass validation. Text changes flow through OnFieldChanged, which trims
 * non-password input, checks the email through ValidateEmail and finally sets Create from
 * IsPasswordAccepted. The shared flags passwordValid and emailValid are written by the validators
 * and read by the enable checks, so their values depend on which handler ran last. ValidateEmail
 * must run before btnCreate_Click reads mailAddress. Create closes with OK only when the answer
 * and repeat-email checks succeed, and Cancel clears every field before closing.
 */
using Perpetuum;
using Perpetuum.Manager;
using Setup;
using SecretumDominum.Properties;
using DalleTec.UI.ListView;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

public sealed class CreateMasterPassword : Form
{
    /// <summary>
    /// Created in the constructor and shared by both hover handlers, which set their tooltip text
    /// only when the pointer rests on a control.
    /// </summary>
    private ToolTip toolTip;
    /// <summary>
    /// Starts false, so PasswordsMatchAndEmailValid and CanCreateWithAnswer return false until
    /// OnFieldChanged has stored a successful ValidateEmail result.
    /// </summary>
    private bool emailValid;
    /// <summary>
    /// Written by txtPassword_Validating (rules only), then narrowed by IsPasswordAccepted to also
    /// require equal boxes, and forced to true by btnToggle_Click.
    /// </summary>
    private bool passwordValid;
    /// <summary>
    /// Placeholder shown in the question combo at start and restored by Cancel; because it is
    /// non-empty, btnCreate_Click still asks for an answer when no question was picked.
    /// </summary>
    private string questionPrompt = Strings.ChooseSecurityQuestionPrompt();
    private string schoolQuestion = Strings.ElementarySchoolQuestion();
    private string bestFriendQuestion = Strings.FirstNameOfBestFriendQuestion();
    private string carQuestion = Strings.FirstCarMakeQuestion();
    private string petQuestion = Strings.FirstPetQuestion();
    /// <summary>
    /// Read only by txtEmail_Enter; when both this and storedAnswer are non-empty, entering the
    /// email box switches the combo to an answer prompt.
    /// </summary>
    private string storedQuestion;
    private string storedAnswer;
    /// <summary>
    /// Recomputed on each OnFieldChanged call with a non-empty email and decides whether the
    /// question combo stays enabled.
    /// </summary>
    private bool emailChanged;
    private string storedEmail;
    public bool keepOpen;
    /// <summary>
    /// Set by every ValidateEmail call that parses successfully, even if the later domain check
    /// rejects it; btnCreate_Click rebuilds the email from its User and Host.
    /// </summary>
    private MailAddress mailAddress;
    private PasswordGenerator passwordGenerator = new PasswordGenerator();
    private IContainer components;
    private PictureBox pbLogo;
    private Label lbHeadLine;
    private Label lPassword;
    private Label lRepeatPassword;
    private Label lRepeatEmail;
    private Label lEmail;
    private Label lAnswer;
    private Label lSecurityQuestion;
    private TextBox txtRepeatPassword;
    private TextBox txtRepeatEmail;
    private ImageButton btnCreate;
    private ImageButton btnCancel;
    private ErrorProvider errorProvider;
    private PictureBox btnToggle;
    private GlacialList sqList;
    public TextBox txtEmail;
    public QuestionCombo cbSecurityQuestion;
    private Label lPasswordTooltip;
    private Button btnClose;
    public TextBox txtPassword;
    public TextBox txtAnswer;
    private PictureBox btnShow;

    public CreateMasterPassword()
    {
        // Designer setup must run first, because every statement below overwrites a property it
        // assigned.
        this.InitializeComponent();
        // The answer box stays disabled until sqList_Click sees a selected question.
        this.txtAnswer.Enabled = false;
        this.toolTip = new ToolTip();
        // Scales the drop-down sizes by the DPI factor and truncates with the int cast; with a
        // factor of 1.25, a 170-pixel column becomes 212 and a 24-pixel row becomes 30.
        this.cbSecurityQuestion.GetDropdownList().HeaderHeight = (int)((float)this.cbSecurityQuestion.GetDropdownList().HeaderHeight * MainWindow.dpiScale);
        this.cbSecurityQuestion.GetDropdownList().ItemHeight = (int)((float)this.cbSecurityQuestion.GetDropdownList().ItemHeight * MainWindow.dpiScale);
        this.cbSecurityQuestion.GetDropdownList().Columns.ColumnAt(0).Width = (int)((float)this.cbSecurityQuestion.GetDropdownList().Columns.ColumnAt(0).Width * MainWindow.dpiScale);
        this.lSecurityQuestion.Text = Strings.SecurityQuestionLabel() + ":";
        this.lAnswer.Text = Strings.AnswerText() + ":";
        this.lPassword.Text = Strings.PasswordColonText();
        this.lRepeatPassword.Text = Strings.RepeatPasswordText();
        this.lEmail.Text = Strings.EmailLabelText();
        this.lRepeatEmail.Text = Strings.RepeatEmailLabel() + ":";
        this.btnCancel.Text = Strings.CancelButton();
        this.btnCreate.Text = Strings.CreateButton();
        this.lbHeadLine.Text = Strings.CreateMasterKeyTitle();
        // Shows the prompt until sqList_Click copies a chosen question into the combo.
        this.cbSecurityQuestion.Text = this.questionPrompt;
        // Starts disabled; only the validation handlers turn it on.
        this.btnCreate.Enabled = false;
        // Adds the four questions as drop-down rows in this order.
        foreach (string row in new string[] { this.schoolQuestion, this.bestFriendQuestion, this.carQuestion, this.petQuestion })
        {
            this.AddQuestion(this.sqList, row);
        }
        // Shrinks some label fonts below the designer's 9.75 pt for the listed cultures; a null
        // culture or any unlisted code keeps the designer fonts.
        string culture = Setup.Helper.MyCultureInfo();
        if (culture != null)
        {
            // Comparisons are exact and case-sensitive, so "de" falls to the final else branch,
            // and "se-FI" matches only in that exact form.
            if (!(culture == "de"))
            {
                if (culture == "fr")
                {
                    this.lPassword.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lRepeatPassword.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (culture == "es")
                {
                    this.lPassword.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lRepeatPassword.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lEmail.Font = new Font("Trebuchet MS", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lRepeatEmail.Font = new Font("Trebuchet MS", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lSecurityQuestion.Font = new Font("Trebuchet MS", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (culture == "no")
                {
                    this.lEmail.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lSecurityQuestion.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (culture == "da")
                {
                    this.lEmail.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lRepeatPassword.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lSecurityQuestion.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (culture == "nl")
                {
                    this.lRepeatPassword.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lEmail.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (culture == "se-FI")
                {
                    this.lEmail.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (culture == "sv")
                {
                    this.lRepeatEmail.Font = new Font("Trebuchet MS", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (culture == "pt")
                {
                    this.lEmail.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lRepeatEmail.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lSecurityQuestion.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
                else if (culture == "ru")
                {
                    this.lRepeatEmail.Font = new Font("Trebuchet MS", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                    this.lSecurityQuestion.Font = new Font("Trebuchet MS", 8.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
                }
            }
            else
            {
                this.lRepeatPassword.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                this.lEmail.Font = new Font("Trebuchet MS", 7.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
                this.lRepeatEmail.Font = new Font("Trebuchet MS", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            }
        }
        // Runs last so the theme colours replace the designer's white label text and fixed
        // text-box backgrounds.
        this.ApplyThemeColors();
    }

    private void ApplyThemeColors()
    {
        this.lPassword.ForeColor = this.lRepeatPassword.ForeColor = this.lEmail.ForeColor = this.lRepeatEmail.ForeColor = this.lSecurityQuestion.ForeColor = this.lAnswer.ForeColor = ThemeColors.ColorPalette.TextColor;
        this.txtAnswer.BackColor = this.txtEmail.BackColor = this.txtRepeatEmail.BackColor = this.txtPassword.BackColor = this.txtRepeatPassword.BackColor = this.cbSecurityQuestion.BackColor = ThemeColors.TextBoxColors.Background;
    }

    /// <summary>
    /// Puts the question text into a single subitem and colours the row with the theme's text
    /// colour before appending it to the list.
    /// </summary>
    private void AddQuestion(GlacialList list, string question)
    {
        GLItem item = new GLItem();
        GLSubItem subItem = new GLSubItem();
        item.ForeColor = ThemeColors.ColorPalette.TextColor;
        subItem.Text = question;
        item.SubItems.Add(subItem);
        list.Items.AddItem(item);
    }

    /// <summary>
    /// Enables Create only when both password boxes hold the same non-empty text and passwordValid
    /// is true. A mismatch with a valid password disables Create without an error icon, and passing
    /// a null message clears any icon. For example, "Abcdefg1" against "Abcdefg2" with a valid
    /// password gives no icon and a disabled button.
    /// </summary>
    private void txtRepeatPassword_Validating(object sender, CancelEventArgs e)
    {
        string errorMessage = null;
        if ((!(this.txtPassword.Text != this.txtRepeatPassword.Text) && !(this.txtRepeatPassword.Text == string.Empty)) && this.passwordValid)
        {
            this.btnCreate.Enabled = true;
        }
        else
        {
            if (!this.passwordValid)
            {
                errorMessage = Strings.PasswordNotMatchMessage();
            }
            this.btnCreate.Enabled = false;
        }
        this.errorProvider.SetIconPadding(this.txtRepeatPassword, 3);
        this.errorProvider.SetError(this.txtRepeatPassword, errorMessage);
    }

    /// <summary>
    /// OnFieldChanged sets Create from IsPasswordAccepted first, and the revalidation afterwards
    /// has the final say on the button state.
    /// </summary>
    private void OnRepeatPasswordChanged(object sender, EventArgs e)
    {
        this.OnFieldChanged(sender, e);
        this.txtRepeatPassword_Validating(this, new CancelEventArgs(false));
    }

    /// <summary>
    /// The designer wires this handler to both password boxes, so typing in either one runs the
    /// full OnFieldChanged pass.
    /// </summary>
    private void txtPassword_TextChanged(object sender, EventArgs e)
    {
        this.OnFieldChanged(sender, e);
        uint bits = QualityEstimation.EstimatePasswordBits(this.txtPassword.Text.ToCharArray());
        if (bits > 64u)
        {
            bits = 64u;
        }
    }

    /// <summary>
    /// Shared TextChanged handler for the dialog's text boxes. It trims the sender's text, unless
    /// it is a password, and re-evaluates the email and password state. The final assignment to
    /// btnCreate.Enabled overrides both assignments made inside the email branch.
    /// </summary>
    private void OnFieldChanged(object sender, EventArgs e)
    {
        // The sender must be a TextBox or the cast throws; txtEmail_Enter passes the email box as
        // the sender.
        TextBox box = (TextBox) sender;
        if (box != this.txtPassword && box != this.txtRepeatPassword)
        {
            box.Text = box.Text.Trim();
            // Replacing Text resets the caret, so it is moved back to the end to let typing
            // continue.
            box.Select(box.Text.Length, 0);
        }
        if (this.txtEmail.Text.Length != 0)
        {
            // The email counts as changed when nothing is stored or the text differs from the
            // stored address.
            this.emailChanged = this.storedEmail != null ? (this.storedEmail != this.txtEmail.Text) : true;
            // A visible email (no mask character) that equals the stored one is also treated as
            // changed.
            if ((this.txtEmail.PasswordChar == '\0') && (this.storedEmail == this.txtEmail.Text))
            {
                this.emailChanged = true;
            }
            // Uses the emailValid value left from the previous call, because ValidateEmail only
            // runs on the next line.
            this.btnCreate.Enabled = this.PasswordsMatchAndEmailValid();
            this.emailValid = this.ValidateEmail();
            if (this.PasswordsMatchAndEmailValid())
            {
                this.errorProvider.Clear();
                // The question combo is enabled only when the email counts as changed.
                this.cbSecurityQuestion.Enabled = this.emailChanged;
            }
            else
            {
                this.errorProvider.Clear();
                this.errorProvider.SetIconPadding(this.txtEmail, 3);
                // An empty message clears the icon when the email itself is valid but the
                // passwords differ.
                this.errorProvider.SetError(this.txtEmail, this.emailValid ? string.Empty : Strings.EmailInvalidMessage());
            }
        }
        this.btnCreate.Enabled = this.IsPasswordAccepted();
    }

    private bool PasswordsMatchAndEmailValid()
    {
        // Uses ordinal string equality, so two empty boxes match; emailValid alone then decides
        // the result.
        return ((this.txtPassword.Text == this.txtRepeatPassword.Text) && this.emailValid);
    }

    /// <summary>
    /// Has side effects: it reruns txtPassword_Validating (whose Clear removes every error icon on
    /// the form), then keeps passwordValid true only if both boxes are also equal. After this call,
    /// passwordValid means the rules pass and the boxes match.
    /// </summary>
    private bool IsPasswordAccepted()
    {
        this.txtPassword_Validating(null, null);
        if (this.passwordValid)
        {
            this.passwordValid = this.txtPassword.Text == this.txtRepeatPassword.Text;
        }
        return this.passwordValid;
    }

    /// <summary>
    /// Also handles the close button. It clears the fields so a reused instance starts blank, and
    /// it sets DialogResult before Close so the caller sees Cancel.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.txtRepeatPassword.Clear();
        this.txtAnswer.Clear();
        this.txtAnswer.Enabled = false;
        this.txtPassword.Clear();
        this.txtEmail.Clear();
        this.txtRepeatEmail.Clear();
        this.cbSecurityQuestion.Text = this.questionPrompt;
        this.errorProvider.Clear();
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    /// <summary>
    /// Enter counts as OK only while Create is enabled; Escape always cancels. For a form shown
    /// with ShowDialog, setting DialogResult closes it.
    /// </summary>
    private void btnCancel_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
        if ((e.KeyCode == Keys.Return) && this.btnCreate.Enabled)
        {
            this.DialogResult = DialogResult.OK;
        }
        if (e.KeyCode == Keys.Escape)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }

    private bool ValidateEmail()
    {
        string errorMessage = Strings.InvalidEmailText();
        try
        {
            string address = this.txtEmail.Text;
            this.mailAddress = new MailAddress(address);
            int topLevelLength = 0;
            bool atBeforeDot = false;
            for (int i = address.Length - 1; i >= 0; i--)
            {
                if (address[i] == '@')
                {
                    atBeforeDot = true;
                    break;
                }
                if (address[i] == '.')
                {
                    break;
                }
                topLevelLength++;
            }
            if (atBeforeDot || (topLevelLength < 2))
            {
                this.errorProvider.SetIconPadding(this.txtEmail, 3);
                this.errorProvider.SetError(this.txtEmail, errorMessage);
                return false;
            }
            this.errorProvider.SetIconPadding(this.txtEmail, 3);
            this.errorProvider.SetError(this.txtEmail, string.Empty);
            return true;
        }
        catch (ArgumentException)
        {
            return false;
        }
        catch (FormatException)
        {
            this.errorProvider.SetIconPadding(this.txtEmail, 3);
            this.errorProvider.SetError(this.txtEmail, errorMessage);
            return false;
        }
    }

    /// <summary>
    /// Writes a 10-character generated password into both boxes and puts it on the clipboard. It
    /// then forces passwordValid to true, so the repeat check enables Create regardless of what the
    /// TextChanged handlers decided while the text was being assigned.
    /// </summary>
    private void btnToggle_Click(object sender, EventArgs e)
    {
        this.passwordGenerator.PasswordLenght = 10;
        this.txtPassword.Text = this.txtRepeatPassword.Text = this.passwordGenerator.GeneratePassword();
        Clipboard.Clear();
        Clipboard.SetData(DataFormats.Text, this.txtPassword.Text);
        this.passwordValid = true;
        this.txtRepeatPassword_Validating(null, null);
    }

    /// <summary>
    /// If the email is valid, rewrites it as user@host, which drops any display name before the
    /// repeat-email comparison. An empty answer is refused while the combo shows any text,
    /// including the prompt. An empty email is allowed, and the repeat email is compared only when
    /// both boxes are non-empty.
    /// </summary>
    private void btnCreate_Click(object sender, EventArgs e)
    {
        if ((this.txtEmail.Text != string.Empty) && this.ValidateEmail())
        {
            this.txtEmail.Text = string.Format("{0}@{1}", this.mailAddress.User, this.mailAddress.Host);
        }
        if (!string.IsNullOrEmpty(this.cbSecurityQuestion.Text) && string.IsNullOrEmpty(this.txtAnswer.Text))
        {
            this.errorProvider.SetIconPadding(this.txtAnswer, 3);
            this.errorProvider.SetError(this.txtAnswer, Strings.AnswerEmptyError());
        }
        else if ((this.txtEmail.Text == string.Empty) || this.ValidateEmail())
        {
            if ((this.txtEmail.Text != string.Empty) && (this.txtRepeatEmail.Text != string.Empty) && !this.txtEmail.Text.Equals(this.txtRepeatEmail.Text))
            {
                this.errorProvider.SetIconPadding(this.txtRepeatEmail, 3);
                this.errorProvider.SetError(this.txtRepeatEmail, Strings.EmailInvalidMessage());
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }

    /// <summary>
    /// Relies on the list's Tag holding the QuestionCombo and copies the selected row's text into
    /// it. The answer box is enabled only while a row is selected, and focus moves to it in both
    /// cases.
    /// </summary>
    private void sqList_Click(object sender, EventArgs e)
    {
        GlacialList list = (GlacialList) sender;
        if (list.SelectedItems.Count > 0)
        {
            this.txtAnswer.Enabled = true;
            ((QuestionCombo) list.Tag).Text = ((GLItem) list.SelectedItems[0]).Text;
        }
        else
        {
            this.txtAnswer.Enabled = false;
        }
        this.txtAnswer.Focus();
    }

    /// <summary>
    /// Closes the drop-down as soon as the list loses focus.
    /// </summary>
    private void sqList_Leave(object sender, EventArgs e)
    {
        this.cbSecurityQuestion.CloseDropdown();
    }

    private void txtAnswer_Enter(object sender, EventArgs e)
    {
    }

    private void OnAnswerChanged(object sender, EventArgs e)
    {
        this.btnCreate.Enabled = this.CanCreateWithAnswer();
    }

    /// <summary>
    /// Requires a non-empty answer, matching passwords and a stored valid email, but does not read
    /// passwordValid.
    /// </summary>
    private bool CanCreateWithAnswer()
    {
        return (((this.txtPassword.Text == this.txtRepeatPassword.Text) && this.emailValid) && (this.txtAnswer.Text.Length != 0));
    }

    /// <summary>
    /// When both stored values are present, shows the stored question under an answer prompt and
    /// moves focus to the answer box. Otherwise it unmasks the email and answer boxes and runs the
    /// shared field handler with the email box as the sender.
    /// </summary>
    private void txtEmail_Enter(object sender, EventArgs e)
    {
        if (!(string.IsNullOrEmpty(this.storedQuestion) || string.IsNullOrEmpty(this.storedAnswer)))
        {
            this.cbSecurityQuestion.Text = Strings.AnswerSecurityQuestionPrompt() + Environment.NewLine + this.storedQuestion;
            this.txtAnswer.Enabled = true;
            this.txtAnswer.PasswordChar = '\0';
            this.txtAnswer.Focus();
        }
        else
        {
            this.txtEmail.PasswordChar = '\0';
            this.txtAnswer.PasswordChar = '\0';
            this.OnFieldChanged(sender, e);
        }
    }

    private void lPasswordTooltip_MouseHover(object sender, EventArgs e)
    {
        this.toolTip.SetToolTip(this.lPasswordTooltip, Strings.PasswordRequirementsTooltip());
    }

    /// <summary>
    /// The rules are at least 8 characters, at least one upper-case letter and at least one digit,
    /// using the Unicode checks in char. "password1" fails for lack of an upper-case letter, and
    /// "Passwrd1" passes. The arguments are never read, so callers may pass null.
    /// </summary>
    private void txtPassword_Validating(object sender, CancelEventArgs e)
    {
        bool longEnough = this.txtPassword.Text.Length >= 8;
        bool hasUpper = this.txtPassword.Text.Any<char>(new Func<char, bool>(char.IsUpper));
        bool hasDigit = this.txtPassword.Text.Any<char>(new Func<char, bool>(char.IsDigit));
        bool isEmpty = this.txtPassword.Text == string.Empty;
        this.passwordValid = longEnough && (hasUpper != false) && ((hasDigit != false) && !isEmpty);
        if (!this.passwordValid)
        {
            this.errorProvider.SetIconPadding(this.txtPassword, 3);
            this.errorProvider.SetError(this.txtPassword, Strings.PasswordRequirementsTooltip());
        }
        else
        {
            // Clear removes every error icon on the form, including the email and repeat icons.
            this.errorProvider.Clear();
        }
    }

    /// <summary>
    /// Ctrl+C alone (exact modifier match, so Ctrl+Shift+C is excluded) empties the clipboard text.
    /// </summary>
    private void txtPassword_KeyDown(object sender, KeyEventArgs e)
    {
        if ((e.Modifiers == Keys.Control) && (e.KeyCode == Keys.C))
        {
            Clipboard.Clear();
            Clipboard.SetData(DataFormats.Text, string.Empty);
        }
    }

    /// <summary>
    /// Switches both password boxes between the configured mask character and '\0' (shown text).
    /// The designer starts them with '*', so if the setting differs, the first click masks them
    /// with the configured character instead of revealing them.
    /// </summary>
    private void btnShow_Click(object sender, EventArgs e)
    {
        if (this.txtPassword.PasswordChar == Settings.Default.PasswordChar)
        {
            this.txtPassword.PasswordChar = '\0';
            this.txtRepeatPassword.PasswordChar = '\0';
            this.btnShow.Image = ImageResources.PopupPassHide();
        }
        else
        {
            this.txtPassword.PasswordChar = Settings.Default.PasswordChar;
            this.txtRepeatPassword.PasswordChar = Settings.Default.PasswordChar;
            this.btnShow.Image = ImageResources.PopupPassHidePressed();
        }
    }

    private void btnToggle_MouseHover(object sender, EventArgs e)
    {
        this.toolTip.SetToolTip(this.btnToggle, Strings.GenerateRandomPasswordTooltip());
    }

    /// <summary>
    /// Enter and Leave swap between the pressed and normal lock images to give hover feedback.
    /// </summary>
    private void btnToggle_MouseEnter(object sender, EventArgs e)
    {
        this.btnToggle.Image = ImageResources.PopupLockPressed();
    }

    private void btnToggle_MouseLeave(object sender, EventArgs e)
    {
        this.btnToggle.Image = ImageResources.PopupLock();
    }

    /// <summary>
    /// The components container owns the error provider, so disposing it releases that provider
    /// with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the designer layout and wires the events: both password boxes share
    /// txtPassword_TextChanged, the close button reuses btnCancel_Click, and sqList becomes the
    /// combo's drop-down. The form is borderless, DPI-scaled and has KeyPreview on.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager manager = new ComponentResourceManager(typeof(CreateMasterPassword));
        GLColumn column = new GLColumn();
        this.pbLogo = new PictureBox();
        this.lbHeadLine = new Label();
        this.lPassword = new Label();
        this.lRepeatPassword = new Label();
        this.lRepeatEmail = new Label();
        this.lEmail = new Label();
        this.lAnswer = new Label();
        this.lSecurityQuestion = new Label();
        this.txtRepeatPassword = new TextBox();
        this.txtEmail = new TextBox();
        this.txtRepeatEmail = new TextBox();
        this.lPasswordTooltip = new Label();
        this.errorProvider = new ErrorProvider(this.components);
        this.btnToggle = new PictureBox();
        this.btnClose = new Button();
        this.txtPassword = new TextBox();
        this.txtAnswer = new TextBox();
        this.btnShow = new PictureBox();
        this.sqList = new GlacialList();
        this.btnCreate = new ImageButton();
        this.btnCancel = new ImageButton();
        this.cbSecurityQuestion = new QuestionCombo();
        ((ISupportInitialize) this.pbLogo).BeginInit();
        ((ISupportInitialize) this.errorProvider).BeginInit();
        ((ISupportInitialize) this.btnToggle).BeginInit();
        ((ISupportInitialize) this.btnShow).BeginInit();
        ((ISupportInitialize) this.btnCreate).BeginInit();
        ((ISupportInitialize) this.btnCancel).BeginInit();
        this.SuspendLayout();
        this.pbLogo.BackColor = Color.Transparent;
        this.pbLogo.Image = ImageResources.LogoReg();
        this.pbLogo.Location = new System.Drawing.Point(130, 0x12);
        this.pbLogo.Margin = new Padding(0);
        this.pbLogo.Name = "pbLogo";
        this.pbLogo.Size = new System.Drawing.Size(200, 60);
        this.pbLogo.SizeMode = PictureBoxSizeMode.StretchImage;
        this.pbLogo.TabIndex = 0x48;
        this.pbLogo.TabStop = false;
        this.lbHeadLine.BackColor = Color.Transparent;
        this.lbHeadLine.Font = new Font("Trebuchet MS", 15.75f, FontStyle.Bold);
        this.lbHeadLine.ForeColor = Color.White;
        this.lbHeadLine.Location = new System.Drawing.Point(0, 0x69);
        this.lbHeadLine.Name = "lbHeadLine";
        this.lbHeadLine.Size = new System.Drawing.Size(450, 0x1b);
        this.lbHeadLine.TabIndex = 0x58;
        this.lbHeadLine.Text = "Create Master Password";
        this.lbHeadLine.TextAlign = ContentAlignment.MiddleCenter;
        this.lPassword.BackColor = Color.Transparent;
        this.lPassword.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lPassword.ForeColor = Color.White;
        this.lPassword.Location = new System.Drawing.Point(0x27, 0xb2);
        this.lPassword.Name = "lPassword";
        this.lPassword.Size = new System.Drawing.Size(0x86, 0x15);
        this.lPassword.TabIndex = 0x59;
        this.lPassword.Text = "Password";
        this.lRepeatPassword.BackColor = Color.Transparent;
        this.lRepeatPassword.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lRepeatPassword.ForeColor = Color.White;
        this.lRepeatPassword.Location = new System.Drawing.Point(0x27, 0xcf);
        this.lRepeatPassword.Name = "lRepeatPassword";
        this.lRepeatPassword.Size = new System.Drawing.Size(0x86, 0x15);
        this.lRepeatPassword.TabIndex = 90;
        this.lRepeatPassword.Text = "Repeat Password";
        this.lRepeatPassword.TextAlign = ContentAlignment.MiddleLeft;
        this.lRepeatEmail.BackColor = Color.Transparent;
        this.lRepeatEmail.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lRepeatEmail.ForeColor = Color.White;
        this.lRepeatEmail.Location = new System.Drawing.Point(0x27, 0x10c);
        this.lRepeatEmail.Name = "lRepeatEmail";
        this.lRepeatEmail.Size = new System.Drawing.Size(0x86, 0x24);
        this.lRepeatEmail.TabIndex = 0x5c;
        this.lRepeatEmail.Text = "Repeat Email";
        this.lEmail.BackColor = Color.Transparent;
        this.lEmail.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lEmail.ForeColor = Color.White;
        this.lEmail.Location = new System.Drawing.Point(0x27, 0xed);
        this.lEmail.Name = "lEmail";
        this.lEmail.Size = new System.Drawing.Size(0x86, 0x15);
        this.lEmail.TabIndex = 0x5b;
        this.lEmail.Text = "Email:";
        this.lEmail.TextAlign = ContentAlignment.MiddleLeft;
        this.lAnswer.BackColor = Color.Transparent;
        this.lAnswer.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lAnswer.ForeColor = Color.White;
        this.lAnswer.Location = new System.Drawing.Point(0x27, 0x14d);
        this.lAnswer.Name = "lAnswer";
        this.lAnswer.Size = new System.Drawing.Size(0x86, 0x15);
        this.lAnswer.TabIndex = 0x5e;
        this.lAnswer.Text = "Answer";
        this.lSecurityQuestion.BackColor = Color.Transparent;
        this.lSecurityQuestion.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lSecurityQuestion.ForeColor = Color.White;
        this.lSecurityQuestion.Location = new System.Drawing.Point(0x27, 0x129);
        this.lSecurityQuestion.Name = "lSecurityQuestion";
        this.lSecurityQuestion.Size = new System.Drawing.Size(0x86, 0x1a);
        this.lSecurityQuestion.TabIndex = 0x5d;
        this.lSecurityQuestion.Text = "Security Question";
        this.lSecurityQuestion.TextAlign = ContentAlignment.MiddleLeft;
        this.txtRepeatPassword.BackColor = Color.FromArgb(0x49, 0x55, 0x63);
        this.txtRepeatPassword.BorderStyle = BorderStyle.FixedSingle;
        this.txtRepeatPassword.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtRepeatPassword.ForeColor = Color.White;
        this.txtRepeatPassword.Location = new System.Drawing.Point(180, 0xcf);
        this.txtRepeatPassword.Name = "txtRepeatPassword";
        this.txtRepeatPassword.PasswordChar = '*';
        this.txtRepeatPassword.Size = new System.Drawing.Size(0xda, 0x15);
        this.txtRepeatPassword.TabIndex = 0x60;
        this.txtRepeatPassword.TextChanged += new EventHandler(this.txtPassword_TextChanged);
        this.txtRepeatPassword.Validating += new CancelEventHandler(this.txtRepeatPassword_Validating);
        this.txtEmail.BackColor = Color.FromArgb(0x49, 0x55, 0x63);
        this.txtEmail.BorderStyle = BorderStyle.FixedSingle;
        this.txtEmail.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtEmail.ForeColor = Color.White;
        this.txtEmail.Location = new System.Drawing.Point(180, 0xed);
        this.txtEmail.Name = "txtEmail";
        this.txtEmail.Size = new System.Drawing.Size(0xda, 0x15);
        this.txtEmail.TabIndex = 0x61;
        this.txtEmail.Enter += new EventHandler(this.txtEmail_Enter);
        this.txtRepeatEmail.BackColor = Color.FromArgb(0x49, 0x55, 0x63);
        this.txtRepeatEmail.BorderStyle = BorderStyle.FixedSingle;
        this.txtRepeatEmail.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtRepeatEmail.ForeColor = Color.White;
        this.txtRepeatEmail.Location = new System.Drawing.Point(180, 0x10b);
        this.txtRepeatEmail.Name = "txtRepeatEmail";
        this.txtRepeatEmail.Size = new System.Drawing.Size(0xda, 0x15);
        this.txtRepeatEmail.TabIndex = 0x62;
        this.lPasswordTooltip.AutoSize = true;
        this.lPasswordTooltip.BackColor = Color.Transparent;
        this.lPasswordTooltip.ForeColor = Color.FromArgb(0xff, 0x9f, 0x5d);
        this.lPasswordTooltip.Location = new System.Drawing.Point(0x192, 0xb3);
        this.lPasswordTooltip.Name = "lPasswordTooltip";
        this.lPasswordTooltip.Size = new System.Drawing.Size(12, 0x10);
        this.lPasswordTooltip.TabIndex = 0x76;
        this.lPasswordTooltip.Text = "?";
        this.lPasswordTooltip.MouseHover += new EventHandler(this.lPasswordTooltip_MouseHover);
        this.errorProvider.ContainerControl = this;
        this.errorProvider.Icon = (Icon) manager.GetObject("errorProvider.Icon");
        this.btnToggle.BackColor = Color.Transparent;
        this.btnToggle.Image = ImageResources.PopupLock();
        this.btnToggle.Location = new System.Drawing.Point(0x177, 0xcf);
        this.btnToggle.Margin = new Padding(0, 5, 0, 5);
        this.btnToggle.Name = "btnToggle";
        this.btnToggle.Size = new System.Drawing.Size(0x18, 0x15);
        this.btnToggle.SizeMode = PictureBoxSizeMode.Zoom;
        this.btnToggle.TabIndex = 0xcc;
        this.btnToggle.TabStop = false;
        this.btnToggle.Click += new EventHandler(this.btnToggle_Click);
        this.btnToggle.MouseEnter += new EventHandler(this.btnToggle_MouseEnter);
        this.btnToggle.MouseLeave += new EventHandler(this.btnToggle_MouseLeave);
        this.btnToggle.MouseHover += new EventHandler(this.btnToggle_MouseHover);
        this.btnClose.AutoSize = true;
        this.btnClose.BackColor = Color.Transparent;
        this.btnClose.FlatAppearance.BorderSize = 0;
        this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
        this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(0xff, 0x40, 0x40);
        this.btnClose.FlatStyle = FlatStyle.Flat;
        this.btnClose.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnClose.ForeColor = Color.White;
        this.btnClose.Image = ImageResources.Close();
        this.btnClose.Location = new System.Drawing.Point(0x1a8, 0);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(0x19, 0x19);
        this.btnClose.TabIndex = 0xce;
        this.btnClose.TabStop = false;
        this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.btnClose.UseVisualStyleBackColor = false;
        this.btnClose.Click += new EventHandler(this.btnCancel_Click);
        this.txtPassword.BackColor = Color.FromArgb(0x49, 0x55, 0x63);
        this.txtPassword.BorderStyle = BorderStyle.FixedSingle;
        this.txtPassword.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtPassword.ForeColor = Color.White;
        this.txtPassword.Location = new System.Drawing.Point(180, 0xb1);
        this.txtPassword.Name = "txtPassword";
        this.txtPassword.PasswordChar = '*';
        this.txtPassword.Size = new System.Drawing.Size(0xda, 0x15);
        this.txtPassword.TabIndex = 0x5f;
        this.txtPassword.TextChanged += new EventHandler(this.txtPassword_TextChanged);
        this.txtPassword.KeyDown += new KeyEventHandler(this.txtPassword_KeyDown);
        this.txtPassword.Validating += new CancelEventHandler(this.txtPassword_Validating);
        this.txtAnswer.BackColor = Color.FromArgb(0x49, 0x55, 0x63);
        this.txtAnswer.BorderStyle = BorderStyle.FixedSingle;
        this.txtAnswer.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtAnswer.ForeColor = Color.White;
        this.txtAnswer.Location = new System.Drawing.Point(180, 0x14c);
        this.txtAnswer.Name = "txtAnswer";
        this.txtAnswer.Size = new System.Drawing.Size(0xda, 0x15);
        this.txtAnswer.TabIndex = 0x63;
        this.txtAnswer.Enter += new EventHandler(this.txtAnswer_Enter);
        this.btnShow.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
        this.btnShow.BackColor = Color.Transparent;
        this.btnShow.Image = ImageResources.PopupPassHide();
        this.btnShow.Location = new System.Drawing.Point(0x184, 0xb1);
        this.btnShow.Margin = new Padding(0);
        this.btnShow.Name = "btnShow";
        this.btnShow.Size = new System.Drawing.Size(12, 0x15);
        this.btnShow.SizeMode = PictureBoxSizeMode.Zoom;
        this.btnShow.TabIndex = 0xee;
        this.btnShow.TabStop = false;
        this.btnShow.Click += new EventHandler(this.btnShow_Click);
        this.sqList.AllowColumnResize = true;
        this.sqList.AllowMultiselect = false;
        this.sqList.AlternateBackground = Color.DarkGreen;
        this.sqList.AlternatingColors = false;
        this.sqList.AutoHeight = false;
        this.sqList.BackColor = Color.Transparent;
        this.sqList.BackgroundStretchToFit = true;
        this.sqList.BorderColor = Color.FromArgb(120, 240, 240, 240);
        this.sqList.BorderStyle = FlatStyle.Flat;
        this.sqList.BorderWidth = 1;
        this.sqList.CheckBoxChecked = ImageResources.CheckboxCheck2();
        this.sqList.CheckBoxPenOffsetHorizontal = 0;
        this.sqList.CheckBoxUnchecked = ImageResources.CheckboxUncheck2();
        this.sqList.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck2Disabled();
        this.sqList.CheckBoxUncheckedPen = null;
        column.ActivatedEmbeddedType = DalleTec.UI.ListView.GLActivatedEmbeddedTypes.None;
        column.Asteriks = false;
        column.CheckBoxes = false;
        column.CheckBoxInHeader = false;
        column.Checked = false;
        column.Enabled = false;
        column.ImageAlignment = HorizontalAlignment.Left;
        column.MaxColumnWidth = 0;
        column.MinimumColumnWidth = 0;
        column.Name = "Column1";
        column.NumericSort = false;
        column.Text = "Column";
        column.TextAlignment = ContentAlignment.MiddleLeft;
        column.Width = 170;
        this.sqList.Columns.AddRange(new GLColumn[] { column });
        this.sqList.ControlStyle = GLControlStyles.SuperFlat;
        this.sqList.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.sqList.ForeColor = Color.WhiteSmoke;
        this.sqList.FullRowSelect = true;
        this.sqList.GridColor = Color.FromArgb(120, 240, 240, 240);
        this.sqList.GridColorHorizontal = Color.LightBlue;
        this.sqList.GridLines = GLGridLines.gridBoth;
        this.sqList.GridLinesInHeader = true;
        this.sqList.GridLineStyle = GLGridLineStyles.gridNone;
        this.sqList.GridLineWidth = 1f;
        this.sqList.GridTypes = GLGridTypes.gridOnExists;
        this.sqList.HeaderContentAlignment = ContentAlignment.MiddleLeft;
        this.sqList.HeaderFont = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.sqList.HeaderHeight = 0;
        this.sqList.HeaderVisible = false;
        this.sqList.HeaderWordWrap = false;
        this.sqList.HideHorizontalScroll = false;
        this.sqList.HotColumnTracking = false;
        this.sqList.HotItemTracking = true;
        this.sqList.HotTrackingColor = Color.LightGray;
        this.sqList.HoverEvents = false;
        this.sqList.HoverTime = 1;
        this.sqList.ImageColumnAccending = null;
        this.sqList.ImageColumnDescending = null;
        this.sqList.ImageList = null;
        this.sqList.ItemHeight = 0x18;
        this.sqList.ItemWordWrap = false;
        this.sqList.ListStates = ListStates.stateNone;
        this.sqList.Location = new System.Drawing.Point(0x177, 0x1ba);
        this.sqList.MinimalnaSirinaKolone = 0;
        this.sqList.Name = "sqList";
        this.sqList.RadioButton = false;
        this.sqList.RadioChecked = null;
        this.sqList.RadioUnchecked = null;
        this.sqList.RadioUncheckedDisabled = null;
        this.sqList.Selectable = true;
        this.sqList.SelectedTextColor = Color.White;
        this.sqList.SelectionColor = Color.SlateGray;
        this.sqList.ShowBorder = true;
        this.sqList.ShowFocusRect = false;
        this.sqList.Size = new System.Drawing.Size(210, 0x75);
        this.sqList.SortType = DalleTec.UI.ListView.SortTypes.InsertionSort;
        this.sqList.SuperFlatClickedColor = Color.FromArgb(80, 240, 240, 240);
        this.sqList.SuperFlatHeaderColor = Color.FromArgb(40, 240, 240, 240);
        this.sqList.TabIndex = 0xcd;
        this.sqList.Click += new EventHandler(this.sqList_Click);
        this.sqList.Leave += new EventHandler(this.sqList_Leave);
        this.btnCreate.BackColor = Color.Transparent;
        this.btnCreate.SetHoverColorsEnabled(false);
        this.btnCreate.Image = ImageResources.B1Normal();
        this.btnCreate.SetDisabledImage(ImageResources.B3Disabled());
        this.btnCreate.SetNormalImage(ImageResources.B1Normal());
        this.btnCreate.SetCheckedImage(ImageResources.B1Pressed());
        this.btnCreate.SetHoverImage(ImageResources.B1Hover());
        this.btnCreate.InitialImage = ImageResources.B1Normal();
        this.btnCreate.SetChecked(false);
        this.btnCreate.Location = new System.Drawing.Point(0x5d, 0x17b);
        this.btnCreate.Name = "btnCreate";
        this.btnCreate.Size = new System.Drawing.Size(0x73, 30);
        this.btnCreate.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnCreate.TabIndex = 0x75;
        this.btnCreate.TabStop = false;
        this.btnCreate.Text = "Create*";
        this.btnCreate.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.btnCreate.SetPressedTextColor(Color.White);
        this.btnCreate.SetTextColor(Color.White);
        this.btnCreate.SetDisabledTextColor(Color.FromArgb(80, 0xff, 0xff, 0xff));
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
        this.btnCancel.Location = new System.Drawing.Point(250, 0x17b);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(0x73, 30);
        this.btnCancel.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnCancel.TabIndex = 0x74;
        this.btnCancel.TabStop = false;
        this.btnCancel.Text = "Cancel*";
        this.btnCancel.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.btnCancel.SetPressedTextColor(Color.White);
        this.btnCancel.SetTextColor(Color.White);
        this.btnCancel.SetDisabledTextColor(Color.FromArgb(80, 0xff, 0xff, 0xff));
        this.btnCancel.SetTextFont(new Font("Trebuchet MS", 10f, FontStyle.Bold));
        this.btnCancel.SetHoverTextColor(Color.White);
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        this.btnCancel.PreviewKeyDown += new PreviewKeyDownEventHandler(this.btnCancel_PreviewKeyDown);
        this.cbSecurityQuestion.BackColor = Color.FromArgb(0x6a, 0x74, 0x80);
        this.cbSecurityQuestion.ForeColor = Color.White;
        this.cbSecurityQuestion.SetDropdownList(this.sqList);
        this.cbSecurityQuestion.Location = new System.Drawing.Point(180, 0x129);
        this.cbSecurityQuestion.Margin = new Padding(0, 4, 3, 4);
        this.cbSecurityQuestion.Name = "cbSecurityQuestion";
        this.cbSecurityQuestion.Size = new System.Drawing.Size(0xda, 0x1a);
        this.cbSecurityQuestion.TabIndex = 0x64;
        this.AutoScaleDimensions = new SizeF(96f, 96f);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.FromArgb(0x49, 0x55, 0x63);
        this.BackgroundImage = ImageResources.PopupPasswordMaster();
        this.BackgroundImageLayout = ImageLayout.Stretch;
        base.ClientSize = new System.Drawing.Size(0x1c2, 0x1c2);
        base.Controls.Add(this.btnShow);
        base.Controls.Add(this.btnClose);
        base.Controls.Add(this.sqList);
        base.Controls.Add(this.btnToggle);
        base.Controls.Add(this.lPasswordTooltip);
        base.Controls.Add(this.btnCreate);
        base.Controls.Add(this.btnCancel);
        base.Controls.Add(this.cbSecurityQuestion);
        base.Controls.Add(this.txtAnswer);
        base.Controls.Add(this.txtRepeatEmail);
        base.Controls.Add(this.txtEmail);
        base.Controls.Add(this.txtRepeatPassword);
        base.Controls.Add(this.txtPassword);
        base.Controls.Add(this.lAnswer);
        base.Controls.Add(this.lSecurityQuestion);
        base.Controls.Add(this.lRepeatEmail);
        base.Controls.Add(this.lEmail);
        base.Controls.Add(this.lRepeatPassword);
        base.Controls.Add(this.lPassword);
        base.Controls.Add(this.lbHeadLine);
        base.Controls.Add(this.pbLogo);
        this.DoubleBuffered = true;
        this.Font = new Font("Trebuchet MS", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.FormBorderStyle = FormBorderStyle.None;
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CreateMasterPassword";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = SizeGripStyle.Hide;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "CreateMasterPassword";
        this.TransparencyKey = Color.Fuchsia;
        ((ISupportInitialize) this.pbLogo).EndInit();
        ((ISupportInitialize) this.errorProvider).EndInit();
        ((ISupportInitialize) this.btnToggle).EndInit();
        ((ISupportInitialize) this.btnShow).EndInit();
        ((ISupportInitialize) this.btnCreate).EndInit();
        ((ISupportInitialize) this.btnCancel).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
