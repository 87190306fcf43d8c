/*
 * Shows a scrollable list of ProfileButton tiles under a thin progress strip. AddProfile adds a
 * tile to a top-down flow panel inside an auto-scrolling panel and grows the flow panel's height
 * to fit. From the third tile on, it shows a custom scrollbar and animates it to the bottom. The
 * scrollbar and panel are synced in both directions: OnScrolled moves the panel to the scrollbar
 * value, and panel_MouseWheel copies the panel position back. SetEnabledState switches between an
 * animated image and the progress bar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Util.Browser;
using System.Linq;

public sealed class ScanProfilePanel : UserControl, IProgressHost
{
    private int selectedIndex;
    private int issueCount;
    private ScanElement scanElement;
    private System.ComponentModel.IContainer components = null;
    public ProgressIndicator progressBar;

    protected PictureBox pbLine;
    protected PictureBox progressGif;

    /// <summary>
    /// Reused for every step of SmoothScrollTo to pace it to one step per delay.
    /// </summary>
    private System.Diagnostics.Stopwatch scrollStopwatch = new System.Diagnostics.Stopwatch();
    private BackgroundPanel panel;
    private TransparentFlowPanel fpProfiles;
    private CVScrollbar scroll;

    public ScanProfilePanel()
    {
        this.InitializeComponent();

        this.SetStyle(ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer |
            ControlStyles.ResizeRedraw | ControlStyles.Selectable |
            ControlStyles.UserPaint | ControlStyles.UserMouse, true);

        this.progressBar.SetBorderColor(ThemeColors.ProgressColors.BorderColor);
        this.progressBar.BackColor = ThemeColors.ProgressColors.BackgroundColor;
        this.progressBar.SetBarColor(ThemeColors.ProgressColors.ValueColor);

        this.scroll.SetMinimum(0);
        this.scroll.SetValue(0);
        // The starting maximum is the 230 px viewport height; AddProfile replaces it once tiles
        // overflow.
        this.scroll.SetMaximum(this.panel.Height);
        this.scroll.SetSmallChange(15);

        this.progressGif.Visible = false;

        this.panel.MouseWheel += new MouseEventHandler(this.panel_MouseWheel);
    }

    public ScanElement GetScanElement()
    {
        return this.scanElement;
    }

    public void SetScanElement(ScanElement element)
    {
        this.scanElement = element;
    }

    public int GetIssueCount()
    {
        return this.issueCount;
    }

    public void SetIssueCount(int count)
    {
        this.issueCount = count;
    }

    public ProgressIndicator GetProgressIndicator()
    {
        return this.progressBar;
    }

    public void AddProfile(BrowserProfile profile)
    {
        // The scan element must be set before the first AddProfile call, because it is
        // dereferenced here.
        this.GetScanElement().SetIssueCountVisible(true);

        ProfileButton profilePanel = new ProfileButton(profile);
        profilePanel.SetText(profile.Name);
        profilePanel.Font = this.Font;
        profilePanel.BackColor = Color.Transparent;
        profilePanel.Margin = new Padding(0, 0, 0, 5);

        this.fpProfiles.SuspendLayout();
        this.fpProfiles.Controls.Add(profilePanel);
        // Every tile counts its height plus its 5 px bottom margin; at design size, three tiles
        // give 3 × (174 + 5) = 537.
        this.fpProfiles.Height = this.fpProfiles.Controls.Count *
            (profilePanel.Height + profilePanel.Margin.Bottom);
        this.fpProfiles.ResumeLayout();

        if (fpProfiles.Controls.Count > 2)
        {
            this.scroll.SetLargeChange(this.panel.Height);
            this.scroll.SetMaximum(this.fpProfiles.Height);
            this.scroll.Visible = true;

            // Maximum minus LargeChange is content height minus viewport height, the value that
            // puts the last tile at the bottom: 537 − 230 = 307.
            int _scrollValue = scroll.GetMaximum() - scroll.GetLargeChange();

            // 5 px every 40 ms, so scrolling from 0 to 307 takes 62 steps, about 2.5 seconds.
            SmoothScrollTo(_scrollValue, 5, 40);
        }

        profilePanel.UpdateButtonStates();
    }

    void panel_MouseWheel(object sender, MouseEventArgs e)
    {
        // WinForms reports AutoScrollPosition as negative offsets, so Abs turns it into the
        // positive scrollbar value.
        scroll.SetValue(Math.Abs(panel.AutoScrollPosition.Y));
        scroll.Invalidate();
    }

    public int GetSelectedIndex()
    {
        return this.selectedIndex;
    }

    public void SetSelectedIndex(int index)
    {
        this.selectedIndex = index;
    }

    private void OnScrolled(object sender, ScrollEventArgs e)
    {
        this.panel.AutoScrollPosition = new Point(0, this.scroll.GetValue());
    }

    /// <summary>
    /// Advances the scrollbar by step until it reaches target, clamping the last step, moving and
    /// repainting the panel each time. It then spins out the rest of delayMs. It does nothing if
    /// the value is already at or past target and always returns true.
    /// </summary>
    private bool SmoothScrollTo(int target, int step, int delayMs)
    {
        while (this.scroll.GetValue() < target)
        {
            this.scrollStopwatch.Start();

            this.scroll.SetValue(this.scroll.GetValue() + step);

            // For example, value 305 plus step 5 gives 310, which is cut back to a target of 307.
            if (this.scroll.GetValue() > target)
            {
                this.scroll.SetValue(target);
            }

            this.panel.AutoScrollPosition = new Point(0, this.scroll.GetValue());
            this.panel.Refresh();

            // Pumps pending window messages so the UI keeps responding while the loop blocks the
            // UI thread.
            Application.DoEvents();

            this.scrollStopwatch.Stop();

            if ((int)this.scrollStopwatch.ElapsedMilliseconds < delayMs)
            {
                int remainingMs = delayMs - (int)this.scrollStopwatch.ElapsedMilliseconds;

                this.scrollStopwatch.Reset();
                this.scrollStopwatch.Start();

                if (remainingMs < 0)
                {
                    remainingMs = 0;
                }

                while (this.scrollStopwatch.ElapsedMilliseconds < remainingMs)
                {
                }
            }

            this.scrollStopwatch.Reset();
        }

        return true;
    }

    public void ClearProfiles()
    {
        // ToList snapshots the children first, because disposing a control removes it from its
        // parent's Controls collection during enumeration.
        foreach (var control in fpProfiles.Controls.Cast<UserControl>().ToList())
        {
            control.Dispose();
        }

        this.SetSelectedIndex(0);

        fpProfiles.Controls.Clear();

        this.scroll.SetValue(0);
        this.scroll.Visible = false;

        this.panel.AutoScrollPosition = new Point(0, 0);
    }

    public void SetEnabledState(bool enabled)
    {
        // The animated image shows while disabled; enabling resets the bar to 0 and shows it
        // instead.
        this.progressGif.Visible = !enabled;

        if (enabled)
        {
            this.progressBar.SetValue(0);
        }

        this.progressBar.Visible = enabled;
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
    /// progressBar and progressGif share the same 556x3 rectangle at (22, 16), so SetEnabledState
    /// keeps only one of them visible.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanProfilePanel));
        this.pbLine = new PictureBox();
        this.scroll = new CVScrollbar();
        this.panel = new BackgroundPanel();
        this.fpProfiles = new TransparentFlowPanel();
        this.progressBar = new ProgressIndicator();
        this.progressGif = new PictureBox();

        ((System.ComponentModel.ISupportInitialize)(this.pbLine)).BeginInit();
        this.panel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.progressGif)).BeginInit();
        
        this.SuspendLayout();

        // 
        // pbLine
        // 
        this.pbLine.Image = ImageResources.Line();
        this.pbLine.Location = new Point(3, 270);
        this.pbLine.Name = "pbLine";
        this.pbLine.Size = new Size(591, 2);
        this.pbLine.SizeMode = PictureBoxSizeMode.StretchImage;
        this.pbLine.TabIndex = 1;
        this.pbLine.TabStop = false;
        // 
        // scroll
        // 
        this.scroll.SetDownImage((Image)resources.GetObject("scroll.DownArrowImage"));
        this.scroll.SetLargeChange(10);
        this.scroll.Location = new Point(565, 32);
        this.scroll.SetMaximum(100);
        this.scroll.SetMinimum(0);
        this.scroll.MinimumSize = new Size(15, 56);
        this.scroll.Name = "scroll";
        this.scroll.Size = new Size(15, 230);
        this.scroll.SetSmallChange(1);
        this.scroll.TabIndex = 0;
        this.scroll.Text = "cvScrollBar1";
        this.scroll.SetUpImage((Image)resources.GetObject("scroll.UpArrowImage"));
        this.scroll.SetValue(0);
        this.scroll.Visible = false;
        this.scroll.AddScrollHandler(new ScrollEventHandler(this.OnScrolled));
        // 
        // panel
        // 
        this.panel.AutoScroll = true;
        this.panel.BackColor = Color.Transparent;
        this.panel.Controls.Add(this.fpProfiles);
        this.panel.Location = new Point(22, 32);
        this.panel.Margin = new Padding(0);
        this.panel.Name = "panel";
        this.panel.Size = new Size(612, 230);
        this.panel.TabIndex = 55;
        // 
        // fpProfiles
        // 
        this.fpProfiles.BackColor = Color.Transparent;
        this.fpProfiles.FlowDirection = FlowDirection.TopDown;
        this.fpProfiles.Location = new Point(0, 0);
        this.fpProfiles.Margin = new Padding(0);
        this.fpProfiles.Name = "fpProfiles";
        this.fpProfiles.Size = new Size(542, 230);
        this.fpProfiles.TabIndex = 0;
        // 
        // progressBar
        // 
        this.progressBar.BackColor = Color.FromArgb(0, 25, 65);
        this.progressBar.SetBorderColor(Color.FromArgb(0, 25, 65));
        this.progressBar.SetBarStyle(ProgressIndicator.ProgressBarStyle.XPStyle);
        this.progressBar.SetImage(null);
        this.progressBar.SetAlignment(ProgressIndicator.ProgressAlignment.SolidColor);
        this.progressBar.Location = new Point(22, 16);
        this.progressBar.SetMaximum(1000);
        this.progressBar.Name = "progressBar";
        this.progressBar.SetBarColor(Color.White);
        this.progressBar.Size = new Size(556, 3);
        this.progressBar.SetStep(0);
        // 
        // progressGif
        // 
        this.progressGif.Image = ImageResources.ProgressGif();
        this.progressGif.Location = new Point(22, 16);
        this.progressGif.Name = "progressGif";
        this.progressGif.Size = new Size(556, 3);
        this.progressGif.SizeMode = PictureBoxSizeMode.StretchImage;
        this.progressGif.TabIndex = 57;
        this.progressGif.TabStop = false;
        // 
        // ScanProfilePanel
        // 
        this.AutoScaleDimensions = new SizeF(96F, 96F);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.FromArgb(64, 64, 64);
        this.Controls.Add(this.progressGif);
        this.Controls.Add(this.scroll);
        this.Controls.Add(this.panel);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.pbLine);
        this.Margin = new Padding(0);
        this.Name = "ScanProfilePanel";
        this.Size = new Size(600, 275);

        ((System.ComponentModel.ISupportInitialize)(this.pbLine)).EndInit();
        this.panel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.progressGif)).EndInit();
        this.ResumeLayout(false);
    }
}
