/*
 * A WinForms row control that shows one scan item (icon, title, description, issue count and an
 * action button) and expands to reveal either a detail panel or an animation. Clicks on the child
 * controls go through one shared mouse handler that toggles the expanded state. SetExpanded is the
 * single place that decides the arrow, icon, separator line and which of the two optional panels
 * is visible. The action button raises the combined scanned handler with this control as sender.
 * CloneElement copies the visible state into a new row whose ParentElement points back here.
 */
using Microsoft.Win32;
using Perpetuum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

public sealed class ScanElement : UserControl
{
    #region --  public properties  --

    Image normalImage;
    Image hoverImage;
    bool isExpanded;
    int issueCount;
    bool mouseEnabled;
    /// <summary>
    /// Set only by CloneElement; a non-null value makes the row ignore click-to-expand.
    /// </summary>
    public ScanElement ParentElement;

    /// <summary>
    /// Multicast delegate built by the Add/Remove methods below; it stays null until the first
    /// handler is added.
    /// </summary>
    EventHandler scannedHandler;

    public void AddScannedHandler(EventHandler handler)
    {
        // Delegate.Combine returns the other argument when one side is null, so the first add
        // needs no special case.
        scannedHandler = (EventHandler)Delegate.Combine(scannedHandler, handler);
    }

    public void RemoveScannedHandler(EventHandler handler)
    {
        scannedHandler = (EventHandler)Delegate.Remove(scannedHandler, handler);
    }

    #endregion

    private IContainer components;
    private PictureBox imgImage;
    private PictureBox imgLine;
    private PictureBox imgArrow;
    private Label lTitle;
    private Label lDescription;
    private Label lIssueCount;
    private DamageGauge leDamage;
    private ImageButton btnAction;
    private ImageLabel eventHelper;

    public ScanElement()
    {
        InitializeComponent();

        // Double buffering with AllPaintingInWmPaint reduces flicker, and
        // SupportsTransparentBackColor allows transparent backgrounds.
        SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserMouse | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
    }

    Scanner[] scanners;

    public Scanner[] GetScanners()
    {
        return scanners;
    }

    public void SetScanners(Scanner[] value)
    {
        scanners = value;
    }

    public void btnAction_Click(object sender, EventArgs e)
    {
        if (scannedHandler != null)
        {
            // The row passes itself as sender, so a handler shared with clones can tell which
            // row's button was pressed.
            scannedHandler(this, e);
        }
    }

    public override Color ForeColor
    {
        get
        {
            return base.ForeColor;
        }
        set
        {
            base.ForeColor = value;

            // Pushes the colour to the three text labels, which otherwise keep the white and
            // transparent colours set in InitializeComponent.
            lTitle.ForeColor = ForeColor;
            lDescription.ForeColor = ForeColor;
            lIssueCount.ForeColor = ForeColor;
        }
    }

    private void ScanElement_Load(object sender, EventArgs e)
    {
        // Applies the stored icon and the detail panel's visibility once the control loads, for
        // values set before it was shown.
        imgImage.Image = GetNormalImage();
        if (GetDetailPanel() != null)
        {
            ((UserControl)GetDetailPanel()).Visible = GetIsExpanded();
        }
    }

    IProgressHost detailPanel;
    public IProgressHost GetDetailPanel()
    {
        return detailPanel;
    }
    public void SetDetailPanel(IProgressHost value)
    {
        detailPanel = value;
    }

    IAnimatedPanel animator;
    public IAnimatedPanel GetAnimator()
    {
        return animator;
    }
    public void SetAnimator(IAnimatedPanel value)
    {
        animator = value;
    }

    public Image GetNormalImage()
    {
        return normalImage;
    }

    public void SetNormalImage(Image image)
    {
        normalImage = image;
        Invalidate();
    }

    public Image GetHoverImage()
    {
        return hoverImage;
    }

    public void SetHoverImage(Image image)
    {
        hoverImage = image;
        Invalidate();
    }

    public string GetTitle()
    {
        return lTitle.Text;
    }

    public void SetTitle(string text)
    {
        lTitle.Text = text;

        Invalidate();
    }

