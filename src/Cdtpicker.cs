/*
 * Lets the user pick a time through clickable hours, minutes, seconds and AM/PM labels next to up
 * and down buttons. Clicking a label marks it selected and highlighted and clears the other three,
 * so at most one field is active. Each button press moves the stored currentDay by one unit of
 * that field, or by 12 hours for AM/PM. After each press, a result at or before the moment of the
 * press is replaced with DateTime.Now, so the value GetCurrentTime returns after a press is no
 * earlier than that press.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Imaging;

public sealed class Cdtpicker : UserControl
{
    /// <summary>
    /// Only the four label click handlers set these flags. When none is set, a button press changes
    /// nothing except the clamp to the current time.
    /// </summary>
    private bool isSelectedHours;

    private bool isSelectedMinutes;

    private bool isSelectedSeconds;

    private bool isSelectedAmPm;

    /// <summary>
    /// The chosen date and time, which starts at the moment of construction and is the only state
    /// GetCurrentTime exposes.
    /// </summary>
    private DateTime currentDay;

    /// <summary>
    /// Overwritten with DateTime.Now at the start of each button click, and used only as the lower
    /// bound for that click.
    /// </summary>
    private DateTime currentTime;

    private IContainer components;

    private Label lbHours;

    private Label lbMinutes;

    private Label lbSeparator;

    private Label lbSeparator2;

    private Label lbSeconds;

    private Label lbAmPm;

    private Label bottom;

    private Label top;

    private Label left;

    private Label right;

    private TransparentFlowPanel transparentFlowPanel1;

    private Button btnDown;

    private Button btnUp;

    private Label lbSeparatorButtonsMiddle;

    private Label lbSeparatorButtonsLeft;

    private readonly Color SelectionColor = ThemeColors.color_11;

    public Cdtpicker()
    {
        this.InitializeComponent();
        SetStyle(ControlStyles.UserPaint |
                 ControlStyles.ResizeRedraw |
                 ControlStyles.Selectable |
                 ControlStyles.UserMouse |
                 ControlStyles.SupportsTransparentBackColor |
                 ControlStyles.AllPaintingInWmPaint |
                 ControlStyles.DoubleBuffer, true);
        // Replaces the designer's blue borders and text with white at run time.
        this.bottom.BackColor = (this.top.BackColor = (this.left.BackColor = (this.right.BackColor = (this.lbSeparatorButtonsMiddle.BackColor = (this.lbSeparatorButtonsLeft.BackColor = Color.White)))));
        this.lbHours.ForeColor = (this.lbSeparator.ForeColor = (this.lbMinutes.ForeColor = (this.lbSeparator2.ForeColor = (this.lbSeconds.ForeColor = (this.lbAmPm.ForeColor = Color.White)))));
        this.btnDown.FlatAppearance.BorderColor = (this.btnUp.FlatAppearance.BorderColor = Color.White);
        this.btnDown.FlatAppearance.BorderSize = (this.btnUp.FlatAppearance.BorderSize = 0);
        this.btnDown.FlatAppearance.MouseDownBackColor = (this.btnUp.FlatAppearance.MouseDownBackColor = Color.FromArgb(40,240,240,240));
        this.btnDown.FlatAppearance.MouseOverBackColor = (this.btnUp.FlatAppearance.MouseOverBackColor = Color.FromArgb(120,240,240,240));
        this.btnUp.FlatStyle = (this.btnDown.FlatStyle = FlatStyle.Flat);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.currentDay = DateTime.Now;
        // "hh" is a 12-hour format, so the hour label reads 01 to 12 and lbAmPm shows the half of
        // the day. InvariantCulture keeps that label as AM or PM under any culture.
        this.lbHours.Text = this.currentDay.ToString("hh");
        this.lbMinutes.Text = (this.currentDay.AddMinutes(1.0)).ToString("mm");
        this.lbSeconds.Text = this.currentDay.ToString("ss");
        this.lbAmPm.Text = this.currentDay.ToString("tt", CultureInfo.InvariantCulture);
    }

    private void btnUp_Click(object sender, EventArgs e)
    {
        this.currentTime = DateTime.Now;
        if (this.isSelectedHours)
        {
            this.currentDay = this.currentDay.AddHours(1.0);
        }
        if (this.isSelectedMinutes)
        {
            this.currentDay = this.currentDay.AddMinutes(1.0);
        }
        if (this.isSelectedAmPm)
        {
            // Adding 12 hours switches the tt label and keeps the hh label, e.g. 09:15 AM becomes
            // 09:15 PM. From a PM time it rolls into the next day.
            this.currentDay = this.currentDay.AddHours(12f);
        }
        if (this.isSelectedSeconds)
        {
            this.currentDay = this.currentDay.AddSeconds(1.0);
        }
        // For example, built at 10:00:00 with seconds selected and Up pressed at 10:00:30, the
        // step gives 10:00:01. That is at or before 10:00:30, so it becomes 10:00:30.
        int comparison = DateTime.Compare(this.currentDay,this.currentTime);
        if (comparison <= 0)
        {
            this.currentDay = DateTime.Now;
        }
        this.lbHours.Text = this.currentDay.ToString("hh");
        this.lbMinutes.Text = this.currentDay.ToString("mm");
        this.lbSeconds.Text = this.currentDay.ToString("ss");
        this.lbAmPm.Text = this.currentDay.ToString("tt", CultureInfo.InvariantCulture);
    }

    private void btnDown_Click(object sender, EventArgs e)
    {
        this.currentTime = DateTime.Now;
        if (this.isSelectedHours)
        {
            this.currentDay = this.currentDay.AddHours(-1.0);
        }
        if (this.isSelectedMinutes)
        {
            this.currentDay = this.currentDay.AddMinutes(-1.0);
        }
        if (this.isSelectedSeconds)
        {
            this.currentDay = this.currentDay.AddSeconds(-1.0);
        }
        if (this.isSelectedAmPm)
        {
            this.currentDay = this.currentDay.AddHours(-12f);
        }
        int comparison = DateTime.Compare(this.currentDay, this.currentTime);
        // Down therefore cannot go below the present. For example, with hours selected, currentDay
        // 10:15 and the press at 09:40, the step gives 09:15, so the value becomes 09:40.
        if (comparison <= 0)
        {
            this.currentDay = DateTime.Now;
        }
        this.lbHours.Text = this.currentDay.ToString("hh");
        this.lbMinutes.Text = this.currentDay.ToString("mm");
        this.lbSeconds.Text = this.currentDay.ToString("ss");
        this.lbAmPm.Text = this.currentDay.ToString("tt", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Each label handler sets its own flag and highlight and clears the other three, which keeps
    /// just one field active.
    /// </summary>
    private void lbHours_Click(object sender, EventArgs e)
    {
        this.isSelectedHours = true;
        this.isSelectedMinutes = false;
        this.isSelectedAmPm = false;
        this.isSelectedSeconds = false;
        this.lbHours.BackColor = this.SelectionColor;
        this.lbMinutes.BackColor = Color.Transparent;
        this.lbAmPm.BackColor = Color.Transparent;
        this.lbSeconds.BackColor = Color.Transparent;
    }

    private void lbMinutes_Click(object sender, EventArgs e)
    {
        this.isSelectedHours = false;
        this.isSelectedMinutes = true;
        this.isSelectedAmPm = false;
        this.isSelectedSeconds = false;          
        this.lbHours.BackColor = Color.Transparent;
        this.lbMinutes.BackColor = this.SelectionColor;
        this.lbAmPm.BackColor = Color.Transparent;
        this.lbSeconds.BackColor = Color.Transparent;
    }

    private void lbSeconds_Click(object sender, EventArgs e)
    {
        this.isSelectedHours = false;
        this.isSelectedMinutes = false;
        this.isSelectedAmPm = false;
        this.isSelectedSeconds = true;
        this.lbHours.BackColor = Color.Transparent;
        this.lbMinutes.BackColor = Color.Transparent;
        this.lbAmPm.BackColor = Color.Transparent;
        this.lbSeconds.BackColor = this.SelectionColor;
    }

    private void lbAmPm_Click(object sender, EventArgs e)
    {
        this.isSelectedHours = false;
        this.isSelectedMinutes = false;
        this.isSelectedAmPm = true;
        this.isSelectedSeconds = false;
        this.lbHours.BackColor = Color.Transparent;
        this.lbMinutes.BackColor = Color.Transparent;
        this.lbAmPm.BackColor = this.SelectionColor;
        this.lbSeconds.BackColor = Color.Transparent;
    }

    /// <summary>
    /// Returns currentDay as stored. Before any button press it is still the construction moment,
    /// which may already be past.
    /// </summary>
    public DateTime GetCurrentTime()
    {
        return currentDay;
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
    /// Docks the border labels to the edges and the flow panel of time labels to the left. It
    /// stacks the two 10-pixel buttons at x 182 with a 1-pixel separator between them. The
    /// constructor later overrides the colours set here.
    /// </summary>
    private void InitializeComponent()
    {
        this.bottom = new Label();
        this.top = new Label();
        this.left = new Label();
        this.right = new Label();
        this.transparentFlowPanel1 = new TransparentFlowPanel();
        this.lbHours = new Label();
        this.lbSeparator = new Label();
        this.lbMinutes = new Label();
        this.lbSeparator2 = new Label();
        this.lbSeconds = new Label();
        this.lbAmPm = new Label();
        this.btnDown = new Button();
        this.btnUp = new Button();
        this.lbSeparatorButtonsMiddle = new Label();
        this.lbSeparatorButtonsLeft = new Label();
        this.transparentFlowPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // bottom
        // 
        this.bottom.BackColor = Color.FromArgb(3, 97, 189);
        this.bottom.Dock = DockStyle.Bottom;
        this.bottom.Location = new Point(0, 20);
        this.bottom.Margin = new Padding(0);
        this.bottom.Name = "bottom";
        this.bottom.Size = new Size(211, 1);
        this.bottom.TabIndex = 1;
        // 
        // top
        // 
        this.top.BackColor = Color.FromArgb(3, 97, 189);
        this.top.Dock = DockStyle.Top;
        this.top.Location = new Point(0, 0);
        this.top.Margin = new Padding(0);
        this.top.Name = "top";
        this.top.Size = new Size(211, 1);
        this.top.TabIndex = 13;
        // 
        // left
        // 
        this.left.BackColor = Color.FromArgb(3, 97, 189);
        this.left.Dock = DockStyle.Left;
        this.left.Location = new Point(0, 1);
        this.left.Margin = new Padding(0);
        this.left.Name = "left";
        this.left.Size = new Size(1, 19);
        this.left.TabIndex = 14;
        // 
        // right
        // 
        this.right.BackColor = Color.FromArgb(3, 97, 189);
        this.right.Dock = DockStyle.Right;
        this.right.Location = new Point(210, 1);
        this.right.Margin = new Padding(0);
        this.right.Name = "right";
        this.right.Size = new Size(1, 19);
        this.right.TabIndex = 15;
        // 
        // transparentFlowPanel1
        // 
        this.transparentFlowPanel1.Controls.Add(this.lbHours);
        this.transparentFlowPanel1.Controls.Add(this.lbSeparator);
        this.transparentFlowPanel1.Controls.Add(this.lbMinutes);
        this.transparentFlowPanel1.Controls.Add(this.lbSeparator2);
        this.transparentFlowPanel1.Controls.Add(this.lbSeconds);
        this.transparentFlowPanel1.Controls.Add(this.lbAmPm);
        this.transparentFlowPanel1.Dock = DockStyle.Left;
        this.transparentFlowPanel1.Location = new Point(1, 1);
        this.transparentFlowPanel1.Margin = new Padding(0);
        this.transparentFlowPanel1.Name = "transparentFlowPanel1";
        this.transparentFlowPanel1.Size = new Size(133, 19);
        this.transparentFlowPanel1.TabIndex = 16;
        // 
        // lbHours
        // 
        this.lbHours.AutoSize = true;
        this.lbHours.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.lbHours.ForeColor = Color.FromArgb(3, 97, 189);
        this.lbHours.Location = new Point(0, 0);
        this.lbHours.Margin = new Padding(0);
        this.lbHours.Name = "lbHours";
        this.lbHours.Size = new Size(22, 18);
        this.lbHours.TabIndex = 4;
        this.lbHours.Text = "13";
        this.lbHours.Click += new EventHandler(this.lbHours_Click);
        // 
        // lbSeparator
        // 
        this.lbSeparator.AutoSize = true;
        this.lbSeparator.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.lbSeparator.ForeColor = Color.FromArgb(3, 97, 189);
        this.lbSeparator.Location = new Point(22, 0);
        this.lbSeparator.Margin = new Padding(0);
        this.lbSeparator.Name = "lbSeparator";
        this.lbSeparator.Size = new Size(13, 18);
        this.lbSeparator.TabIndex = 6;
        this.lbSeparator.Text = ":";
        // 
        // lbMinutes
        // 
        this.lbMinutes.AutoSize = true;
        this.lbMinutes.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.lbMinutes.ForeColor = Color.FromArgb(3, 97, 189);
        this.lbMinutes.Location = new Point(35, 0);
        this.lbMinutes.Margin = new Padding(0);
        this.lbMinutes.Name = "lbMinutes";
        this.lbMinutes.Size = new Size(22, 18);
        this.lbMinutes.TabIndex = 5;
        this.lbMinutes.Text = "59";
        this.lbMinutes.Click += new EventHandler(this.lbMinutes_Click);
        // 
        // lbSeparator2
        // 
        this.lbSeparator2.AutoSize = true;
        this.lbSeparator2.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.lbSeparator2.ForeColor = Color.FromArgb(3, 97, 189);
        this.lbSeparator2.Location = new Point(57, 0);
        this.lbSeparator2.Margin = new Padding(0);
        this.lbSeparator2.Name = "lbSeparator2";
        this.lbSeparator2.Size = new Size(13, 18);
        this.lbSeparator2.TabIndex = 8;
        this.lbSeparator2.Text = ":";
        // 
        // lbSeconds
        // 
        this.lbSeconds.AutoSize = true;
        this.lbSeconds.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.lbSeconds.ForeColor = Color.FromArgb(3, 97, 189);
        this.lbSeconds.Location = new Point(70, 0);
        this.lbSeconds.Margin = new Padding(0);
        this.lbSeconds.Name = "lbSeconds";
        this.lbSeconds.Size = new Size(22, 18);
        this.lbSeconds.TabIndex = 9;
        this.lbSeconds.Text = "59";
        this.lbSeconds.Click += new EventHandler(this.lbSeconds_Click);
        // 
        // lbAmPm
        // 
        this.lbAmPm.AutoSize = true;
        this.lbAmPm.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.lbAmPm.ForeColor = Color.FromArgb(3, 97, 189);
        this.lbAmPm.Location = new Point(92, 0);
        this.lbAmPm.Margin = new Padding(0);
        this.lbAmPm.Name = "lbAmPm";
        this.lbAmPm.Size = new Size(28, 18);
        this.lbAmPm.TabIndex = 10;
        this.lbAmPm.Text = "AM";
        this.lbAmPm.Click += new EventHandler(this.lbAmPm_Click);
        // 
        // btnDown
        // 
        this.btnDown.FlatAppearance.BorderColor = Color.FromArgb(3, 97, 189);
        this.btnDown.FlatAppearance.BorderSize = 0;
        this.btnDown.FlatAppearance.MouseDownBackColor = Color.FromArgb(206, 225, 245);
        this.btnDown.FlatAppearance.MouseOverBackColor = Color.FromArgb(206, 225, 245);
        this.btnDown.FlatStyle = FlatStyle.Flat;
        this.btnDown.Image = ImageResources.ArrowDown2();
        this.btnDown.Location = new Point(182, 10);
        this.btnDown.Margin = new Padding(0);
        this.btnDown.Name = "btnDown";
        this.btnDown.Size = new Size(25, 10);
        this.btnDown.TabIndex = 12;
        this.btnDown.TextImageRelation = TextImageRelation.ImageAboveText;
        this.btnDown.UseVisualStyleBackColor = true;
        this.btnDown.Click += new EventHandler(this.btnDown_Click);
        // 
        // btnUp
        // 
        this.btnUp.FlatAppearance.BorderColor = Color.FromArgb(3, 97, 189);
        this.btnUp.FlatAppearance.BorderSize = 0;
        this.btnUp.FlatAppearance.MouseDownBackColor = Color.FromArgb(206, 225, 245);
        this.btnUp.FlatAppearance.MouseOverBackColor = Color.FromArgb(206, 225, 245);
        this.btnUp.FlatStyle = FlatStyle.Flat;
        this.btnUp.Image = ImageResources.ArrowUp2();
        this.btnUp.Location = new Point(182, 0);
        this.btnUp.Margin = new Padding(0);
        this.btnUp.Name = "btnUp";
        this.btnUp.Size = new Size(25, 10);
        this.btnUp.TabIndex = 11;
        this.btnUp.TextImageRelation = TextImageRelation.ImageAboveText;
        this.btnUp.UseVisualStyleBackColor = true;
        this.btnUp.Click += new EventHandler(this.btnUp_Click);
        // 
        // lbSeparatorButtonsMiddle
        // 
        this.lbSeparatorButtonsMiddle.BackColor = Color.FromArgb(3, 97, 189);
        this.lbSeparatorButtonsMiddle.Location = new Point(182, 10);
        this.lbSeparatorButtonsMiddle.Margin = new Padding(0);
        this.lbSeparatorButtonsMiddle.Name = "lbSeparatorButtonsMiddle";
        this.lbSeparatorButtonsMiddle.Size = new Size(25, 1);
        this.lbSeparatorButtonsMiddle.TabIndex = 17;
        // 
        // lbSeparatorButtonsLeft
        // 
        this.lbSeparatorButtonsLeft.BackColor = Color.FromArgb(3, 97, 189);
        this.lbSeparatorButtonsLeft.Location = new Point(181, 1);
        this.lbSeparatorButtonsLeft.Margin = new Padding(0);
        this.lbSeparatorButtonsLeft.Name = "lbSeparatorButtonsLeft";
        this.lbSeparatorButtonsLeft.Size = new Size(1, 20);
        this.lbSeparatorButtonsLeft.TabIndex = 18;
        // 
        // Cdtpicker
        // 
        this.AutoScaleDimensions = new SizeF(96F, 96F);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.AutoSize = true;
        this.BackColor = Color.Transparent;
        this.Controls.Add(this.lbSeparatorButtonsLeft);
        this.Controls.Add(this.lbSeparatorButtonsMiddle);
        this.Controls.Add(this.transparentFlowPanel1);
        this.Controls.Add(this.right);
        this.Controls.Add(this.left);
        this.Controls.Add(this.top);
        this.Controls.Add(this.bottom);
        this.Controls.Add(this.btnDown);
        this.Controls.Add(this.btnUp);
        this.Margin = new Padding(0);
        this.Name = "Cdtpicker";
        this.Size = new Size(211, 21);
        this.transparentFlowPanel1.ResumeLayout(false);
        this.transparentFlowPanel1.PerformLayout();
        this.ResumeLayout(false);
    }
}
