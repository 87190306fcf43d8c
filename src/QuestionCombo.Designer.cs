using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DalleTec.UI.ListView;

public sealed class QuestionCombo : UserControl
{
    private bool dropdownOpen;

    private string text = string.Empty;

    private EventHandler selectionChanged;

    private IContainer components;

    public Label lSelectedItem;

    private Button btnDropdown;

    public Label lbBottom;

    public Label lbRight;

    public Label lbLeft;

    public Label lbTop;

    private GlacialList dropdownList;

    public override string Text
    {
        get
        {
            return this.text;
        }
        set
        {
            this.text = value;
            this.CloseDropdown();
            this.lSelectedItem.Text = this.text;
        }
    }

    public void AddSelectionChanged(EventHandler handler)
    {
        EventHandler current = this.selectionChanged;
        EventHandler expected;
        do
        {
            expected = current;
            EventHandler updated = (EventHandler)Delegate.Combine(expected, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref this.selectionChanged, updated, expected);
        }
        while ((object)current != expected);
    }

    public void RemoveSelectionChanged(EventHandler handler)
    {
        EventHandler current = this.selectionChanged;
        EventHandler expected;
        do
        {
            expected = current;
            EventHandler updated = (EventHandler)Delegate.Remove(expected, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref this.selectionChanged, updated, expected);
        }
        while ((object)current != expected);
    }

    public GlacialList GetDropdownList()
    {
        return this.dropdownList;
    }

    public void SetDropdownList(GlacialList list)
    {
        this.dropdownList = list;
    }

    public QuestionCombo()
    {
        this.InitializeComponent();
        this.btnDropdown.BackColor = (this.lbBottom.BackColor = (this.lbTop.BackColor = (this.lbLeft.BackColor = (this.lbRight.BackColor = this.BackColor))));
    }

    private void btnDropdown_Click(object sender, EventArgs e)
    {
        if (this.GetDropdownList() == null)
        {
            return;
        }
        if (!this.dropdownOpen)
        {
            this.GetDropdownList().ForeColor = ThemeColors.ColorPalette.color_4;
            this.GetDropdownList().Tag = this;
            this.GetDropdownList().Location = new Point(this.Location.X, this.Location.Y + this.Height);
            this.GetDropdownList().Width = this.Width;
            this.GetDropdownList().Columns.ColumnAt(0).Width = (int)(this.GetDropdownList().Width - 20f * MainWindow.dpiScale);
            this.GetDropdownList().Visible = true;
            this.GetDropdownList().BringToFront();
            this.GetDropdownList().Focus();
            this.dropdownOpen = true;
        }
        else
        {
            this.CloseDropdown();
        }
    }

    public void CloseDropdown()
    {
        if (this.GetDropdownList() != null)
        {
            this.GetDropdownList().Visible = false;
        }
        this.dropdownOpen = false;
    }

    private void lSelectedItem_TextChanged(object sender, EventArgs e)
    {
        if (this.selectionChanged != null)
        {
            this.selectionChanged.Invoke(this, e);
        }
    }

    private void QuestionCombo_BackColorChanged(object sender, EventArgs e)
    {
        this.btnDropdown.BackColor = (this.lbBottom.BackColor = (this.lbTop.BackColor = (this.lbLeft.BackColor = (this.lbRight.BackColor = this.BackColor))));
    }