    public string GetActionText()
    {
        return this.btnAction.Text;
    }

    public void SetActionText(string text)
    {
        this.btnAction.Text = text;

        Invalidate();
    }


    public Image GetActionImage()
    {
        return btnAction.Image;
    }

    public void SetActionImage(Image image)
    {
        this.btnAction.Image = image;

        Invalidate();
    }

    public Image GetActionHoverImage()
    {
        return this.btnAction.GetHoverImage();
    }

    public void SetActionHoverImage(Image image)
    {
        this.btnAction.SetHoverImage(image);

        Invalidate();
    }


    public Image GetActionPressedImage()
    {
        return this.btnAction.GetCheckedImage();
    }

    public void SetActionPressedImage(Image image)
    {
        this.btnAction.SetCheckedImage(image);

        Invalidate();
    }


    public Image GetActionDisabledImage()
    {
        return this.btnAction.GetNormalImage();
    }

    public void SetActionDisabledImage(Image image)
    {
        this.btnAction.SetNormalImage(image);

        Invalidate();
    }


    public Image GetActionFocusedImage()
    {
        return this.btnAction.GetDisabledImage();
    }

    public void SetActionFocusedImage(Image image)
    {
        this.btnAction.SetDisabledImage(image);

        Invalidate();
    }


    public string GetDescription()
    {
        return lDescription.Text;
    }

    public void SetDescription(string text)
    {
        lDescription.Text = text;

        Invalidate();
    }

    public int GetDamage()
    {
        return this.leDamage.GetDamage();
    }

    public void SetDamage(int value)
    {
        // A zero value leaves the gauge's current damage unchanged.
        if (value == 0)
        {
            return;
        }

        leDamage.SetDamage(value);
    }

    public bool GetMouseEnabled()
    {
        return mouseEnabled;
    }

    public void SetMouseEnabled(bool value)
    {
        mouseEnabled = value;
        // Passing false only records the flag; handlers hooked by an earlier true call stay
        // attached. The hooks go on eventHelper because it covers most of the row and would
        // otherwise swallow the mouse events.
        if (value)
        {
            this.eventHelper.MouseEnter += new EventHandler(leDamage_MouseEnter);
            this.eventHelper.MouseLeave += new EventHandler(leDamage_MouseLeave);
            this.eventHelper.MouseDown += new MouseEventHandler(leDamage_MouseDown);
            this.eventHelper.MouseUp += new MouseEventHandler(leDamage_MouseUp);
        }
    }

    public void Reset()
    {
        SetExpanded(false);

        // The progress bar is reached through the detail panel, so its value is reset only when a
        // panel exists.
        if (GetDetailPanel() != null)
        {
            GetProgressBar().SetValue(0);
        }

        if (GetAnimator() != null)
        {
            ((UserControl)GetAnimator()).Visible = false;
        }
    }

    public int GetIssueCount()
    {
        return issueCount;
    }

    public void SetIssueCount(int value)
    {
        issueCount = value;
        this.leDamage.SetValue(issueCount);
        this.lIssueCount.Text = issueCount.ToString();

        if (GetDetailPanel() != null)
        {
            // Wraps the count into the bar's range 0..Maximum. For example, with Maximum 100 a
            // count of 250 shows 250 % 101 = 49, and a count of 100 shows 100.
            GetProgressBar().SetValue(issueCount % (GetProgressBar().GetMaximum() + 1));
        }

        Invalidate();
    }

    public bool GetIsExpanded()
    {
        return isExpanded;
    }

