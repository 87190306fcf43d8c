using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A modal window over the main window that shows the exit offer, or the registration screen
/// for a trial that has expired and for registering.
/// </summary>
public sealed class OverlayWindow : Form
{
    private MainWindow mainWindow;
    private IContainer components;
    private ScreenClosing scrClosing;
    private ScreenRegister scrRegister;
    private Button btnClose;

    public OverlayWindow(MainWindow owner)
    {
        InitializeComponent();
        mainWindow = owner;
        scrClosing.SetMainWindow(owner);
        scrClosing.SetParentForm(this);
        scrRegister.SetMainWindow(owner);
        scrRegister.SetOwnerForm(this);
        BackColor = Color.FromArgb(73, 85, 99);
        ForeColor = Color.White;
    }

    /// <summary>
    /// Shows the screen asked for; call before ShowDialog.
    /// </summary>
    public void SetScreen(AppScreen screen)
    {
        bool exitOffer = screen == AppScreen.ExitOffer;
        scrClosing.Visible = exitOffer;
        scrRegister.Visible = !exitOffer;
        if (exitOffer)
        {
            scrClosing.LoadScreen();
        }
        else
        {
            scrRegister.LoadScreen();
        }
    }

    public void btnClose_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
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
        scrClosing = new ScreenClosing();
        scrRegister = new ScreenRegister();
        btnClose = new Button();
        SuspendLayout();
        // 
        // scrClosing
        // 
        scrClosing.Location = new Point(0, 0);
        scrClosing.Name = "scrClosing";
        scrClosing.Size = new Size(900, 600);
        // 
        // scrRegister
        // 
        scrRegister.Location = new Point(0, 0);
        scrRegister.Name = "scrRegister";
        scrRegister.Size = new Size(900, 600);
        // 
        // btnClose
        // 
        btnClose.BackColor = Color.Transparent;
        btnClose.FlatAppearance.BorderSize = 0;
        btnClose.FlatStyle = FlatStyle.Flat;
        btnClose.Image = ImageResources.Close();
        btnClose.Location = new Point(875, 0);
        btnClose.Name = "btnClose";
        btnClose.Size = new Size(25, 25);
        btnClose.TabStop = false;
        btnClose.Click += btnClose_Click;
        // 
        // OverlayWindow
        // 
        ClientSize = new Size(900, 600);
        Controls.Add(btnClose);
        Controls.Add(scrClosing);
        Controls.Add(scrRegister);
        FormBorderStyle = FormBorderStyle.None;
        Name = "OverlayWindow";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.Manual;
        ResumeLayout(false);
    }
}
