/*
 * Shows a date in a box made of a label and a drop-down button, and both of them toggle an
 * external CalendarControl set through SetDropdown. The label shows the stored date in short form.
 * Opening the calendar places it above or below this control, gives it the same width and passes
 * it the current date; SetDate and CloseDropdown hide it again. Clicks do nothing until a calendar
 * is set.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

public sealed class TransparentDateTime : UserControl  // This is a transparent DateTime Picker
{
    /// <summary>
    /// Records whether the calendar is open, so a second click closes it.
    /// </summary>
    private bool dropdownOpen;
    private DateTime date;
    private IContainer components;
    private Button btnDropdown;
    private Label lDate;
    private bool dropdownAbove;
    private bool dateOnly;
    private CalendarControl dropdown;
    private Pen borderPen = new Pen(ThemeColors.BorderColors.color_0); // color of the border

    public TransparentDateTime()
    {
        // Must run before SetDate, which writes to the label. dateOnly is still false here, so the
        // current time is kept.
        InitializeComponent();
        SetDate(DateTime.Now);
        lDate.ForeColor = ThemeColors.color_0;
    }

    public DateTime GetDate()
    {
        return date;
    }

    public void SetDate(DateTime value)
    {
        date = dateOnly ? value.Date : value;
        CloseDropdown();
        lDate.Text = date.ToShortDateString();
    }

    /// <summary>
    /// With date only, the time of day is dropped from the value.
    /// </summary>
    public void SetDateOnly(bool value)
    {
        dateOnly = value;
        if (dateOnly)
        {
            date = date.Date;
        }
    }

    public bool IsDropdownAbove()
    {
        return dropdownAbove;
    }

    public void SetDropdownAbove(bool value)
    {
        dropdownAbove = value;
    }

    public CalendarControl GetDropdown()
    {
        return dropdown;
    }

    public void SetDropdown(CalendarControl value)
    {
        dropdown = value;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Rectangle rectangle = this.ClientRectangle;
        // DrawRectangle with a pen covers one pixel more than the width and height, so shrinking
        // both by one keeps the border inside. A 230 by 27 box is drawn from 0 to 229 and from 0
        // to 26.
        rectangle.Width--;
        rectangle.Height--;
        e.Graphics.DrawRectangle(this.borderPen, rectangle);
    }

    private void lDate_Click(object sender, System.EventArgs e)
    {
        if (GetDropdown() == null)
        {
            return;
        }
        GetDropdown().SetSizeMode(CalendarSizeMode.Compact);
        if (!this.dropdownOpen)
        {
            // Tag points the calendar back at this control. The position is taken from this
            // control's Location, so it is in the parent's coordinates.
            GetDropdown().Tag = this;
            GetDropdown().SetSelectedDate(GetDate());
            if (IsDropdownAbove())
            {
                GetDropdown().Location = new Point(this.Location.X, this.Location.Y - GetDropdown().Height);
            }
            else
            {
                GetDropdown().Location = new Point(this.Location.X, this.Location.Y + this.Height);
            }
            GetDropdown().Width = this.Width;
            GetDropdown().Visible = true;
            GetDropdown().BringToFront();
            GetDropdown().Select();
            this.dropdownOpen = true;
        }
        else
        {
            CloseDropdown();
        }
    }

    public void CloseDropdown()
    {
        if (GetDropdown() != null)
        {
            GetDropdown().Visible = false;
        }
        this.dropdownOpen = false;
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
        this.btnDropdown = new Button();
        this.lDate = new Label();
        base.SuspendLayout();
        this.btnDropdown.BackColor = Color.Transparent;
        this.btnDropdown.Dock = DockStyle.Right;
        this.btnDropdown.FlatAppearance.BorderColor = Color.White;
        this.btnDropdown.FlatAppearance.BorderSize = 0;
        this.btnDropdown.FlatAppearance.MouseDownBackColor = Color.FromArgb(20, 240, 240, 240);
        this.btnDropdown.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 240, 240, 240);
        this.btnDropdown.FlatStyle = FlatStyle.Flat;
        this.btnDropdown.Image = ImageResources.ArrowDown2();
        this.btnDropdown.Location = new Point(206, 0);
        this.btnDropdown.Name = "btnDropdown";
        this.btnDropdown.Size = new Size(24, 27);
        this.btnDropdown.TabIndex = 0;
        this.btnDropdown.UseVisualStyleBackColor = false;
        this.btnDropdown.Click += new System.EventHandler(this.lDate_Click);
        this.lDate.BackColor = Color.Transparent;
        this.lDate.Dock = DockStyle.Fill;
        this.lDate.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lDate.ForeColor = Color.White;
        this.lDate.Location = new Point(0, 0);
        this.lDate.Name = "lDate";
        this.lDate.Padding = new Padding(3, 0, 0, 0);
        this.lDate.Size = new Size(206, 27);
        this.lDate.TabIndex = 1;
        this.lDate.Text = "label1";
        this.lDate.TextAlign = ContentAlignment.MiddleLeft;
        this.lDate.Click += new System.EventHandler(this.lDate_Click);
        base.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(64, 64, 64);
        base.Controls.Add(this.lDate);
        base.Controls.Add(this.btnDropdown);
        base.Name = "TransparentDateTime";
        base.Size = new Size(230, 27);
        base.ResumeLayout(false);
    }
}
