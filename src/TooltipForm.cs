/*
 * A borderless tooltip window owned by the main window, with a text label and a small close label.
 * Clicking close asks the main window to hide it, and mouse moves over the form or the text pass
 * the pointer position to Window.Move.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Util;

public sealed class TooltipForm : Form
{
    private System.ComponentModel.IContainer components = null;
    public Label lbText;
    private Label lbClose;

    private MainWindow mainWindow;

    public TooltipForm(MainWindow owner)
    {
        InitializeComponent();

        TopMost = true;
        Owner = owner;

        this.SetMainWindow(owner);

        lbText.BackColor = lbClose.BackColor = this.BackColor = ThemeColors.TooltipBackColor;
        lbText.ForeColor = ThemeColors.TextColor;

        this.TopMost = false;
    }

    private MainWindow GetMainWindow()
    {
        return this.mainWindow;
    }

    private void SetMainWindow(MainWindow window)
    {
        this.mainWindow = window;
    }

    private void lbClose_Click(object sender, EventArgs e)
    {
        // Hiding goes through the main window instead of closing this form, so the form instance
        // stays available to it.
        this.GetMainWindow().HideTooltip();
    }

    void TooltipForm_MouseMove(object sender, MouseEventArgs e)
    {
        // e.X and e.Y are relative to whichever control raised the event, either the form or
        // lbText.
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
        this.lbText = new Label();
        this.lbClose = new Label();

        this.SuspendLayout();

        // 
        // lbText
        // 
        this.lbText.AutoEllipsis = true;
        this.lbText.BackColor = Color.FromArgb(25, 26, 37);
        this.lbText.FlatStyle = FlatStyle.Flat;
        this.lbText.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.lbText.ForeColor = Color.White;
        this.lbText.Location = new Point(0, 20);
        this.lbText.Name = "lbText";
        this.lbText.Size = new Size(250, 84);
        this.lbText.TabIndex = 0;
        this.lbText.Text = "\"Turning on Active Clean will automatically clean all the selected items that are checked on this page once your browser has been closed.\"";
        this.lbText.MouseMove += new MouseEventHandler(this.TooltipForm_MouseMove);
        // 
        // lbClose
        // 
        this.lbClose.AutoEllipsis = true;
        this.lbClose.BackColor = Color.FromArgb(25, 26, 37);
        this.lbClose.FlatStyle = FlatStyle.Flat;
        this.lbClose.Font = new Font("Trebuchet MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.lbClose.ForeColor = Color.White;
        this.lbClose.Image = ImageResources.Close();
        this.lbClose.Location = new Point(235, 2);
        this.lbClose.Name = "lbClose";
        this.lbClose.Size = new Size(13, 13);
        this.lbClose.TabIndex = 35;
        this.lbClose.Click += new EventHandler(lbClose_Click);
        // 
        // TooltipForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.FromArgb(25, 26, 37);
        this.ClientSize = new Size(250, 105);
        this.Controls.Add(this.lbClose);
        this.Controls.Add(this.lbText);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Name = "TooltipForm";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.Manual;
        this.Text = "TooltipForm";
        this.MouseMove += new MouseEventHandler(TooltipForm_MouseMove);

        this.ResumeLayout(false);
    }
}
