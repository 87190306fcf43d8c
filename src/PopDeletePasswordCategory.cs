/*
 * Lets the user pick a vault category from the owner's database in a borderless dialog; the list
 * is refilled each time the dialog is shown, preselecting any SelectedCategory set beforehand, and
 * OK writes the picked category back to it. Cancel and the close button both end with
 * DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Perpetuum.Manager;
using Util;

/// <summary>
/// Asks which vault category to delete; the chosen one is SelectedCategory after OK.
/// </summary>
public sealed class PopDeletePasswordCategory : Form
{
    private MainWindow mainWindow;
    private IContainer components;
    private Label lbHeadLine;
    private Label lbCategory;
    private ComboBox cbCategory;
    private ImageButton btnOk;
    private ImageButton btnCancel;
    private Button btnClose;

    public Category SelectedCategory { get; set; }

    public PopDeletePasswordCategory(MainWindow owner)
    {
        InitializeComponent();
        mainWindow = owner;
        lbHeadLine.Text = Strings.DeleteCategoryText();
        lbCategory.Text = Strings.CategoryText();
        btnOk.Text = Strings.RemoveButton();
        btnCancel.Text = Strings.CancelButton();
        lbHeadLine.ForeColor = lbCategory.ForeColor = ThemeColors.color_0;
        BackColor = ThemeColors.color_6;
    }

    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);
        cbCategory.Items.Clear();
        foreach (Category category in mainWindow.database.Categories)
        {
            cbCategory.Items.Add(category.Name);
            // Matching is by Id rather than by reference, so a category object taken from
            // elsewhere still preselects its entry.
            if (SelectedCategory != null && category.Id == SelectedCategory.Id)
            {
                cbCategory.SelectedIndex = cbCategory.Items.Count - 1;
            }
        }
        // With no match, or no SelectedCategory, the first entry is chosen; an empty database
        // leaves nothing selected.
        if (cbCategory.SelectedIndex < 0 && cbCategory.Items.Count > 0)
        {
            cbCategory.SelectedIndex = 0;
        }
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        if (cbCategory.SelectedIndex < 0)
        {
            return;
        }
        // Combo positions follow the order of Categories, so the index maps straight back to the
        // category, as long as the list has not changed since OnShown.
        SelectedCategory = mainWindow.database.Categories[cbCategory.SelectedIndex];
        DialogResult = DialogResult.OK;
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
    }

    private void PopDeletePasswordCategory_MouseMove(object sender, MouseEventArgs e)
    {
        Window.Move(Handle, e.X, e.Y);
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
        lbHeadLine = new Label();
        lbCategory = new Label();
        cbCategory = new ComboBox();
        btnOk = new ImageButton();
        btnCancel = new ImageButton();
        btnClose = new Button();
        ((ISupportInitialize)btnOk).BeginInit();
        ((ISupportInitialize)btnCancel).BeginInit();
        SuspendLayout();
        // 
        // lbHeadLine
        // 
        lbHeadLine.BackColor = Color.Transparent;
        lbHeadLine.Font = new Font("Trebuchet MS", 13F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbHeadLine.Location = new Point(20, 15);
        lbHeadLine.Name = "lbHeadLine";
        lbHeadLine.Size = new Size(360, 25);
        lbHeadLine.MouseMove += PopDeletePasswordCategory_MouseMove;
        // 
        // lbCategory
        // 
        lbCategory.BackColor = Color.Transparent;
        lbCategory.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbCategory.Location = new Point(20, 55);
        lbCategory.Name = "lbCategory";
        lbCategory.Size = new Size(360, 20);
        // 
        // cbCategory
        // 
        cbCategory.DropDownStyle = ComboBoxStyle.DropDownList;
        cbCategory.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cbCategory.Location = new Point(20, 80);
        cbCategory.Name = "cbCategory";
        cbCategory.Size = new Size(360, 25);
        cbCategory.TabIndex = 0;
        // 
        // btnOk
        // 
        btnOk.Cursor = Cursors.Hand;
        btnOk.Location = new Point(140, 125);
        btnOk.Name = "btnOk";
        btnOk.Size = new Size(115, 35);
        btnOk.TabIndex = 1;
        btnOk.Click += btnOk_Click;
        // 
        // btnCancel
        // 
        btnCancel.Cursor = Cursors.Hand;
        btnCancel.Location = new Point(265, 125);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(115, 35);
        btnCancel.TabIndex = 2;
        btnCancel.Click += btnCancel_Click;
        // 
        // btnClose
        // 
        btnClose.BackColor = Color.Transparent;
        btnClose.FlatAppearance.BorderSize = 0;
        btnClose.FlatStyle = FlatStyle.Flat;
        btnClose.Image = ImageResources.Close();
        btnClose.Location = new Point(375, 0);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(25, 25);
        btnClose.TabStop = false;
        btnClose.Click += btnCancel_Click;
        // 
        // PopDeletePasswordCategory
        // 
        ClientSize = new Size(400, 180);
        Controls.Add(lbHeadLine);
        Controls.Add(lbCategory);
        Controls.Add(cbCategory);
        Controls.Add(btnOk);
        Controls.Add(btnCancel);
        Controls.Add(btnClose);
        FormBorderStyle = FormBorderStyle.None;
        Name = "PopDeletePasswordCategory";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        MouseMove += PopDeletePasswordCategory_MouseMove;
        ((ISupportInitialize)btnOk).EndInit();
        ((ISupportInitialize)btnCancel).EndInit();
        ResumeLayout(false);
    }
}
