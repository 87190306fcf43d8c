/*
 * Shows each browser profile from the engine's profile scanners as a clickable tile, and clicking
 * a tile opens the details screen for that profile. SetMainWindow must be called before the
 * control is shown. After that, OnVisibleChanged rebuilds the tiles every time it becomes visible.
 * The selected profile lives on the main window, and RemoveCurrentProfile reads it back to find
 * which tile to drop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Perpetuum;
using Util.Browser;

/// <summary>
/// The browser autofill profiles that the scan found, one tile each; a tile opens the profile's
/// details.
/// </summary>
public sealed class ScreenProfiles : UserControl, IScreenHost
{
    private MainWindow mainWindow;
    private IContainer components;
    private Label lbTitle;
    private Label lbMessage;
    private FlowLayoutPanel fpProfiles;

    public ScreenProfiles()
    {
        InitializeComponent();
    }

    public MainWindow GetMainWindow()
    {
        return mainWindow;
    }

    public void SetMainWindow(MainWindow value)
    {
        mainWindow = value;
    }

    public void LoadScreen()
    {
        lbTitle.Text = Strings.ProfilesLabel();
        lbMessage.Text = Strings.ProfileDescriptionText();
        lbTitle.ForeColor = lbMessage.ForeColor = ThemeColors.color_0;
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
        base.OnVisibleChanged(e);
        // Skips the rebuild while hidden or before SetMainWindow, because LoadProfiles
        // dereferences the main window.
        if (Visible && GetMainWindow() != null)
        {
            LoadProfiles();
        }
    }

    private void LoadProfiles()
    {
        fpProfiles.SuspendLayout();
        fpProfiles.Controls.Clear();
        foreach (Scanner scanner in GetMainWindow().GetPrivacyEngine().ProfileScanners)
        {
            // Every profile scanner must be a BrowserProfileScanner; any other type makes this
            // cast throw InvalidCastException.
            foreach (BrowserProfile profile in ((BrowserProfileScanner)scanner).Profiles)
            {
                ProfileButton button = new ProfileButton(profile);
                button.SetText(profile.Name);
                button.AddClickHandler(OnProfileClick);
                fpProfiles.Controls.Add(button);
            }
        }
        // Zero only when no scanner yielded a profile; the placeholder gets no click handler, so
        // clicking it does nothing.
        if (fpProfiles.Controls.Count == 0)
        {
            ProfileButton placeholder = new ProfileButton(true);
            placeholder.SetText(Strings.NoProfilesFoundText());
            fpProfiles.Controls.Add(placeholder);
        }
        fpProfiles.ResumeLayout();
    }

    private void OnProfileClick(object sender, EventArgs e)
    {
        // Depends on the tile's Tag holding its BrowserProfile, the same value
        // RemoveCurrentProfile matches against.
        GetMainWindow().SetSelectedBrowserProfile((BrowserProfile)((ProfileButton)sender).Tag);
        GetMainWindow().NavigateTo(AppScreen.ProfileDetails);
    }

    /// <summary>
    /// Takes the tile of the profile just deleted off the screen.
    /// </summary>
    public void RemoveCurrentProfile()
    {
        BrowserProfile current = GetMainWindow().GetSelectedBrowserProfile();
        foreach (Control control in fpProfiles.Controls)
        {
            // Matches by reference; the break stops at the first match and also avoids enumerating
            // a collection that was just changed.
            if (control.Tag == current)
            {
                fpProfiles.Controls.Remove(control);
                // Disposed here because a control removed from the panel is no longer disposed
                // along with it.
                control.Dispose();
                break;
            }
        }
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
        lbTitle = new Label();
        lbMessage = new Label();
        fpProfiles = new FlowLayoutPanel();
        SuspendLayout();
        // 
        // lbTitle
        // 
        lbTitle.BackColor = Color.Transparent;
        lbTitle.Font = new Font("Trebuchet MS", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbTitle.Location = new Point(40, 15);
        lbTitle.Name = "lbTitle";
        lbTitle.Size = new Size(820, 28);
        // 
        // lbMessage
        // 
        lbMessage.BackColor = Color.Transparent;
        lbMessage.Font = new Font("Trebuchet MS", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lbMessage.Location = new Point(40, 45);
        lbMessage.Name = "lbMessage";
        lbMessage.Size = new Size(820, 40);
        // 
        // fpProfiles
        // 
        fpProfiles.AutoScroll = true;
        fpProfiles.BackColor = Color.Transparent;
        fpProfiles.Location = new Point(40, 90);
        fpProfiles.Name = "fpProfiles";
        fpProfiles.Size = new Size(820, 320);
        // 
        // ScreenProfiles
        // 
        BackColor = Color.Transparent;
        Controls.Add(lbTitle);
        Controls.Add(lbMessage);
        Controls.Add(fpProfiles);
        Name = "ScreenProfiles";
        Size = new Size(900, 430);
        ResumeLayout(false);
    }
}