    private void QuestionCombo_ForeColorChanged(object sender, EventArgs e)
    {
        this.lSelectedItem.ForeColor = this.ForeColor;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.lSelectedItem = new Label();
        this.btnDropdown = new Button();
        this.lbBottom = new Label();
        this.lbRight = new Label();
        this.lbLeft = new Label();
        this.lbTop = new Label();
        this.SuspendLayout();
        this.lSelectedItem.BackColor = Color.Transparent;
        this.lSelectedItem.Dock = DockStyle.Fill;
        this.lSelectedItem.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lSelectedItem.ForeColor = Color.Black;
        this.lSelectedItem.Location = new Point(1, 1);
        this.lSelectedItem.Margin = new Padding(0);
        this.lSelectedItem.Name = "lSelectedItem";
        this.lSelectedItem.Padding = new Padding(3, 3, 0, 0);
        this.lSelectedItem.Size = new Size(189, 24);
        this.lSelectedItem.TabIndex = 14;
        this.lSelectedItem.Text = "label1";
        this.lSelectedItem.TextChanged += this.lSelectedItem_TextChanged;
        this.btnDropdown.BackColor = SystemColors.ActiveCaptionText;
        this.btnDropdown.Dock = DockStyle.Right;
        this.btnDropdown.FlatAppearance.BorderColor = Color.White;
        this.btnDropdown.FlatAppearance.BorderSize = 0;
        this.btnDropdown.FlatAppearance.MouseDownBackColor = Color.FromArgb(20, 240, 240, 240);
        this.btnDropdown.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 240, 240, 240);
        this.btnDropdown.FlatStyle = FlatStyle.Flat;
        this.btnDropdown.Image = ImageResources.ComboArrowWhite();
        this.btnDropdown.Location = new Point(190, 1);
        this.btnDropdown.Margin = new Padding(0);
        this.btnDropdown.Name = "btnDropdown";
        this.btnDropdown.Size = new Size(29, 24);
        this.btnDropdown.TabIndex = 13;
        this.btnDropdown.UseVisualStyleBackColor = false;
        this.btnDropdown.Click += this.btnDropdown_Click;
        this.lbBottom.BackColor = Color.DodgerBlue;
        this.lbBottom.Dock = DockStyle.Bottom;
        this.lbBottom.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbBottom.Location = new Point(1, 25);
        this.lbBottom.Margin = new Padding(0);
        this.lbBottom.Name = "lbBottom";
        this.lbBottom.Size = new Size(218, 1);
        this.lbBottom.TabIndex = 18;
        this.lbBottom.Text = "label1";
        this.lbBottom.TextAlign = ContentAlignment.MiddleLeft;
        this.lbRight.BackColor = Color.DodgerBlue;
        this.lbRight.Dock = DockStyle.Right;
        this.lbRight.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbRight.Location = new Point(219, 1);
        this.lbRight.Margin = new Padding(0);
        this.lbRight.Name = "lbRight";
        this.lbRight.Size = new Size(1, 25);
        this.lbRight.TabIndex = 17;
        this.lbRight.Text = "label1";
        this.lbRight.TextAlign = ContentAlignment.MiddleLeft;
        this.lbLeft.BackColor = Color.DodgerBlue;
        this.lbLeft.Dock = DockStyle.Left;
        this.lbLeft.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbLeft.Location = new Point(0, 1);
        this.lbLeft.Margin = new Padding(0);
        this.lbLeft.Name = "lbLeft";
        this.lbLeft.Size = new Size(1, 25);
        this.lbLeft.TabIndex = 16;
        this.lbLeft.Text = "label1";
        this.lbLeft.TextAlign = ContentAlignment.MiddleLeft;
        this.lbTop.BackColor = Color.DodgerBlue;
        this.lbTop.Dock = DockStyle.Top;
        this.lbTop.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbTop.Location = new Point(0, 0);
        this.lbTop.Margin = new Padding(0);
        this.lbTop.Name = "lbTop";
        this.lbTop.Size = new Size(220, 1);
        this.lbTop.TabIndex = 15;
        this.lbTop.Text = "label1";
        this.lbTop.TextAlign = ContentAlignment.MiddleLeft;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Transparent;
        this.Controls.Add(this.lSelectedItem);
        this.Controls.Add(this.btnDropdown);
        this.Controls.Add(this.lbBottom);
        this.Controls.Add(this.lbRight);
        this.Controls.Add(this.lbLeft);
        this.Controls.Add(this.lbTop);
        this.Name = "QuestionCombo";
        this.Size = new Size(220, 26);
        this.BackColorChanged += this.QuestionCombo_BackColorChanged;
        this.ForeColorChanged += this.QuestionCombo_ForeColorChanged;
        this.ResumeLayout(false);
    }
}
