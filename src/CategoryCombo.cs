/*
 * Turns a label, an arrow button and four 1-pixel border labels into a combo-like control whose
 * dropdown is a GlacialList supplied from outside. Clicking the button or the label opens that
 * list under the control, or closes it if it is already open. Assigning Text closes the list and
 * shows the value in the label. The label's TextChanged is passed on to handlers registered
 * through AddSelectionChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DalleTec.UI.ListView;

public sealed class CategoryCombo : UserControl
{
    /// <summary>
    /// True from opening the dropdown until the next CloseDropdown, and the click handler uses it
    /// to choose between opening and closing.
    /// </summary>
    private bool isActive;

    private string text = string.Empty;

    private EventHandler selectionChanged;

    private GlacialList dropdownList;

    private IContainer components;

    public Label lSelectedItem;

    private Button btnDropdown;

    public Label lbBottom;

    public Label lbRight;

    public Label lbLeft;

    public Label lbTop;

    public override string Text
    {
        get
        {
            return this.text;
        }
        set
        {
            this.text = value;
            // Because the dropdown closes before the label updates, a value assigned from the list
            // also hides the list.
            this.CloseDropdown();
            this.lSelectedItem.Text = this.text;
        }
    }

    public CategoryCombo()
    {
        this.InitializeComponent();
        // InitializeComponent sets BackColor before it wires BackColorChanged, so the border
        // colours are copied here once to match from the start.
        this.btnDropdown.BackColor = (this.lbBottom.BackColor = (this.lbTop.BackColor = (this.lbLeft.BackColor = (this.lbRight.BackColor = base.BackColor))));
    }

    public void AddSelectionChanged(EventHandler handler)
    {
        this.selectionChanged += handler;
    }

    public void RemoveSelectionChanged(EventHandler handler)
    {
        this.selectionChanged -= handler;
    }

    public GlacialList GetDropdownList()
    {
        return this.dropdownList;
    }

    public void SetDropdownList(GlacialList list)
    {
        this.dropdownList = list;
    }

    public void CloseDropdown()
    {
        if (this.GetDropdownList() != null)
        {
            this.GetDropdownList().Visible = false;
        }
        this.isActive = false;
    }

    private void btnDropdown_Click(object sender, EventArgs e)
    {
        // With no list assigned, clicks do nothing.
        if (this.GetDropdownList() == null)
        {
            return;
        }
        if (this.isActive)
        {
            this.CloseDropdown();
            return;
        }
        this.GetDropdownList().ForeColor = ThemeColors.ColorPalette.color_4;
        this.GetDropdownList().Tag = this;
        // Location is in the parent's coordinates, so the list sits directly below this control
        // only if both share a parent.
        this.GetDropdownList().Location = new Point(base.Location.X, base.Location.Y + base.Height);
        this.GetDropdownList().Width = base.Width;
        // The first column is the list width less 20 scaled by dpiScale, e.g. width 187 at
        // dpiScale 1.5 gives 157.
        this.GetDropdownList().Columns.ColumnAt(0).Width = (int)((float)this.GetDropdownList().Width - 20f * MainWindow.dpiScale);
        this.GetDropdownList().Visible = true;
        this.GetDropdownList().BringToFront();
        this.GetDropdownList().Focus();
        this.isActive = true;
    }

    private void lSelectedItem_TextChanged(object sender, EventArgs e)
    {
        if (this.selectionChanged != null)
        {
            this.selectionChanged(this, e);
        }
    }

    private void CategoryCombo_BackColorChanged(object sender, EventArgs e)
    {
        this.btnDropdown.BackColor = (this.lbBottom.BackColor = (this.lbTop.BackColor = (this.lbLeft.BackColor = (this.lbRight.BackColor = base.BackColor))));
    }

    private void CategoryCombo_ForeColorChanged(object sender, EventArgs e)
    {
        this.lSelectedItem.ForeColor = base.ForeColor;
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
        // 
        // lSelectedItem
        // 
        this.lSelectedItem.BackColor = Color.Transparent;
        this.lSelectedItem.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lSelectedItem.ForeColor = Color.Black;
        this.lSelectedItem.Location = new Point(1, 4);
        this.lSelectedItem.Margin = new Padding(0);
        this.lSelectedItem.Name = "lSelectedItem";
        this.lSelectedItem.Padding = new Padding(3, 0, 0, 0);
        this.lSelectedItem.Size = new Size(150, 20);
        this.lSelectedItem.TabIndex = 20;
        this.lSelectedItem.Text = "label1";
        this.lSelectedItem.TextChanged += new EventHandler(this.lSelectedItem_TextChanged);
        this.lSelectedItem.Click += new EventHandler(this.btnDropdown_Click);
        // 
        // btnDropdown
        // 
        this.btnDropdown.BackColor = SystemColors.ActiveCaptionText;
        this.btnDropdown.Dock = DockStyle.Right;
        this.btnDropdown.FlatAppearance.BorderColor = Color.White;
        this.btnDropdown.FlatAppearance.BorderSize = 0;
        this.btnDropdown.FlatAppearance.MouseDownBackColor = Color.FromArgb(20, 240, 240, 240);
        this.btnDropdown.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 240, 240, 240);
        this.btnDropdown.FlatStyle = FlatStyle.Flat;
        this.btnDropdown.Image = ImageResources.ComboArrow();
        this.btnDropdown.Location = new Point(157, 1);
        this.btnDropdown.Margin = new Padding(0);
        this.btnDropdown.Name = "btnDropdown";
        this.btnDropdown.Size = new Size(29, 24);
        this.btnDropdown.TabIndex = 19;
        this.btnDropdown.UseVisualStyleBackColor = false;
        this.btnDropdown.Click += new EventHandler(this.btnDropdown_Click);
        // 
        // lbBottom
        // 
        this.lbBottom.BackColor = Color.DodgerBlue;
        this.lbBottom.Dock = DockStyle.Bottom;
        this.lbBottom.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lbBottom.Location = new Point(1, 25);
        this.lbBottom.Margin = new Padding(0);
        this.lbBottom.Name = "lbBottom";
        this.lbBottom.Size = new Size(185, 1);
        this.lbBottom.TabIndex = 24;
        this.lbBottom.Text = "label1";
        this.lbBottom.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lbRight
        // 
        this.lbRight.BackColor = Color.DodgerBlue;
        this.lbRight.Dock = DockStyle.Right;
        this.lbRight.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lbRight.Location = new Point(186, 1);
        this.lbRight.Margin = new Padding(0);
        this.lbRight.Name = "lbRight";
        this.lbRight.Size = new Size(1, 25);
        this.lbRight.TabIndex = 23;
        this.lbRight.Text = "label1";
        this.lbRight.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lbLeft
        // 
        this.lbLeft.BackColor = Color.DodgerBlue;
        this.lbLeft.Dock = DockStyle.Left;
        this.lbLeft.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lbLeft.Location = new Point(0, 1);
        this.lbLeft.Margin = new Padding(0);
        this.lbLeft.Name = "lbLeft";
        this.lbLeft.Size = new Size(1, 25);
        this.lbLeft.TabIndex = 22;
        this.lbLeft.Text = "label1";
        this.lbLeft.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lbTop
        // 
        this.lbTop.BackColor = Color.DodgerBlue;
        this.lbTop.Dock = DockStyle.Top;
        this.lbTop.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.lbTop.Location = new Point(0, 0);
        this.lbTop.Margin = new Padding(0);
        this.lbTop.Name = "lbTop";
        this.lbTop.Size = new Size(187, 1);
        this.lbTop.TabIndex = 21;
        this.lbTop.Text = "label1";
        this.lbTop.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // CategoryCombo
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Transparent;
        this.Controls.Add(this.lSelectedItem);
        this.Controls.Add(this.btnDropdown);
        this.Controls.Add(this.lbBottom);
        this.Controls.Add(this.lbRight);
        this.Controls.Add(this.lbLeft);
        this.Controls.Add(this.lbTop);
        this.Name = "CategoryCombo";
        this.Size = new Size(187, 26);
        this.BackColorChanged += new EventHandler(this.CategoryCombo_BackColorChanged);
        this.ForeColorChanged += new EventHandler(this.CategoryCombo_ForeColorChanged);
        this.ResumeLayout(false);
    }
}
