/*
 * Shows one browser profile as a tile: a large details button carrying the profile name, with a
 * row of four small buttons for phone, card, email and address data beneath it. The profile
 * constructor stores the profile in Tag and enables each small button only when the matching
 * profile collection has entries. Clicks on any of the five buttons go through one private
 * handler, which raises the handlers registered through AddClickHandler with this control as
 * sender. The placeholder constructor disables the small buttons and gives the details button one
 * transparent image for every state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Util.Browser;

public sealed class ProfileButton : UserControl
{
    private EventHandler clickHandler;
    
    private System.ComponentModel.IContainer components = null;

    private ImageButton btnDetails;
    private ImageButton btnPhone;
    private ImageButton btnEmail;
    private ImageButton btnAddress;
    private ImageButton btnCard;

    private TransparentFlowPanel fpButtons;

    /// <summary>
    /// Selects which of two card images ToggleCardVisibility shows; false matches the UserCard1
    /// image set in InitializeComponent.
    /// </summary>
    private bool cardToggled = false;

    public ProfileButton(BrowserProfile profile)
    {
        this.InitializeComponent();
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.Tag = profile;
        // UpdateButtonStates casts Tag to BrowserProfile, so Tag has to be assigned before this
        // call.
        this.UpdateButtonStates();

        // InitializeComponent already wires btnDetails, so these four lines make a click on any
        // small button raise the same handlers.
        btnPhone.Click += btnDetails_Click;
        btnCard.Click += btnDetails_Click;
        btnEmail.Click += btnDetails_Click;
        btnAddress.Click += btnDetails_Click;

        btnDetails.SetTextColor(ThemeColors.ProfileButtonColors.TextColor);
    }

    public ProfileButton(bool isPlaceholder)
    {
        this.InitializeComponent();
        this.AutoScaleMode = AutoScaleMode.Dpi;
        // Tag holds a string here, and the cast in UpdateButtonStates expects a BrowserProfile, so
        // that method is not called for a placeholder.
        this.Tag = "dummy";

        this.btnAddress.Enabled = false;
        this.btnEmail.Enabled = false;
        this.btnCard.Enabled = false;
        this.btnPhone.Enabled = false;

        // The same image in every state means the placeholder shows no hover or press feedback.
        Image image = ImageResources.TransparentNormal();

        this.btnDetails.SetHoverImage(image);
        this.btnDetails.SetCheckedImage(image);
        this.btnDetails.SetNormalImage(image);
        this.btnDetails.SetDisabledImage(image);
        this.btnDetails.Image = image;
    }


    /// <summary>
    /// Lock-free add: combine with the last value read, then CompareExchange stores the result only
    /// if the field still holds that value; otherwise it retries with the newer value, so
    /// concurrent adds are not lost.
    /// </summary>
    public void AddClickHandler(EventHandler handler)
    {
        EventHandler eventHandler = this.clickHandler;

        EventHandler previous;

        do
        {
            previous = eventHandler;

            EventHandler value = (EventHandler)Delegate.Combine(previous, handler);

            eventHandler = System.Threading.Interlocked.CompareExchange(ref this.clickHandler, value, previous);

        } while (eventHandler != previous);
    }

    /// <summary>
    /// Same retry loop as AddClickHandler, using Delegate.Remove; a handler that is not registered
    /// leaves the list unchanged.
    /// </summary>
    public void RemoveClickHandler(EventHandler handler)
    {
        EventHandler eventHandler = this.clickHandler;
        EventHandler previous;

        do
        {
            previous = eventHandler;

            EventHandler value = (EventHandler)Delegate.Remove(previous, handler);

            eventHandler = System.Threading.Interlocked.CompareExchange(ref this.clickHandler, value, previous);

        } while (eventHandler != previous);
    }

    public string GetText()
    {
        return btnDetails.Text;
    }

    public void SetText(string text)
    {
        this.btnDetails.Text = text;
        this.Invalidate();
    }

    private void btnDetails_Click(object sender, EventArgs e)
    {
        // The field is null until a handler is added; the sender passed on is this control, not
        // the inner button that was clicked.
        if (clickHandler != null)
            clickHandler(this, e);
    }

    public void UpdateButtonStates()
    {
        var info = (BrowserProfile)this.Tag;

        btnPhone.Enabled = info.Phones.Count > 0;
        btnCard.Enabled = info.CreditCards.Count > 0;
        btnEmail.Enabled = info.Emails.Count > 0;
        btnAddress.Enabled = info.Addresses.Count > 0;
    }

    public void ToggleCardVisibility()
    {
        // With no cards the button is disabled and the toggle does nothing.
        if (!btnCard.Enabled) return;

        cardToggled = !cardToggled;
        btnCard.Image = cardToggled ? ImageResources.UserCard2() : ImageResources.UserCard1();
        Invalidate();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The small buttons sit 29 px apart at x 0, 29, 58 and 87 inside a 120x24 strip at y 150,
    /// below the 116x144 details button.
    /// </summary>
    private void InitializeComponent()
    {
        this.fpButtons = new TransparentFlowPanel();
        this.btnPhone = new ImageButton();
        this.btnEmail = new ImageButton();
        this.btnAddress = new ImageButton();
        this.btnCard = new ImageButton();
        this.btnDetails = new ImageButton();

        this.fpButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.btnPhone)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnEmail)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnAddress)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCard)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnDetails)).BeginInit();
        this.SuspendLayout();
        // 
        // fpButtons
        // 
        this.fpButtons.Controls.Add(this.btnPhone);
        this.fpButtons.Controls.Add(this.btnEmail);
        this.fpButtons.Controls.Add(this.btnAddress);
        this.fpButtons.Controls.Add(this.btnCard);
        this.fpButtons.Location = new Point(0, 150);
        this.fpButtons.Margin = new Padding(0);
        this.fpButtons.Name = "fpButtons";
        this.fpButtons.Size = new Size(120, 24);
        this.fpButtons.TabIndex = 2;
        // 
        // btnPhone
        // 
        this.btnPhone.SetHoverColorsEnabled(false);
        this.btnPhone.Image = ImageResources.UserPhone1();
        this.btnPhone.SetDisabledImage(ImageResources.UserPhone2());
        this.btnPhone.SetNormalImage(ImageResources.UserPhone1());
        this.btnPhone.SetCheckedImage(ImageResources.UserPhone4());
        this.btnPhone.SetHoverImage(ImageResources.UserPhone3());
        this.btnPhone.SetChecked(false);
        this.btnPhone.Location = new Point(0, 0);
        this.btnPhone.Margin = new Padding(0);
        this.btnPhone.Name = "btnPhone";
        this.btnPhone.Size = new Size(29, 23);
        this.btnPhone.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnPhone.TabIndex = 1;
        this.btnPhone.TabStop = false;
        this.btnPhone.Text = null;
        this.btnPhone.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.btnPhone.SetPressedTextColor(Color.White);
        this.btnPhone.SetTextColor(Color.Black);
        this.btnPhone.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        this.btnPhone.SetTextFont(new Font("Trebuchet MS", 10F));
        // 
        // btnEmail
        // 
        this.btnEmail.SetHoverColorsEnabled(false);
        this.btnEmail.Image = ImageResources.UserEmail1();
        this.btnEmail.SetDisabledImage(ImageResources.UserEmail2());
        this.btnEmail.SetNormalImage(ImageResources.UserEmail1());
        this.btnEmail.SetCheckedImage(ImageResources.UserEmail4());
        this.btnEmail.SetHoverImage(ImageResources.UserEmail3());
        this.btnEmail.SetChecked(false);
        this.btnEmail.Location = new Point(29, 0);
        this.btnEmail.Margin = new Padding(0);
        this.btnEmail.Name = "btnEmail";
        this.btnEmail.Size = new Size(29, 23);
        this.btnEmail.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnEmail.TabIndex = 1;
        this.btnEmail.TabStop = false;
        this.btnEmail.Text = null;
        this.btnEmail.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.btnEmail.SetPressedTextColor(Color.White);
        this.btnEmail.SetTextColor(Color.Black);
        this.btnEmail.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        this.btnEmail.SetTextFont(new Font("Trebuchet MS", 10F));
        // 
        // btnAddress
        // 
        this.btnAddress.SetHoverColorsEnabled(false);
        this.btnAddress.Image = ImageResources.UserAddress1();
        this.btnAddress.SetDisabledImage(ImageResources.UserAddress2());
        this.btnAddress.SetNormalImage(ImageResources.UserAddress1());
        this.btnAddress.SetCheckedImage(ImageResources.UserAddress4());
        this.btnAddress.SetHoverImage(ImageResources.UserAddress3());
        this.btnAddress.SetChecked(false);
        this.btnAddress.Location = new Point(58, 0);
        this.btnAddress.Margin = new Padding(0);
        this.btnAddress.Name = "btnAddress";
        this.btnAddress.Size = new Size(29, 23);
        this.btnAddress.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnAddress.TabIndex = 1;
        this.btnAddress.TabStop = false;
        this.btnAddress.Text = null;
        this.btnAddress.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.btnAddress.SetPressedTextColor(Color.White);
        this.btnAddress.SetTextColor(Color.Black);
        this.btnAddress.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        this.btnAddress.SetTextFont(new Font("Trebuchet MS", 10F));
        // 
        // btnCard
        // 
        this.btnCard.SetHoverColorsEnabled(false);
        this.btnCard.Image = ImageResources.UserCard1();
        this.btnCard.SetDisabledImage(ImageResources.UserCard2());
        this.btnCard.SetNormalImage(ImageResources.UserCard1());
        this.btnCard.SetCheckedImage(ImageResources.UserCard4());
        this.btnCard.SetHoverImage(ImageResources.UserCard3());
        this.btnCard.SetChecked(false);
        this.btnCard.Location = new Point(87, 0);
        this.btnCard.Margin = new Padding(0);
        this.btnCard.Name = "btnCard";
        this.btnCard.Size = new Size(29, 23);
        this.btnCard.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnCard.TabIndex = 1;
        this.btnCard.TabStop = false;
        this.btnCard.Text = null;
        this.btnCard.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.btnCard.SetPressedTextColor(Color.White);
        this.btnCard.SetTextColor(Color.Black);
        this.btnCard.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        this.btnCard.SetTextFont(new Font("Trebuchet MS", 10F));
        // 
        // btnDetails
        // 
        this.btnDetails.BackColor = Color.Transparent;
        this.btnDetails.BackgroundImageLayout = ImageLayout.Stretch;
        this.btnDetails.SetHoverColorsEnabled(false);
        this.btnDetails.Image = ImageResources.TransparentNormal();


        this.btnDetails.SetDisabledImage(null);

        this.btnDetails.SetNormalImage(ImageResources.TransparentNormal());
        this.btnDetails.SetCheckedImage(ImageResources.TransparentPressed());
        this.btnDetails.SetHoverImage(ImageResources.TransparentHover());
        this.btnDetails.SetChecked(false);
        this.btnDetails.Location = new Point(0, 0);
        this.btnDetails.Margin = new Padding(3, 84, 3, 15);
        this.btnDetails.Name = "btnDetails";
        this.btnDetails.Size = new Size(116, 144);
        this.btnDetails.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnDetails.TabIndex = 0;
        this.btnDetails.TabStop = false;
        this.btnDetails.Text = "Captain John Smith*";
        this.btnDetails.SetTextAlignment(ContentAlignment.BottomCenter);
        this.btnDetails.SetPressedTextColor(Color.White);
        this.btnDetails.SetTextColor(Color.White);
        this.btnDetails.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        this.btnDetails.SetTextFont(new Font("Trebuchet MS", 10F));
        this.btnDetails.Click += new EventHandler(this.btnDetails_Click);
        // 
        // ProfileButton
        // 
        this.AutoScaleDimensions = new SizeF(96F, 96F);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.FromArgb(64, 64, 64);
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.Controls.Add(this.fpButtons);
        this.Controls.Add(this.btnDetails);
        this.Name = "ProfileButton";
        this.Size = new Size(116, 174);
        this.fpButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.btnPhone)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnEmail)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnAddress)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnCard)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnDetails)).EndInit();
        this.ResumeLayout(false);
    }
}