    public void SetExpanded(bool value)
    {
        isExpanded = value;

        // The issue count label shows only while collapsed.
        SetIssueCountVisible(!isExpanded);

        if (isExpanded)
        {
            imgArrow.Image = ImageResources.ArrowDown();
            imgImage.Image = GetHoverImage();
        }
        else
        {
            imgArrow.Image = ImageResources.ArrowRight();
            // When collapsing, the icon stays in its hover form if the cursor is still over the
            // row, so it matches the enter/leave handlers.
            if (ClientRectangle.Contains(PointToClient(Cursor.Position)))
            {
                imgImage.Image = GetHoverImage();
            }
            else
            {
                imgImage.Image = GetNormalImage();
            }
        }

        imgLine.Visible = !isExpanded;

        if (GetAnimator() != null)
        {
            // When expanded, exactly one option is shown: the animator when details are disabled,
            // the detail panel when they are enabled. When collapsed, both are hidden.
            if (isExpanded && !GetDetailsEnabled())
            {
                GetAnimator().SetOpacity(1.0f);
                ((UserControl)GetAnimator()).Visible = true;
                GetAnimator().ResetAnimation();
                GetAnimator().StartAnimation();
            }
            else
            {
                ((UserControl)GetAnimator()).Visible = false;
            }
        }

        if (GetDetailPanel() != null)
        {
            ((UserControl)GetDetailPanel()).Visible = isExpanded && GetDetailsEnabled();
        }
        
        Invalidate();
    }

    public ProgressIndicator GetProgressBar()
    {
        // Returns null when there is no detail panel, so callers check GetDetailPanel first.
        if (GetDetailPanel() == null)
        {
            return null;
        }
        return GetDetailPanel().GetProgressIndicator();
    }

    bool detailsEnabled;

    public bool GetDetailsEnabled()
    {
        return detailsEnabled;
    }

    public void SetDetailsEnabled(bool value)
    {
        detailsEnabled = value;
    }

    void leDamage_MouseEnter(object sender, EventArgs e)
    {
        // The expanded state keeps the hover icon, so enter/leave only swap images while
        // collapsed.
        if (!isExpanded)
        {
            imgImage.Image = GetHoverImage();
        }
    }

    void leDamage_MouseLeave(object sender, EventArgs e)
    {
        if (!isExpanded)
        {
            imgImage.Image = GetNormalImage();
        }
    }

    void leDamage_MouseDown(object sender, MouseEventArgs e)
    {
        // Toggling is blocked while details are enabled and for clones, which have ParentElement
        // set. Only a top-level row without details expands on click.
        if (GetDetailsEnabled())
        {
            return;
        }
        if (ParentElement != null)
        {
            return;
        }
        SetExpanded(!GetIsExpanded());
    }

    void leDamage_MouseUp(object sender, MouseEventArgs e)
    {
        // Re-raises a child's mouse-up as this control's own MouseUp, passing the child's event
        // args unchanged.
        OnMouseUp(e);
    }

    public ScanElement CloneElement(bool useHoverImage)
    {
        ScanElement scanElement = new ScanElement();
        // The range is copied before the damage value so the value is applied against the same
        // range.
        scanElement.leDamage.SetRange(leDamage.GetRange());
        scanElement.SetDamage(GetDamage());
        scanElement.imgImage.Image = GetNormalImage();
        scanElement.SetIssueCount(GetIssueCount());
        scanElement.SetDescription(GetDescription());
        scanElement.SetTitle(GetTitle());
        scanElement.ForeColor = ForeColor;
        scanElement.BackColor = BackColor;
        scanElement.Font = this.Font;
        scanElement.ParentElement = this;

        scanElement.SetActionFocusedImage(GetActionFocusedImage());
        scanElement.SetActionHoverImage(GetActionHoverImage());
        scanElement.SetActionImage(GetActionImage());
        scanElement.SetActionDisabledImage(GetActionDisabledImage());
        scanElement.SetActionPressedImage(GetActionPressedImage());
        scanElement.SetActionText(GetActionText());
        // The clone shares the current scanned handlers, so its button notifies the same
        // subscribers. Handlers added to this row later are not added to the clone.
        scanElement.AddScannedHandler(this.scannedHandler);

        scanElement.Enabled = Enabled;

        // With useHoverImage, both of the clone's images are the hover image, so its icon no
        // longer changes on mouse enter or leave.
        if (useHoverImage)
        {
            scanElement.SetHoverImage(GetHoverImage());
            scanElement.SetNormalImage(GetHoverImage());
        }
        else
        {
            scanElement.SetNormalImage(GetNormalImage());
        }

        return scanElement;
    }

