/*
 * Dropdown-like control that shows the selected text in a label and shows a GlacialList, supplied
 * through SetList, beneath it on demand. Clicking the label or the arrow button toggles the list.
 * Setting Text hides the list and updates the label, whose TextChanged event is forwarded to
 * subscribers. Adding and removing handlers use a compare-exchange retry loop instead of a lock.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DalleTec.UI.ListView;

public sealed class TransparentCombo : UserControl
{
    /// <summary>
    /// Tracks whether this control opened the list; HideList clears it even when no list is
    /// attached.
    /// </summary>
    private Boolean isListShown;

    private string text = string.Empty;

    private Pen borderPen = new Pen(ThemeColors.BorderColors.color_0);

    private EventHandler textChangedHandler;

    private IContainer components;

    private Button btnDropdown;

    private Label lSelectedItem;

    private GlacialList list;

    public TransparentCombo()
    {
        this.InitializeComponent();
        this.lSelectedItem.ForeColor = ThemeColors.color_0;
    }

    public override string Text
    {
        get
        {
            return this.text;
        }
        set
        {
            this.text = value;
            this.HideList();
            this.lSelectedItem.Text = this.text;
        }
    }

    public void AddTextChangedHandler(EventHandler handler)
    {
        EventHandler current = this.textChangedHandler;
        EventHandler original;
        do
        {
            original = current;
            EventHandler combined = (EventHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref this.textChangedHandler, combined, original);
        }
        while (current != original);
    }

    public void RemoveTextChangedHandler(EventHandler handler)
    {
        EventHandler current = this.textChangedHandler;
        EventHandler original;
        do
        {
            original = current;
            EventHandler combined = (EventHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange<EventHandler>(ref this.textChangedHandler, combined, original);
        }
        while (current != original);
    }

    public GlacialList GetList()
    {
        return this.list;
    }

    public void SetList(GlacialList value)
    {
        this.list = value;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Rectangle clientRectangle = base.ClientRectangle;
        // Shrinks the rectangle by one because DrawRectangle's outline spans width plus one
        // pixels; otherwise the right and bottom edges fall outside the client area.
        clientRectangle.Width--;
        clientRectangle.Height--;
        e.Graphics.DrawRectangle(this.borderPen, clientRectangle);
    }

    private void lSelectedItem_Click(Object sender, EventArgs e)
    {
        // With no list attached the click does nothing, and isListShown stays false.
        if (this.GetList() == null)
        {
            return;
        }

        if (!this.isListShown)
        {
            // Records this combo in the list's Tag and places the list one pixel up from this
            // control's bottom edge so the borders overlap; the position comes from this control's
            // Location, which is relative to its parent.
            this.GetList().Tag = this;
            this.GetList().Location = new Point(this.Location.X, this.Location.Y + this.Height - 1);
            this.GetList().Width = this.Width;
            // Leaves room beside the first column: a width of 230 at scale 1.25 gives 230 - 25 =
            // 205.
            this.GetList().Columns.ColumnAt(0).Width =
                (Int32)(this.GetList().Width - 20f * MainWindow.dpiScale);
            this.GetList().Visible = true;
            this.GetList().BringToFront();
            this.GetList().Focus();
            this.isListShown = true;
        }
        else
        {
            this.HideList();
        }
    }

    public void HideList()
    {
        if (this.GetList() != null)
        {
            this.GetList().Visible = false;
        }

        this.isListShown = false;
    }

    private void lSelectedItem_TextChanged(Object sender, EventArgs e)
    {
        if (this.textChangedHandler != null)
        {
            this.textChangedHandler(this, e);
        }
    }

    protected override void Dispose(Boolean disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.btnDropdown = new Button();
        this.lSelectedItem = new Label();
        this.SuspendLayout();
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
        this.btnDropdown.Click += new EventHandler(this.lSelectedItem_Click);
        this.lSelectedItem.BackColor = Color.Transparent;
        this.lSelectedItem.Dock = DockStyle.Fill;
        this.lSelectedItem.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lSelectedItem.ForeColor = Color.White;
        this.lSelectedItem.Location = new Point(0, 0);
        this.lSelectedItem.Name = "lSelectedItem";
        this.lSelectedItem.Padding = new Padding(3, 0, 0, 0);
        this.lSelectedItem.Size = new Size(206, 27);
        this.lSelectedItem.TabIndex = 1;
        this.lSelectedItem.Text = "label1";
        this.lSelectedItem.TextAlign = ContentAlignment.MiddleLeft;
        this.lSelectedItem.TextChanged += new EventHandler(this.lSelectedItem_TextChanged);
        this.lSelectedItem.Click += new EventHandler(this.lSelectedItem_Click);
        this.AutoScaleMode = AutoScaleMode.None;
        this.BackColor = Color.FromArgb(64, 64, 64);
        this.Controls.Add(this.lSelectedItem);
        this.Controls.Add(this.btnDropdown);
        this.Name = "TransparentCombo";
        this.Size = new Size(230, 27);
        this.ResumeLayout(false);
    }
}