    public void SetIssueCountVisible(bool value)
    {
        lIssueCount.Visible = value;
        // Whatever the argument, the damage gauge is hidden.
        leDamage.Visible = false;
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
    /// Builds the child controls with fixed pixel positions on a 600x55 row. eventHelper is added
    /// first, so it sits on top of the z-order and covers x 0–513, which takes in the icon, arrow,
    /// labels and issue count. The button and gauge at x 519 stay directly clickable.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ScanElement));
        this.lTitle = new Label();
        this.lDescription = new Label();
        this.lIssueCount = new Label();
        this.imgLine = new PictureBox();
        this.imgArrow = new PictureBox();
        this.imgImage = new PictureBox();
        this.btnAction = new ImageButton();
        this.leDamage = new DamageGauge();
        this.eventHelper = new ImageLabel();
        ((ISupportInitialize)(this.imgLine)).BeginInit();
        ((ISupportInitialize)(this.imgArrow)).BeginInit();
        ((ISupportInitialize)(this.imgImage)).BeginInit();
        ((ISupportInitialize)(this.btnAction)).BeginInit();
        ((ISupportInitialize)(this.leDamage)).BeginInit();
        this.SuspendLayout();
        // 
        // lTitle
        // 
        this.lTitle.AutoSize = true;
        this.lTitle.BackColor = Color.Transparent;
        this.lTitle.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lTitle.ForeColor = Color.White;
        this.lTitle.Location = new Point(74, 2);
        this.lTitle.Name = "lTitle";
        this.lTitle.Size = new Size(110, 18);
        this.lTitle.TabIndex = 3;
        this.lTitle.Text = "User && Password";
        // 
        // lDescription
        // 
        this.lDescription.BackColor = Color.Transparent;
        this.lDescription.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lDescription.ForeColor = Color.White;
        this.lDescription.Location = new Point(74, 20);
        this.lDescription.Name = "lDescription";
        this.lDescription.Size = new Size(353, 33);
        this.lDescription.TabIndex = 3;
        this.lDescription.Text = "A deep scan for exposed user password information";
        // 
        // lIssueCount
        // 
        this.lIssueCount.Font = new Font("Trebuchet MS", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.lIssueCount.ForeColor = Color.Transparent;
        this.lIssueCount.Location = new Point(427, 18);
        this.lIssueCount.Name = "lIssueCount";
        this.lIssueCount.Size = new Size(80, 20);
        this.lIssueCount.TabIndex = 3;
        this.lIssueCount.Text = "0";
        this.lIssueCount.TextAlign = ContentAlignment.MiddleCenter;
        this.lIssueCount.MouseDown += new MouseEventHandler(this.leDamage_MouseDown);
        this.lIssueCount.MouseEnter += new EventHandler(this.leDamage_MouseEnter);
        this.lIssueCount.MouseLeave += new EventHandler(this.leDamage_MouseLeave);
        this.lIssueCount.MouseUp += new MouseEventHandler(this.leDamage_MouseUp);
        // 
        // imgLine
        // 
        this.imgLine.Image = ImageResources.Line();
        this.imgLine.Location = new Point(11, 52);
        this.imgLine.Name = "imgLine";
        this.imgLine.Size = new Size(580, 2);
        this.imgLine.SizeMode = PictureBoxSizeMode.StretchImage;
        this.imgLine.TabIndex = 1;
        this.imgLine.TabStop = false;
        // 
        // imgArrow
        // 
        this.imgArrow.Image = ImageResources.ArrowRight();
        this.imgArrow.Location = new Point(57, 9);
        this.imgArrow.Name = "imgArrow";
        this.imgArrow.Size = new Size(10, 10);
        this.imgArrow.TabIndex = 2;
        this.imgArrow.TabStop = false;
        this.imgArrow.MouseDown += new MouseEventHandler(this.leDamage_MouseDown);
        this.imgArrow.MouseEnter += new EventHandler(this.leDamage_MouseEnter);
        this.imgArrow.MouseLeave += new EventHandler(this.leDamage_MouseLeave);
        this.imgArrow.MouseUp += new MouseEventHandler(this.leDamage_MouseUp);
        // 
        // imgImage
        // 
        this.imgImage.BackgroundImageLayout = ImageLayout.Stretch;
        this.imgImage.Location = new Point(12, 8);
        this.imgImage.Name = "imgImage";
        this.imgImage.Size = new Size(30, 30);
        this.imgImage.SizeMode = PictureBoxSizeMode.StretchImage;
        this.imgImage.TabIndex = 0;
        this.imgImage.TabStop = false;
        // 
        // btnAction
        // 
        this.btnAction.BackColor = Color.Transparent;
        this.btnAction.SetHoverColorsEnabled(false);
        this.btnAction.SetDisabledImage(null);
        this.btnAction.SetNormalImage(null);
        this.btnAction.SetCheckedImage(null);
        this.btnAction.SetHoverImage(null);
        this.btnAction.SetChecked(false);
        this.btnAction.Location = new Point(519, 15);
        this.btnAction.Name = "btnAction";
        this.btnAction.Size = new Size(72, 25);
        this.btnAction.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnAction.TabIndex = 31;
        this.btnAction.TabStop = false;
        this.btnAction.Text = "Scan";
        this.btnAction.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.btnAction.SetPressedTextColor(Color.White);
        this.btnAction.SetTextColor(Color.White);
        this.btnAction.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
        this.btnAction.SetTextFont(new Font("Trebuchet MS", 10F));
        this.btnAction.SetHoverTextColor(Color.White);
        this.btnAction.Click += new EventHandler(this.btnAction_Click);
        this.btnAction.MouseEnter += new EventHandler(this.leDamage_MouseEnter);
        this.btnAction.MouseLeave += new EventHandler(this.leDamage_MouseLeave);
        // 
        // leDamage
        // 
        this.leDamage.SetImages((List<Image>)resources.GetObject("leDamage.Images"));
        this.leDamage.SetValue(0);
        this.leDamage.Location = new Point(519, 5);
        this.leDamage.Name = "leDamage";
        this.leDamage.Size = new Size(70, 38);
        this.leDamage.SizeMode = PictureBoxSizeMode.StretchImage;
        this.leDamage.TabIndex = 4;
        this.leDamage.TabStop = false;
        this.leDamage.Visible = false;
        this.leDamage.MouseDown += new MouseEventHandler(this.leDamage_MouseDown);
        this.leDamage.MouseEnter += new EventHandler(this.leDamage_MouseEnter);
        this.leDamage.MouseLeave += new EventHandler(this.leDamage_MouseLeave);
        this.leDamage.MouseUp += new MouseEventHandler(this.leDamage_MouseUp);
        // 
        // eventHelper
        // 
        this.eventHelper.BackColor = Color.Transparent;
        this.eventHelper.SetImage(null);
        this.eventHelper.Location = new Point(0, 0);
        this.eventHelper.Name = "eventHelper";
        this.eventHelper.Size = new Size(513, 54);
        this.eventHelper.TabIndex = 32;
        this.eventHelper.Text = "transparentControl1";
        // 
        // ScanElement
        // 
        this.AutoScaleDimensions = new SizeF(96F, 96F);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.FromArgb(64, 64, 64);
        this.Controls.Add(this.eventHelper);
        this.Controls.Add(this.btnAction);
        this.Controls.Add(this.imgLine);
        this.Controls.Add(this.leDamage);
        this.Controls.Add(this.lIssueCount);
        this.Controls.Add(this.lDescription);
        this.Controls.Add(this.lTitle);
        this.Controls.Add(this.imgArrow);
        this.Controls.Add(this.imgImage);
        this.Margin = new Padding(0);
        this.Name = "ScanElement";
        this.Size = new Size(600, 55);
        this.Load += new EventHandler(this.ScanElement_Load);
        ((ISupportInitialize)(this.imgLine)).EndInit();
        ((ISupportInitialize)(this.imgArrow)).EndInit();
        ((ISupportInitialize)(this.imgImage)).EndInit();
        ((ISupportInitialize)(this.btnAction)).EndInit();
        ((ISupportInitialize)(this.leDamage)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
