/*
 * Runs a scan-and-clean screen that shows six privacy categories as expandable ScanElement rows
 * stacked in a scrolling flow panel, each row followed by its detail panel. btnScan_Click prepares
 * the privacy engine and starts a scan, and SubscribeScannerEvents attaches this control to the
 * engine's begin and completed events. Each begin handler expands its row and scrolls to it; each
 * completed handler records the count and replays the results into the row's detail panel in paced
 * 30 ms steps. OnAllScansCompleted restores the idle texts, re-attaches the panel selection
 * handlers and, after a full scan, shows cloned summary rows. The fields scanning, fullScan,
 * scanInterrupted, expandedElement and completedCount carry state between these handlers, and all
 * scrolling goes through the custom scrollbar and AnimateScroll, which pumps the message loop
 * while it animates.
 */
using Perpetuum;
using SecretumDominum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Util;
using Util.Browser;

/// <summary>
/// Apart from ScreenScanClean_VisibleChanged, the methods that use the main window call
/// GetMainWindow() with no null check, so SetMainWindow must run before LoadScreen, a scan or any
/// click reaches this control.
/// </summary>
public sealed class ScreenScanClean : UserControl, IScanScreen, IScreenHost, IMainWindowHost, ILocalizable
{
    /// <summary>
    /// The six category rows in a fixed order: user/password, profile, browser history, IM history,
    /// cookies, local trace files. Every loop over the rows follows this order, and
    /// OnElementScanned uses it to map a clone back to its original row by title.
    /// </summary>
    private ScanElement[] elements;
    /// <summary>
    /// Summary copies of the six rows made by ShowCompletedElements after a full scan.
    /// RemoveClonedElements removes and disposes them at the start of each scan and whenever the
    /// screen is shown while idle.
    /// </summary>
    private ScanElement[] clonedElements;
    /// <summary>
    /// Row the user last expanded through spLocal_MouseUp, or null once that row is collapsed.
    /// btnScan_Click uses it to choose between a full scan and a cookie-only or local-only scan,
    /// and OnAllScansCompleted expands it again.
    /// </summary>
    private ScanElement expandedElement;
    /// <summary>
    /// Row whose completed handler ran most recently, set in UpdateElementCount;
    /// ShowCompletedElements first inserts the clones right after this row's detail panel.
    /// </summary>
    private ScanElement lastScannedElement;
    /// <summary>
    /// True for a scan of every selected category, false when btnScan_Click narrows the scan to the
    /// expanded cookie or local row. It decides whether the total label shows the overall count or
    /// one row's count, and whether clones appear at the end.
    /// </summary>
    private bool fullScan;
    /// <summary>
    /// Set when a paced replay loop is cut short by WaitMilliseconds returning true. Later
    /// completed handlers then only record their counts and skip the replay, until
    /// SubscribeScannerEvents clears the flag for the next scan.
    /// </summary>
    private bool scanInterrupted;
    /// <summary>
    /// True from SubscribeScannerEvents until OnAllScansCompleted. While it is set,
    /// ScreenScanClean_VisibleChanged leaves rows and counts alone and keeps the scrollbar visible.
    /// </summary>
    private bool scanning;
    /// <summary>
    /// These two flags mark that the cookie or local row was expanded by the user; together with
    /// expandedElement they make btnScan_Click scan only that category. Each click handled by
    /// spLocal_MouseUp or by a clone clears both before it sets one of them.
    /// </summary>
    private bool cookiesSelected;
    private bool localSelected;
    /// <summary>
    /// Number of completed handlers run since the last ShowCompletedElements call. A value of 1
    /// there means a single category finished, so the clones are discarded rather than kept.
    /// </summary>
    private int completedCount;
    private IContainer components;
    private BackgroundPanel panel;
    private TransparentFlowPanel fpElements;
    private ScanElement seUserPass;
    private ScanElement seProfile;
    private ScanElement seBrowserHist;
    private ScanElement seImHist;
    private ScanElement seCookies;
    public ScanElement seLocal;
    private ScanLocalPanel spLocal;
    private TransparentFlowPanel fpTotalIssues;
    private Label lIssues;
    private Label lTotalIssueCount;
    private BackgroundPanel pnlDetails;
    private TransparentFlowPanel fpTollFree;
    private Label lTollFree;
    private Label lDetails;
    private Label lDescription;
    private PictureBox pbScan;
    private PictureBox pb24h;
    private CVScrollbar scroll;
    private TransparentTableLayout transparentTableLayoutPanel1;
    internal CookiePanel pnlCookies;
    internal LocalPanel pnlLocal;
    private ScanUserPassPanel spUserPass;
    private ScanProfilePanel spProfile;
    private ScanImHistPanel spImHist;
    private ScanBrowserHistPanel spBrowserHist;
    private ScanCookiePanel spCookies;
    /// <summary>
    /// Frame timer shared by every AnimateScroll call. It is reset at the end of each frame, so no
    /// elapsed time carries over between frames or calls.
    /// </summary>
    private Stopwatch stopwatch = new Stopwatch();
    private TransparentFlowPanel transparentFlowPanelGlavni;
    private TransparentFlowPanel transparentFlowPanelOffer;
    private Label lbOffer;
    private ImageButton btnScan;
    private MainWindow mainWindow;

    /// <summary>
    /// InitializeComponent must run first because it creates every control used below. The
    /// localized strings then replace the designer's literal titles, descriptions and action texts,
    /// and the cookie and local panels are wired to their rows.
    /// </summary>
    public ScreenScanClean()
    {
        this.InitializeComponent();
        btnScan.Text = Strings.ScanButton();
        this.lIssues.Text = Strings.TotalIssuesLabel();
        this.lTotalIssueCount.Text = Convert.ToString(0);
        // These SetDamage values replace the ones set in InitializeComponent for browser history
        // (800 becomes 500), cookies (800 becomes 350) and local files (600 becomes int.MaxValue,
        // written 0x7fffffff). IM history keeps 100, and the profile row gets no damage value.
        this.seUserPass.SetDamage(4);
        this.seBrowserHist.SetDamage(500);
        this.seCookies.SetDamage(350);
        this.seLocal.SetDamage(0x7fffffff);
        this.seUserPass.SetTitle(Strings.SettingsUserPasswordLabel());
        this.seProfile.SetTitle(Strings.ProfileText());
        this.seBrowserHist.SetTitle(Strings.BrowserLabel());
        this.seCookies.SetTitle(Strings.CookiesCategory());
        this.seImHist.SetTitle(Strings.ImHistoryLabel());
        this.seLocal.SetTitle(Strings.LocalTraceFilesLabel());
        this.seUserPass.SetDescription(Strings.ScanCleanUserPassText());
        this.seProfile.SetDescription(Strings.ScanCleanProfilesText());
        this.seBrowserHist.SetDescription(Strings.ScanCleanBrowsersText());
        this.seCookies.SetDescription(Strings.ScanCleanCookiesText());
        this.seImHist.SetDescription(Strings.ScanCleanImText());
        this.seLocal.SetDescription(Strings.ScanCleanLocalText());
        this.seUserPass.SetActionText(Strings.ReviewLabel());
        this.seProfile.SetActionText(Strings.ReviewLabel());
        this.seBrowserHist.SetActionText(Strings.ReviewLabel());
        this.seImHist.SetActionText(Strings.ReviewLabel());
        this.seCookies.SetActionText(Strings.ProtectedListDeleteButton());
        this.seLocal.SetActionText(Strings.ProtectedListDeleteButton());
        this.lDetails.Text = Strings.ClickScanToStartText();
        this.lDescription.Text = Strings.ScanCleanDescriptionText();
        // Only the cookie and local rows get an animator panel, so UpdateScrollbar can scroll to
        // the bottom of that panel when one of them is expanded. The other rows keep the null
        // animator set in InitializeComponent.
        this.seCookies.SetAnimator(this.pnlCookies);
        this.seLocal.SetAnimator(this.pnlLocal);
        // Both handlers enable btnScan only while the panel has something checked.
        // SubscribeScannerEvents detaches them for the length of a scan.
        this.pnlLocal.AddSelectionChanged(new EventHandler(this.pnlLocal_SelectionChanged));
        this.pnlCookies.AddCheckedChanged(new EventHandler(this.pnlCookies_CheckedChanged));
        // ApplyColors iterates this array, so the array must be built before that call.
        this.elements = new ScanElement[] { this.seUserPass, this.seProfile, this.seBrowserHist, this.seImHist, this.seCookies, this.seLocal };
        this.ApplyColors();
    }

    public MainWindow GetMainWindow()
    {
        return this.mainWindow;
    }

    public void SetMainWindow(MainWindow window)
    {
        this.mainWindow = window;
    }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams createParams = base.CreateParams;
            // Adds one extended window style bit to the flags the base class returns and leaves
            // every other bit as it was.
            createParams.ExStyle |= 0x2000000;
            return createParams;
        }
    }

    /// <summary>
    /// The theme colors override the designer's fixed White and Gainsboro colors: rows take the
    /// profile button foreground color, and the labels take the general foreground color.
    /// </summary>
    private void ApplyColors()
    {
        foreach (ScanElement element in this.elements)
        {
            element.ForeColor = ThemeColors.ProfileButtonColors.ForegroundColor;
        }
        this.lIssues.ForeColor = ThemeColors.ForegroundColor;
        this.lTotalIssueCount.ForeColor = ThemeColors.ForegroundColor;
        this.btnScan.SetTextColor(ThemeColors.ButtonColors.TextColor);
        this.lDetails.ForeColor = ThemeColors.ForegroundColor;
        this.lTollFree.ForeColor = ThemeColors.ForegroundColor;
        this.lDescription.ForeColor = ThemeColors.ForegroundColor;
    }

    /// <summary>
    /// Passes this control as sender, not a ScreenStatus, so btnScan_Click takes its normal path:
    /// it cancels a running scan, otherwise it prepares and starts one.
    /// </summary>
    public void TriggerScan()
    {
        this.btnScan_Click(this, null);
    }

    /// <summary>
    /// Refreshes each row's count from its scanner group and shows the count over AllScanners as
    /// the total. It records whether the cookie and local rows are currently expanded as their
    /// selection flags, then gives each row its scanner group.
    /// </summary>
    public void LoadScreen()
    {
        this.seUserPass.SetIssueCount(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().UserPassScanners));
        this.seProfile.SetIssueCount(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().ProfileScanners));
        this.seBrowserHist.SetIssueCount(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().BrowserHistoryScanners));
        this.seImHist.SetIssueCount(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().ImHistScanners));
        this.seCookies.SetIssueCount(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().CookieScanners));
        this.seLocal.SetIssueCount(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().LocalScanners));
        this.lTotalIssueCount.Text = Convert.ToString(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().AllScanners));
        this.cookiesSelected = this.seCookies.GetIsExpanded();
        this.localSelected = this.seLocal.GetIsExpanded();
        this.AssignScanners();
    }

    /// <summary>
    /// LoadScreen followed by rebinding the cookie and local panels to the main window, so their
    /// lists match the counts just shown.
    /// </summary>
    public void RefreshAll()
    {
        this.LoadScreen();
        this.pnlCookies.BindScanners(this.GetMainWindow());
        this.pnlLocal.BindToMainWindow(this.GetMainWindow());
    }

    /// <summary>
    /// Refreshes five row counts from the engine and returns the sum of the user/password,
    /// browser-history, cookie and local counts. For example, 3 + 40 + 120 + 15 returns 178.
    /// </summary>
    public int GetSelectedIssueCount()
    {
        this.seUserPass.SetIssueCount(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().UserPassScanners));
        this.seBrowserHist.SetIssueCount(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().BrowserHistoryScanners));
        this.seImHist.SetIssueCount(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().ImHistScanners));
        this.seCookies.SetIssueCount(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().CookieScanners));
        this.seLocal.SetIssueCount(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().LocalScanners));
        return (((this.seUserPass.GetIssueCount() + this.seBrowserHist.GetIssueCount()) + this.seCookies.GetIssueCount()) + this.seLocal.GetIssueCount());
    }

    /// <summary>
    /// Runs when the engine reports that all scans have finished. It restores the idle picture and
    /// texts, disables row details, and picks what the total label shows.
    /// </summary>
    private void OnAllScansCompleted(int count)
    {
        // Clones are built only for a full scan on a visible screen. The wheel handler is attached
        // again because SubscribeScannerEvents detached it.
        if (this.Visible && this.fullScan)
        {
            this.ShowCompletedElements();
            this.panel.MouseWheel += new MouseEventHandler(this.panel_MouseWheel);
        }
        this.pbScan.Image = ImageResources.Scan();
        foreach (ScanElement element in this.elements)
        {
            element.SetDetailsEnabled(false);
            // A count of -1 collapses every row. Any other value leaves each row's expansion as it
            // was, although its details are disabled.
            if (count == -1)
            {
                element.SetExpanded(false);
            }
        }
        this.btnScan.Text = Strings.ScanButton();
        this.lDetails.Text = Strings.ClickScanToStartText();
        // Expanding the remembered row again restores what the user had open before the scan, and
        // UpdateScrollbar scrolls its animator panel into view if it has one.
        if (this.expandedElement != null)
        {
            this.expandedElement.SetExpanded(true);
            this.UpdateScrollbar(this.expandedElement);
        }
        // After a cookie-only or local-only scan, the total shows just that row's count and its
        // panel is rebound to the fresh results. Every other case shows the count over
        // AllScanners.
        if (!this.fullScan && (this.expandedElement == this.seCookies))
        {
            this.lTotalIssueCount.Text = Convert.ToString(this.seCookies.GetIssueCount());
            this.pnlCookies.BindScanners(this.GetMainWindow());
        }
        else if (!this.fullScan && (this.expandedElement == this.seLocal))
        {
            this.lTotalIssueCount.Text = Convert.ToString(this.seLocal.GetIssueCount());
            this.pnlLocal.BindToMainWindow(this.GetMainWindow());
        }
        else
        {
            this.lTotalIssueCount.Text = Convert.ToString(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().AllScanners));
        }
        // These two handlers are removed in SubscribeScannerEvents so selection changes cannot toggle the
        // scan button mid-scan. They are re-added here.
        this.pnlLocal.AddSelectionChanged(new EventHandler(this.pnlLocal_SelectionChanged));
        this.pnlCookies.AddCheckedChanged(new EventHandler(this.pnlCookies_CheckedChanged));
        // The scroll range becomes the full stacked height. The bar shows only when the rows are
        // taller than the viewport, for example 2245 pixels of rows against a 330-pixel panel.
        this.scroll.SetMaximum(this.fpElements.Height);
        this.scroll.Visible = this.fpElements.Height > this.panel.Height;
        // Clearing scanning last lets ScreenScanClean_VisibleChanged reset the screen again the
        // next time it becomes visible.
        this.scanning = false;
    }

    /// <summary>
    /// Clicking a summary clone scrolls back up to the row the clone was made from. If that row is
    /// the expanded cookie or local row, it is marked selected, its panel is rebound, and the total
    /// shows only its count.
    /// </summary>
    private void OnClonedElementMouseUp(object sender, MouseEventArgs e)
    {
        this.cookiesSelected = false;
        this.localSelected = false;
        ScanElement element = (ScanElement) sender;
        this.ScrollUpTo(element.ParentElement.Top, 10, 30);
        ScanElement parent = ((ScanElement) sender).ParentElement;
        if ((parent == this.seCookies) && this.seCookies.GetIsExpanded())
        {
            this.cookiesSelected = true;
            this.pnlCookies.BindScanners(this.GetMainWindow());
            this.lTotalIssueCount.Text = Convert.ToString(this.seCookies.GetIssueCount());
        }
        else if ((parent == this.seLocal) && this.seLocal.GetIsExpanded())
        {
            this.localSelected = true;
            this.pnlLocal.BindToMainWindow(this.GetMainWindow());
            this.lTotalIssueCount.Text = Convert.ToString(this.seLocal.GetIssueCount());
        }
    }

    /// <summary>
    /// Returns false and changes nothing when a cancel is pending. Otherwise it shows the clones
    /// briefly after the last scanned row and scrolls down to them, then either moves them to the
    /// end of the list or, when a single category finished, discards them and collapses every row.
    /// </summary>
    private bool ShowCompletedElements()
    {
        if (this.GetMainWindow().IsScanCancelPending())
        {
            return false;
        }
        ScanElement browserClone = this.seBrowserHist.CloneElement(true);
        ScanElement userPassClone = this.seUserPass.CloneElement(true);
        ScanElement profileClone = this.seProfile.CloneElement(true);
        ScanElement imClone = this.seImHist.CloneElement(true);
        ScanElement cookiesClone = this.seCookies.CloneElement(true);
        ScanElement localClone = this.seLocal.CloneElement(true);
        // The clone list follows the order of the elements array, not the order the clones were
        // created above, so the summary reads top to bottom like fpElements.
        this.clonedElements = new ScanElement[] { userPassClone, profileClone, browserClone, imClone, cookiesClone, localClone };
        foreach (ScanElement clone in this.clonedElements)
        {
            clone.MouseUp += new MouseEventHandler(this.OnClonedElementMouseUp);
        }
        // Rebuilds the control list with the clones spliced in after lastScannedElement's detail
        // panel. If no row has finished yet, or that panel is not in fpElements, the clones are
        // left out of this pass.
        List<UserControl> list = new List<UserControl>();
        foreach (Control control in this.fpElements.Controls)
        {
            list.Add((UserControl)control);
            if ((this.lastScannedElement != null) && (control == this.lastScannedElement.GetDetailPanel()))
            {
                list.AddRange(this.clonedElements);
            }
        }
        // Suspending layout around Clear and AddRange makes the flow panel lay out once with the
        // new order instead of after each change.
        this.fpElements.SuspendLayout();
        this.fpElements.Controls.Clear();
        this.fpElements.Controls.AddRange(list.ToArray());
        this.fpElements.ResumeLayout();
        // localClone is the last clone, so its bottom edge ends the inserted block and serves as
        // the scroll maximum for the animation.
        this.scroll.SetMaximum(localClone.Bottom);
        if (base.Visible)
        {
            // The target is the maximum minus one page, so the last page of rows ends at the
            // bottom of the view. The animation stops early if a cancel becomes pending.
            this.ScrollDownTo(this.scroll.GetMaximum() - this.scroll.GetLargeChange(), 8, 30);
        }
        this.fpElements.SuspendLayout();
        foreach (Control clonedControl in this.clonedElements)
        {
            this.fpElements.Controls.Remove(clonedControl);
        }
        // A count of 1 means a single-category scan. The clones are disposed, every row collapses,
        // and the view returns to the top.
        if (this.completedCount == 1)
        {
            this.RemoveClonedElements();
            this.fpElements.ResumeLayout();
            foreach (ScanElement element in this.elements)
            {
                element.SetExpanded(false);
            }
            this.scroll.SetValue(0);
        }
        else
        {
            // With several categories done, the clones move to the end of fpElements and the view
            // is pinned to the bottom. For example, a height of 2600 with a 330-pixel panel gives
            // a scroll value of 2270.
            this.fpElements.Controls.AddRange(this.clonedElements);
            this.fpElements.ResumeLayout();
            this.scroll.SetMaximum(this.fpElements.Height);
            this.scroll.SetValue(this.scroll.GetMaximum() - this.panel.Height);
            this.panel.AutoScrollPosition = new Point(0, this.scroll.GetValue());
        }
        // Reset so that the next scan's completed handlers count from zero.
        this.completedCount = 0;
        return true;
    }

    /// <summary>
    /// Every completed handler calls this first. It counts the completion for
    /// ShowCompletedElements, remembers the row as last scanned and stores its count. A full scan
    /// shows the running total over all scanners; a single-category scan shows just this row's
    /// count.
    /// </summary>
    private void UpdateElementCount(ScanElement element, int count)
    {
        this.completedCount++;
        this.lastScannedElement = element;
        element.SetIssueCount(count);
        if (this.fullScan)
        {
            this.lTotalIssueCount.Text = Convert.ToString(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().AllScanners));
        }
        else
        {
            this.lTotalIssueCount.Text = Convert.ToString(element.GetIssueCount());
        }
    }

    /// <summary>
    /// Expands the local row and records its count. Unless an earlier replay was interrupted, it
    /// replays each scanned local scanner into spLocal in paced steps, then binds the list panel.
    /// </summary>
    private void OnLocalScanCompleted(int count)
    {
        this.ExpandAndScrollTo(this.seLocal);
        this.UpdateElementCount(this.seLocal, count);
        if (!this.scanInterrupted)
        {
            this.spLocal.GetProgressIndicator().SetMaximum(count);
            this.spLocal.SetProgressActive(true);
            int offset = 0;
            foreach (Perpetuum.Scanner current in this.GetMainWindow().GetPrivacyEngine().LocalScanners)
            {
                if (current.Scanned)
                {
                    // The step is Count / 50, but at least 1. For Count 120 the step is 2, so
                    // results are shown at 1, 3, …, 119 and then once more at 120, about fifty
                    // updates.
                    int step = Math.Max(current.Count / 50, 1);
                    for (int i = 1; i < current.Count; i += step)
                    {
                        this.spLocal.GetProgressIndicator().SetValue(this.spLocal.GetProgressIndicator().GetValue() + step);
                        this.spLocal.ShowScannerResults(current, i, offset, this.GetMainWindow());
                        // Each step waits 30 ms while the screen is visible; when the screen is
                        // hidden there is no wait, and the replay runs straight through. A true
                        // result marks the scan interrupted and leaves the panel binding and the
                        // final progress value unset.
                        if (this.Visible && this.GetMainWindow().WaitMilliseconds(30))
                        {
                            this.scanInterrupted = true;
                            return;
                        }
                    }
                    // offset is the sum of the counts of the scanners already shown, so each
                    // scanner's results follow those of the previous one.
                    this.spLocal.ShowScannerResults(current, current.Count, offset, this.GetMainWindow());
                    offset += current.Count;
                }
            }
            // After a complete replay, the list panel is bound and the bar is set to its maximum,
            // because the stepped increments need not land exactly on it.
            this.pnlLocal.BindToMainWindow(this.GetMainWindow());
            this.spLocal.GetProgressIndicator().SetValue(this.spLocal.GetProgressIndicator().GetMaximum());
        }
    }

    /// <summary>
    /// Expands the cookie row and records its count. Unless a replay was already interrupted, it
    /// selects a chart entry from the three per-browser cookie counts and replays each browser
    /// scanner's results.
    /// </summary>
    private void OnCookieScanCompleted(int count)
    {
        this.ExpandAndScrollTo(this.seCookies);
        this.UpdateElementCount(this.seCookies, count);
        if (!this.scanInterrupted)
        {
            int[] counts = new int[3];
            counts[0] = this.GetMainWindow().GetPrivacyEngine().ChromeCookiesScanner.Count;
            counts[1] = this.GetMainWindow().GetPrivacyEngine().IeCookiesScanner.Count;
            counts[2] = this.GetMainWindow().GetPrivacyEngine().FirefoxCookiesScanner.Count;
            int item = MathExtensions.Max(counts);
            this.spCookies.SetProgressState(true);
            this.spCookies.SetChartSelection(item);
            this.spCookies.GetProgressIndicator().SetMaximum(count);
            float progress = 0f;
            foreach (Perpetuum.Scanner current in this.GetMainWindow().GetPrivacyEngine().CookieScanners)
            {
                BrowserCookieScanner cookieScanner = (BrowserCookieScanner) current;
                // A scanner gets at most 100 steps. One with fewer items gets one step per item,
                // and one with 0 items gets no steps.
                int steps = 100;
                if (100 > cookieScanner.Count)
                {
                    steps = cookieScanner.Count;
                }
                // increment is items per step, so the bar rises in proportion to the items. 250
                // cookies over 100 steps add 2.5 per step, and the bar shows the truncated running
                // sum across all scanners.
                float increment = ((float) cookieScanner.Count) / ((float) steps);
                for (int i = 0; i < steps; i += 1)
                {
                    progress += increment;
                    // shown maps the step to an item position. With 250 cookies, step i = 40 gives
                    // 40/100 × 250 = 100, so 101 items are reported; the last step (i = 99)
                    // reports 248.
                    int shown = (int) ((i / ((float) steps)) * cookieScanner.Count);
                    this.spCookies.UpdateBrowserErrors(cookieScanner, shown + 1);
                    this.spCookies.GetProgressIndicator().SetValue((int) progress);
                    if (this.Visible && !this.scanInterrupted && this.GetMainWindow().WaitMilliseconds(30))
                    {
                        this.scanInterrupted = true;
                        return;
                    }
                }
                // Reports the scanner's full count after its steps, because the last step stops
                // just short (248 of 250 in the example above).
                this.spCookies.UpdateBrowserErrors(cookieScanner, cookieScanner.Count);
            }
            this.pnlCookies.BindScanners(this.GetMainWindow());
            this.spCookies.GetProgressIndicator().SetValue(this.spCookies.GetProgressIndicator().GetMaximum());
        }
    }

    /// <summary>
    /// Works the same way as the cookie replay, with four IM scanner counts choosing the chart bar.
    /// The bar is set to its maximum after each scanner's replay rather than once at the end.
    /// </summary>
    private void OnImScanCompleted(int count)
    {
        this.ExpandAndScrollTo(this.seImHist);
        this.UpdateElementCount(this.seImHist, count);
        if (!this.scanInterrupted)
        {
            this.spImHist.ShowProgressBar(true);
            int[] counts = new int[4];
            counts[0] = this.GetMainWindow().GetPrivacyEngine().TrillianScanner.Count;
            counts[1] = this.GetMainWindow().GetPrivacyEngine().IcqScanner.Count;
            counts[2] = this.GetMainWindow().GetPrivacyEngine().SkypeScanner.Count;
            counts[3] = this.GetMainWindow().GetPrivacyEngine().OovooScanner.Count;
            int item = MathExtensions.Max(counts);
            this.spImHist.SelectChartBar(item);
            this.spImHist.GetProgressIndicator().SetMaximum(count);
            float progress = 0f;
            foreach (Perpetuum.Scanner current in this.GetMainWindow().GetPrivacyEngine().ImHistScanners)
            {
                ImScanner imScanner = (ImScanner) current;
                int steps = 100;
                if (100 > imScanner.Count)
                {
                    steps = imScanner.Count;
                }
                float increment = ((float) imScanner.Count) / ((float) steps);
                for (int i = 0; i < steps; i += 1)
                {
                    progress += increment;
                    int shown = (int) ((i / ((float) steps)) * imScanner.Count);
                    this.spImHist.UpdateScannerErrors(imScanner, shown + 1);
                    this.spImHist.GetProgressIndicator().SetValue((int) progress);
                    if (this.Visible && !this.scanInterrupted && this.GetMainWindow().WaitMilliseconds(30))
                    {
                        this.scanInterrupted = true;
                        return;
                    }
                }
                this.spImHist.UpdateScannerErrors(imScanner, imScanner.Count);
                this.spImHist.GetProgressIndicator().SetValue(this.spImHist.GetProgressIndicator().GetMaximum());
            }
        }
    }

    /// <summary>
    /// Expands the browser-history row and records its count. Unless a replay was already
    /// interrupted, it replays each browser scanner in at most 100 steps, then grades the result.
    /// </summary>
    private void OnBrowserHistoryScanCompleted(int count)
    {
        this.ExpandAndScrollTo(this.seBrowserHist);
        this.UpdateElementCount(this.seBrowserHist, count);
        if (!this.scanInterrupted)
        {
            this.spBrowserHist.GetProgressIndicator().SetMaximum(count);
            this.spBrowserHist.SetEnabledState(true);
            int[] counts = new int[3];
            counts[0] = this.GetMainWindow().GetPrivacyEngine().ChromeScanner.Count;
            counts[1] = this.GetMainWindow().GetPrivacyEngine().IeScanner.Count;
            counts[2] = this.GetMainWindow().GetPrivacyEngine().FirefoxScanner.Count;
            int item = MathExtensions.Max(counts);
            this.spBrowserHist.SetChartLevel(item);
            foreach (Perpetuum.Scanner current in this.GetMainWindow().GetPrivacyEngine().BrowserHistoryScanners)
            {
                BrowserHistoryScanner browserHistoryScanner = (BrowserHistoryScanner) current;
                int steps = 100;
                if (100 > browserHistoryScanner.Count)
                {
                    steps = browserHistoryScanner.Count;
                }
                for (int i = 0; i < steps; i++)
                {
                    // Uses the same step-to-item mapping as the cookie replay: with 1000 history
                    // items, step 50 reports 501 items, and the last report after the loop gives
                    // all 1000.
                    int shown = (int) ((((float) i) / ((float) steps)) * browserHistoryScanner.Count);
                    this.spBrowserHist.ReportScanResult(browserHistoryScanner, shown + 1);
                    if (this.Visible && this.GetMainWindow().WaitMilliseconds(30))
                    {
                        this.scanInterrupted = true;
                        return;
                    }
                }
                this.spBrowserHist.ReportScanResult(browserHistoryScanner, browserHistoryScanner.Count);
            }
            // Grades item: below 500 is Good, 500 up to 9999 is Fair, and 10000 (0x2710) or more
            // is Bad. For example, item 700 gives Fair.
            if (item >= 500)
            {
                if (item < 0x2710)
                {
                    this.spBrowserHist.SetStatusText(Strings.FairText());
                }
                else
                {
                    this.spBrowserHist.SetStatusText(Strings.BadText());
                }
            }
            else
            {
                this.spBrowserHist.SetStatusText(Strings.GoodText());
            }
            this.spBrowserHist.SetStatusVisible(true);
            this.spBrowserHist.GetProgressIndicator().SetValue(this.spBrowserHist.GetProgressIndicator().GetMaximum());
        }
    }

    /// <summary>
    /// Expands the profile row and records its count. Unless a replay was already interrupted, it
    /// adds each browser profile to spProfile one at a time, 30 ms apart.
    /// </summary>
    private void OnProfileScanCompleted(int count)
    {
        this.ExpandAndScrollTo(this.seProfile);
        this.UpdateElementCount(this.seProfile, count);
        if (!this.scanInterrupted)
        {
            int totalItemCount = this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().ProfileScanners);
            this.spProfile.progressBar.SetMaximum(totalItemCount);
            // With no profile items at all, the row collapses again and nothing is replayed.
            if (totalItemCount == 0)
            {
                this.seProfile.SetExpanded(false);
                return;
            }
            foreach (Perpetuum.Scanner current in this.GetMainWindow().GetPrivacyEngine().ProfileScanners)
            {
                BrowserProfileScanner profileScanner = (BrowserProfileScanner) current;
                this.spProfile.SetEnabledState(true);
                foreach (BrowserProfile profile in profileScanner.Profiles)
                {
                    // Empty entries are removed from each profile before the profile is shown, and
                    // each profile adds 1 to the bar.
                    profile.RemoveEmptyEntries();
                    this.spProfile.GetProgressIndicator().SetValue(this.spProfile.GetProgressIndicator().GetValue() + 1);
                    this.spProfile.AddProfile(profile);
                    if (this.Visible && this.GetMainWindow().WaitMilliseconds(30))
                    {
                        this.scanInterrupted = true;
                        return;
                    }
                }
            }
            this.spProfile.GetProgressIndicator().SetValue(this.spProfile.progressBar.GetMaximum());
        }
    }

    /// <summary>
    /// Expands the user/password row and records its count. Unless a replay was already
    /// interrupted, it feeds every login to spUserPass one at a time, 30 ms apart.
    /// </summary>
    private void OnLoginScanCompleted(int count)
    {
        this.ExpandAndScrollTo(this.seUserPass);
        this.UpdateElementCount(this.seUserPass, count);
        if (!this.scanInterrupted)
        {
            // The list is sized to the engine's total for the user/password group, then filled
            // from the three browser scanners.
            List<Login> logins = new List<Login>(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().UserPassScanners));
            logins.AddRange(this.GetMainWindow().GetPrivacyEngine().ChromeUserPassScanner.Logins);
            logins.AddRange(this.GetMainWindow().GetPrivacyEngine().FirefoxUserPassScanner.Logins);
            logins.AddRange(this.GetMainWindow().GetPrivacyEngine().IeUserPassScanner.Logins);
            // Sorting puts bank logins first, so they appear at the top of the replay.
            PrivacyEngine.SortListBanksFirst(logins);
            this.spUserPass.GetProgressIndicator().SetMaximum(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().UserPassScanners));
            this.spUserPass.SetLoadingState(true);
            foreach (Login login in logins)
            {
                this.spUserPass.GetProgressIndicator().SetValue(this.spUserPass.GetProgressIndicator().GetValue() + 1);
                this.spUserPass.RegisterFailedLogin(login);
                if (this.Visible && this.GetMainWindow().WaitMilliseconds(30))
                {
                    this.scanInterrupted = true;
                    return;
                }
            }
            this.spUserPass.HideDescription();
            this.spUserPass.GetProgressIndicator().SetValue(this.spUserPass.GetProgressIndicator().GetMaximum());
        }
    }

    /// <summary>
    /// Wired to MouseMove on this control, the side panel, its labels and the scan picture; each
    /// move over them passes the main window's handle to Window.Move.
    /// </summary>
    private void ScreenScanClean_MouseMove(object sender, MouseEventArgs e)
    {
        Window.Move(this.GetMainWindow().Handle);
    }

    /// <summary>
    /// Wired to MouseUp on the profile, browser, IM, cookie and local rows and on the cookie and
    /// local detail panels, and called by OnElementScanned with a null event. It does nothing while
    /// cleaning is in progress.
    /// </summary>
    public void spLocal_MouseUp(object sender, MouseEventArgs e)
    {
        this.localSelected = false;
        this.cookiesSelected = false;
        if (this.GetMainWindow().GetScanState() != ScanState.Cleaning)
        {
            // e is null only when OnElementScanned makes the call, so a real mouse click on the
            // four review rows does not navigate.
            if ((sender == this.seUserPass) && (e == null))
            {
                this.GetMainWindow().NavigateTo(AppScreen.UserPass);
                return;
            }
            else if ((sender == this.seBrowserHist) && (e == null))
            {
                this.GetMainWindow().NavigateTo(AppScreen.BrowserHistory);
                return;
            }
            else if ((sender == this.seProfile) && (e == null))
            {
                this.GetMainWindow().NavigateTo(AppScreen.ProfileDetails);
                return;
            }
            else if ((sender == this.seImHist) && (e == null))
            {
                this.GetMainWindow().NavigateTo(AppScreen.ImHistory);
                return;
            }
            else if ((sender == this.seCookies) && this.seCookies.GetIsExpanded())
            {
                this.cookiesSelected = true;
                this.lTotalIssueCount.Text = Convert.ToString(this.seCookies.GetIssueCount());
            }
            else if ((sender == this.seLocal) && this.seLocal.GetIsExpanded())
            {
                this.localSelected = true;
                this.lTotalIssueCount.Text = Convert.ToString(this.seLocal.GetIssueCount());
            }
            else
            {
                // Real clicks on review rows, and clicks on a collapsed cookie or local row, end
                // up here: the scan button is enabled and the overall total is shown.
                this.btnScan.Enabled = true;
                this.lTotalIssueCount.Text = Convert.ToString(this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().AllScanners));
            }
            // Senders that are not ScanElement rows stop after the total update above.
            ScanElement element = null;
            if (sender is ScanElement)
            {
                element = (ScanElement) sender;
            }
            if (element != null)
            {
                this.scroll.SetMaximum(this.fpElements.Height);
                // An expanded row is remembered and scrolled so its animator shows; a collapsed
                // row is forgotten, so the next scan is a full scan.
                if (element.GetIsExpanded())
                {
                    this.expandedElement = element;
                    this.UpdateScrollbar(element);
                }
                else
                {
                    this.expandedElement = null;
                }
                this.scroll.Visible = this.fpElements.Height > this.panel.Height;
            }
        }
    }

    /// <summary>
    /// AutoScrollPosition takes a positive offset when set but reports it negated when read, so the
    /// scrollbar value is written directly here and read back with Math.Abs in panel_MouseWheel.
    /// </summary>
    private void scroll_Scroll(object sender, ScrollEventArgs e)
    {
        this.panel.AutoScrollPosition = new Point(0, this.scroll.GetValue());
    }

    /// <summary>
    /// The panel scrolls itself on the wheel; this handler only moves the custom scrollbar's thumb
    /// to match.
    /// </summary>
    private void panel_MouseWheel(object sender, MouseEventArgs e)
    {
        this.scroll.SetValue(Math.Abs(this.panel.AutoScrollPosition.Y));
        this.scroll.Invalidate();
    }

    /// <summary>
    /// Gives the panel focus so that following wheel events reach it instead of the row or
    /// scrollbar that was clicked.
    /// </summary>
    private void scroll_MouseDown(object sender, EventArgs e)
    {
        this.panel.Focus();
    }

    /// <summary>
    /// When the rows overflow the panel, this configures the scrollbar, attaches the wheel and
    /// focus handlers to the panel, the rows and their child controls, and scrolls the target's
    /// animator into view. Otherwise it detaches those handlers and hides the bar.
    /// </summary>
    private void UpdateScrollbar(ScanElement target)
    {
        if (this.fpElements.Height > this.panel.Height)
        {
            this.scroll.SetMinimum(0);
            this.scroll.SetMaximum(this.fpElements.Height);
            this.scroll.SetLargeChange(this.panel.Height);
            this.scroll.SetSmallChange(15);
            this.scroll.SetValue(Math.Abs(this.panel.AutoScrollPosition.Y));
            this.scroll.Visible = true;
            this.panel.MouseWheel += new MouseEventHandler(this.panel_MouseWheel);
            this.scroll.MouseDown += new MouseEventHandler(this.scroll_MouseDown);
            foreach (ScanElement element in this.elements)
            {
                element.MouseDown += new MouseEventHandler(this.scroll_MouseDown);
                foreach (Control control in element.Controls)
                {
                    control.MouseDown += new MouseEventHandler(this.scroll_MouseDown);
                }
            }
            foreach (ScanElement candidate in this.elements)
            {
                UserControl animator = (UserControl) candidate.GetAnimator();
                if ((candidate == target) && (animator != null))
                {
                    // Scrolls only when the animator's bottom lies below the view. For example,
                    // bottom 900 at scroll value 400 in a 330-pixel panel gives 500 > 330, so the
                    // view scrolls to 570.
                    if ((animator.Bottom - this.scroll.GetValue()) > this.panel.Height)
                    {
                        this.ScrollDownTo(animator.Bottom - this.panel.Height, 8, 30);
                    }
                    break;
                }
            }
            this.panel.Focus();
        }
        else
        {
            this.panel.MouseWheel -= new MouseEventHandler(this.panel_MouseWheel);
            this.scroll.MouseDown -= new MouseEventHandler(this.scroll_MouseDown);
            foreach (ScanElement element in this.elements)
            {
                element.MouseDown -= new MouseEventHandler(this.scroll_MouseDown);
                foreach (Control control in element.Controls)
                {
                    control.MouseDown -= new MouseEventHandler(this.scroll_MouseDown);
                }
            }
            this.scroll.Visible = false;
        }
    }

    /// <summary>
    /// Expands the row if needed, resets the scroll range to the current stacked height, and
    /// animates down to the row's top. It returns false when a cancel became pending during the
    /// animation.
    /// </summary>
    private bool ExpandAndScrollTo(ScanElement element)
    {
        if (!element.GetIsExpanded())
        {
            element.SetDetailsEnabled(true);
            element.SetExpanded(true);
        }
        this.scroll.SetMinimum(0);
        this.scroll.SetMaximum(this.fpElements.Height);
        this.scroll.SetLargeChange(this.panel.Height);
        this.scroll.SetSmallChange(15);
        this.scroll.Visible = true;
        int end = element.Top;
        return this.ScrollDownTo(end, 8, 30);
    }

    /// <summary>
    /// Removes each clone from the flow panel and disposes it, with layout suspended so the panel
    /// lays out once.
    /// </summary>
    private void RemoveClonedElements()
    {
        if (this.clonedElements != null)
        {
            this.fpElements.SuspendLayout();
            foreach (Control control in this.clonedElements)
            {
                this.fpElements.Controls.Remove(control);
                control.Dispose();
            }
            this.fpElements.ResumeLayout();
        }
    }

    /// <summary>
    /// When the screen becomes visible and no scan is running, it discards clones, resets the rows,
    /// enables the scan button, shows the overall total, and takes the current expansion of the
    /// cookie and local rows as their selection.
    /// </summary>
    private void ScreenScanClean_VisibleChanged(object sender, EventArgs e)
    {
        if (this.Visible)
        {
            if (((this.GetMainWindow() != null) && (this.GetMainWindow().GetPrivacyEngine() != null)) && !this.scanning)
            {
                this.RemoveClonedElements();
                foreach (ScanElement element in this.elements)
                {
                    // Raised by this control's own VisibleChanged event, the sender is the control
                    // itself, so every row is reset.
                    if (element != sender)
                    {
                        element.Reset();
                    }
                }
                int totalItemCount = this.GetMainWindow().GetPrivacyEngine().GetTotalItemCount(this.GetMainWindow().GetPrivacyEngine().AllScanners);
                this.btnScan.Enabled = true;
                this.lTotalIssueCount.Text = Convert.ToString(totalItemCount);
                this.cookiesSelected = this.seCookies.GetIsExpanded();
                this.localSelected = this.seLocal.GetIsExpanded();
            }
            if ((this.scroll != null) && (this.GetMainWindow() != null))
            {
                // The scrollbar stays visible only while a scan runs; otherwise it stays hidden
                // until a click or a scan computes it again.
                this.scroll.Visible = this.scanning;
            }
        }
    }

    /// <summary>
    /// Trial expiry is checked first for unregistered users. A ScreenStatus sender starts a full
    /// scan at once. A scan that is neither idle nor complete is cancelled. Any other state
    /// prepares and starts a new scan.
    /// </summary>
    public void btnScan_Click(object sender, EventArgs e)
    {
        if (!LocalSettings.Regged && this.GetMainWindow().IsTrialExpired())
        {
            this.GetMainWindow().NavigateTo(AppScreen.TrialExpired);
        }
        else if (sender is ScreenStatus)
        {
            // This path skips the scanner reset and the selection checks of the normal path below
            // and only zeroes the counts.
            this.fullScan = true;
            this.ResetCounts();
            this.GetMainWindow().StartScan();
        }
        else if ((this.GetMainWindow().GetScanState() != ScanState.Idle) && (this.GetMainWindow().GetScanState() != ScanState.ScanComplete))
        {
            this.GetMainWindow().CancelScan();
        }
        else
        {
            this.GetMainWindow().SetScanState(ScanState.Preparing);
            // Every scanner is unchecked and reset before the category is chosen, so no result
            // from a previous scan is carried into this one.
            this.GetMainWindow().GetPrivacyEngine().SetScannersChecked(this.GetMainWindow().GetPrivacyEngine().AllScanners, false);
            this.GetMainWindow().GetPrivacyEngine().ResetScanners(this.GetMainWindow().GetPrivacyEngine().AllScanners);
            this.ResetCounts();
            this.fullScan = true;
            // An expanded and selected cookie or local row narrows the scan to that panel's
            // selection and clears that row's count first.
            if ((this.expandedElement == this.seCookies) && this.cookiesSelected)
            {
                this.pnlCookies.ApplyScannerSelection(this.GetMainWindow(), false);
                this.seCookies.SetIssueCount(0);
                this.fullScan = false;
            }
            else if ((this.expandedElement == this.seLocal) && this.localSelected)
            {
                this.pnlLocal.SetScannersChecked(this.GetMainWindow(), false);
                this.seLocal.SetIssueCount(0);
                this.fullScan = false;
            }
            else if (!this.HasAnyScanSelected())
            {
                this.GetMainWindow().SetScanState(ScanState.Idle);
                return;
            }
            this.GetMainWindow().ResetAllEvents();
            this.GetMainWindow().StartScan();
        }
    }

    /// <summary>
    /// Gives each row its matching scanner group from the engine; LoadScreen calls it after the
    /// counts are refreshed.
    /// </summary>
    public void AssignScanners()
    {
        this.seUserPass.SetScanners(this.GetMainWindow().GetPrivacyEngine().UserPassScanners);
        this.seProfile.SetScanners(this.GetMainWindow().GetPrivacyEngine().ProfileScanners);
        this.seBrowserHist.SetScanners(this.GetMainWindow().GetPrivacyEngine().BrowserHistoryScanners);
        this.seImHist.SetScanners(this.GetMainWindow().GetPrivacyEngine().ImHistScanners);
        this.seCookies.SetScanners(this.GetMainWindow().GetPrivacyEngine().CookieScanners);
        this.seLocal.SetScanners(this.GetMainWindow().GetPrivacyEngine().LocalScanners);
    }

    /// <summary>
    /// Must run before the engine raises its scan events. It clears every detail panel, discards
    /// clones, resets and enables the rows, returns the view to the top, subscribes the begin and
    /// completed handlers, and switches the button to cancel mode.
    /// </summary>
    public void SubscribeScannerEvents()
    {
        this.scanInterrupted = false;
        this.spUserPass.ResetResults();
        this.spProfile.ClearProfiles();
        this.spBrowserHist.ResetDisplay();
        this.spImHist.ResetErrors();
        this.spCookies.ResetDisplay();
        this.spLocal.ResetScanView();
        this.RemoveClonedElements();
        foreach (ScanElement element in this.elements)
        {
            element.Reset();
            element.SetDetailsEnabled(true);
        }
        this.scroll.SetValue(0);
        this.panel.AutoScrollPosition = new Point(0, 0);
        // The wheel handler is detached for the scan; OnAllScansCompleted attaches it again after
        // a full scan on a visible screen.
        this.panel.MouseWheel -= new MouseEventHandler(this.panel_MouseWheel);
        this.GetMainWindow().GetPrivacyEngine().BeginUserPassScan += new Perpetuum.Action(this.OnBeginUserPassScan);
        this.GetMainWindow().GetPrivacyEngine().BeginProfileScan += new Perpetuum.Action(this.OnBeginProfileScan);
        this.GetMainWindow().GetPrivacyEngine().BeginHistoryScan += new Perpetuum.Action(this.OnBeginHistoryScan);
        this.GetMainWindow().GetPrivacyEngine().BeginImHistoryScan += new Perpetuum.Action(this.OnBeginImHistoryScan);
        this.GetMainWindow().GetPrivacyEngine().BeginCookieScan += new Perpetuum.Action(this.OnBeginCookieScan);
        this.GetMainWindow().GetPrivacyEngine().BeginLocalScan += new Perpetuum.Action(this.OnBeginLocalScan);
        this.pnlLocal.RemoveSelectionChanged(new EventHandler(this.pnlLocal_SelectionChanged));
        this.pnlCookies.RemoveCheckedChanged(new EventHandler(this.pnlCookies_CheckedChanged));
        this.GetMainWindow().GetPrivacyEngine().LoginScanCompleted += new ScanCompletedDelegate(this.OnLoginScanCompleted);
        this.GetMainWindow().GetPrivacyEngine().ProfileScanCompleted += new ScanCompletedDelegate(this.OnProfileScanCompleted);
        this.GetMainWindow().GetPrivacyEngine().BrowserHistoryScanCompleted += new ScanCompletedDelegate(this.OnBrowserHistoryScanCompleted);
        this.GetMainWindow().GetPrivacyEngine().ImHistScanCompleted += new ScanCompletedDelegate(this.OnImScanCompleted);
        this.GetMainWindow().GetPrivacyEngine().CookieScanCompleted += new ScanCompletedDelegate(this.OnCookieScanCompleted);
        this.GetMainWindow().GetPrivacyEngine().LocalScanCompleted += new ScanCompletedDelegate(this.OnLocalScanCompleted);
        this.GetMainWindow().GetPrivacyEngine().AllScansCompleted += new ScanCompletedDelegate(this.OnAllScansCompleted);
        this.pbScan.Image = ImageResources.ScanGif1Alt();
        this.btnScan.Text = Strings.CancelButton();
        this.lDetails.Text = Strings.ScanningAllPrivacyIssuesText();
        // Setting scanning stops ScreenScanClean_VisibleChanged from resetting rows while results
        // arrive.
        this.scanning = true;
    }

    /// <summary>
    /// Each begin handler hides or disables its detail panel's progress view and returns the result
    /// of ExpandAndScrollTo, which is false when a cancel became pending during the scroll.
    /// </summary>
    private bool OnBeginUserPassScan()
    {
        this.spUserPass.SetLoadingState(false);
        return this.ExpandAndScrollTo(this.seUserPass);
    }

    private bool OnBeginProfileScan()
    {
        this.spProfile.SetEnabledState(false);
        return this.ExpandAndScrollTo(this.seProfile);
    }

    private bool OnBeginHistoryScan()
    {
        this.spBrowserHist.SetEnabledState(false);
        return this.ExpandAndScrollTo(this.seBrowserHist);
    }

    private bool OnBeginImHistoryScan()
    {
        this.spImHist.ShowProgressBar(false);
        return this.ExpandAndScrollTo(this.seImHist);
    }

    private bool OnBeginCookieScan()
    {
        this.spCookies.SetProgressState(false);
        return this.ExpandAndScrollTo(this.seCookies);
    }

    private bool OnBeginLocalScan()
    {
        this.spLocal.SetProgressActive(false);
        return this.ExpandAndScrollTo(this.seLocal);
    }

    /// <summary>
    /// Zeroes every row's count and the total label before a new scan.
    /// </summary>
    private void ResetCounts()
    {
        this.seUserPass.SetIssueCount(0);
        this.seProfile.SetIssueCount(0);
        this.seBrowserHist.SetIssueCount(0);
        this.seImHist.SetIssueCount(0);
        this.seCookies.SetIssueCount(0);
        this.seLocal.SetIssueCount(0);
        this.lTotalIssueCount.Text = "0";
    }

    /// <summary>
    /// Cleans the cookie or local category right away. A collapsed row passes true to its panel's
    /// selection method and an expanded row passes false; any sender other than seCookies is
    /// handled as the local row.
    /// </summary>
    private void CleanSelectedCategory(object sender, EventArgs e)
    {
        if (!LocalSettings.Regged && this.GetMainWindow().IsTrialExpired())
        {
            this.GetMainWindow().NavigateTo(AppScreen.TrialExpired);
        }
        else
        {
            // Every scanner is unchecked first, so only the panel selection below decides what
            // StartClean removes.
            this.GetMainWindow().GetPrivacyEngine().SetScannersChecked(this.GetMainWindow().GetPrivacyEngine().AllScanners, false);
            ScanElement element = (ScanElement) sender;
            if ((element != null) && !element.GetIsExpanded())
            {
                if (sender == this.seCookies)
                {
                    this.pnlCookies.ApplyScannerSelection(this.GetMainWindow(), true);
                }
                else
                {
                    this.pnlLocal.SetScannersChecked(this.GetMainWindow(), true);
                }
            }
            else if (sender == this.seCookies)
            {
                this.pnlCookies.ApplyScannerSelection(this.GetMainWindow(), false);
            }
            else
            {
                this.pnlLocal.SetScannersChecked(this.GetMainWindow(), false);
            }
            this.GetMainWindow().StartClean(this, true);
        }
    }

    /// <summary>
    /// All six settings are evaluated before the check. The method returns true when any one of
    /// them is true; for example, when only local is selected, the result is local, which is true.
    /// </summary>
    public bool HasAnyScanSelected()
    {
        bool browserHistory = SecretumDominum.LocalSettings.SelectBrowserHist(this.GetMainWindow().GetPrivacyEngine());
        bool cookies = SecretumDominum.LocalSettings.SelectCookies(this.GetMainWindow().GetPrivacyEngine());
        bool passwords = SecretumDominum.LocalSettings.SelectPasswords(this.GetMainWindow().GetPrivacyEngine());
        bool profile = SecretumDominum.LocalSettings.SelectProfile(this.GetMainWindow().GetPrivacyEngine());
        bool im = SecretumDominum.LocalSettings.SelectIm(this.GetMainWindow().GetPrivacyEngine());
        bool local = SecretumDominum.LocalSettings.SelectLocal(this.GetMainWindow().GetPrivacyEngine());
        if (((!browserHistory && !cookies) && (!passwords && !profile)) && !im)
        {
            return local;
        }
        return true;
    }

    /// <summary>
    /// Hands the support label, the offer label and the 24h picture to the main window; the
    /// designer creates all three hidden.
    /// </summary>
    public void ShowOffers(MainWindow window)
    {
        window.SetPhoneLabels(this.lTollFree, this.lbOffer, this.pb24h);
    }

    /// <summary>
    /// The scan button stays enabled only while the local panel has at least one entry checked.
    /// </summary>
    private void pnlLocal_SelectionChanged(object sender, EventArgs e)
    {
        this.btnScan.Enabled = this.pnlLocal.AnyChecked();
    }

    /// <summary>
    /// The scan button stays enabled only while the cookie panel has a checked source.
    /// </summary>
    private void pnlCookies_CheckedChanged(object sender, EventArgs e)
    {
        this.btnScan.Enabled = this.pnlCookies.HasCheckedSource();
    }

    /// <summary>
    /// The two wrappers only fix the direction of AnimateScroll; a target already reached or passed
    /// returns true at once.
    /// </summary>
    private bool ScrollDownTo(int target, int stepSize, int frameDelay)
    {
        return this.AnimateScroll(target, stepSize, frameDelay, true);
    }

    private bool ScrollUpTo(int target, int stepSize, int frameDelay)
    {
        return this.AnimateScroll(target, stepSize, frameDelay, false);
    }

    /// <summary>
    /// Moves the scrollbar by stepSize each frame toward target, clamps it on the last frame,
    /// applies the position to the panel and repaints. It returns false as soon as a cancel is
    /// pending at the start of a frame.
    /// </summary>
    private bool AnimateScroll(int target, int stepSize, int frameDelay, bool down)
    {
        bool moving = down ? (this.scroll.GetValue() < target) : (this.scroll.GetValue() > target);
        while (moving)
        {
            if (this.GetMainWindow().IsScanCancelPending())
            {
                return false;
            }
            this.stopwatch.Start();
            // From 0 to 20 with step 8, the value goes 8, 16, then 24, which is clamped to 20, so
            // the animation takes three frames.
            this.scroll.SetValue(this.scroll.GetValue() + (down ? stepSize : -stepSize));
            if ((down && (this.scroll.GetValue() > target)) || (!down && (this.scroll.GetValue() < target)))
            {
                this.scroll.SetValue(target);
            }
            this.panel.AutoScrollPosition = new Point(0, this.scroll.GetValue());
            this.panel.Refresh();
            // DoEvents processes queued input during the animation, such as a click on the cancel
            // button; IsScanCancelPending sees it at the next frame.
            Application.DoEvents();
            this.stopwatch.Stop();
            // Pads short frames to frameDelay: a frame that took 12 ms with frameDelay 30 waits 18
            // ms more. Frames that already took longer are not padded.
            if (this.stopwatch.ElapsedMilliseconds < frameDelay)
            {
                int remaining = frameDelay - (int)this.stopwatch.ElapsedMilliseconds;
                this.stopwatch.Reset();
                this.stopwatch.Start();
                if (remaining < 0)
                {
                    remaining = 0;
                }
                // The wait spins on the stopwatch without sleeping, so the UI thread is busy for
                // the rest of the frame.
                do
                {
                }
                while (this.stopwatch.ElapsedMilliseconds < remaining);
            }
            moving = down ? (this.scroll.GetValue() < target) : (this.scroll.GetValue() > target);
            this.stopwatch.Reset();
        }
        return true;
    }

    /// <summary>
    /// Each row's Scanned handler forwards to OnElementScanned with the raising row, or its clone,
    /// as sender.
    /// </summary>
    private void seUserPass_Scanned(object sender, EventArgs e)
    {
        this.OnElementScanned(sender, null);
    }

    private void seProfile_Scanned(object sender, EventArgs e)
    {
        this.OnElementScanned(sender, null);
    }

    private void seBrowserHist_Scanned(object sender, EventArgs e)
    {
        this.OnElementScanned(sender, null);
    }

    private void seImHist_Scanned(object sender, EventArgs e)
    {
        this.OnElementScanned(sender, null);
    }

    private void seLocal_Scanned(object sender, EventArgs e)
    {
        this.OnElementScanned(sender, null);
    }

    private void seCookies_Scanned(object sender, EventArgs e)
    {
        this.OnElementScanned(sender, null);
    }

    /// <summary>
    /// Handles a row's Scanned event. Review rows are passed to spLocal_MouseUp, which navigates to
    /// their screen; cookie and local rows with issues are cleaned. Unregistered users first see a
    /// trial dialog where Cancel stops, OK goes on and Ignore opens registration.
    /// </summary>
    private void OnElementScanned(object sender, EventArgs e)
    {
        try
        {
            if (!LocalSettings.Regged && this.GetMainWindow().IsTrialExpired())
            {
                this.GetMainWindow().NavigateTo(AppScreen.TrialExpired);
            }
            else
            {
                if (this.GetMainWindow().GetScanState() == ScanState.Cleaning)
                {
                    return;
                }
                ScanElement element = (ScanElement) sender;
                // The title match maps a clone back to its original row, so the comparisons with
                // seCookies and the other rows below also work for clones. element still refers to
                // the row that raised the event.
                foreach (ScanElement original in this.elements)
                {
                    if (element.GetTitle() == original.GetTitle())
                    {
                        sender = original;
                    }
                }
                // Review rows are reset on the row that raised the event before the navigation
                // below.
                if ((element != null) && ((sender != this.seCookies) && (sender != this.seLocal)))
                {
                    element.Reset();
                }
                PopTrial trial = null;
                if (!LocalSettings.Regged)
                {
                    if (sender == this.seUserPass)
                    {
                        trial = new PopTrial(this.GetMainWindow(), Strings.NoThanksButton(), string.Format(Strings.TrialCredentialsProtectionText(), this.GetMainWindow().GetTrial().DaysRemaining.ToString()), PopTrial.TrialNoticeKind.ProtectLoginCredentials);
                    }
                    if (sender == this.seBrowserHist)
                    {
                        trial = new PopTrial(this.GetMainWindow(), Strings.NoThanksButton(), string.Format(Strings.TrialDeletesBrowsingText(), this.GetMainWindow().GetTrial().DaysRemaining.ToString()), PopTrial.TrialNoticeKind.AutoDeleteBrowsingActivity);
                    }
                    if (sender == this.seProfile)
                    {
                        trial = new PopTrial(this.GetMainWindow(), Strings.NoThanksButton(), string.Format(Strings.TrialProtectsProfilesText(), this.GetMainWindow().GetTrial().DaysRemaining.ToString()), PopTrial.TrialNoticeKind.DeleteProfiles);
                    }
                    if (sender == this.seImHist)
                    {
                        trial = new PopTrial(this.GetMainWindow(), Strings.NoThanksButton(), string.Format(Strings.TrialDeletesChatText(), this.GetMainWindow().GetTrial().DaysRemaining.ToString()), PopTrial.TrialNoticeKind.ChatRecords);
                    }
                    // The cookie and local dialogs use a different button label from the four
                    // review rows; every dialog inserts the trial's remaining days into its text.
                    if (sender == this.seCookies)
                    {
                        trial = new PopTrial(this.GetMainWindow(), Strings.IgnoreDeleteNowButton(), string.Format(Strings.TrialDeletesCookiesText(), this.GetMainWindow().GetTrial().DaysRemaining.ToString()), PopTrial.TrialNoticeKind.DeleteTrackingCookies);
                    }
                    else if (sender == this.seLocal)
                    {
                        trial = new PopTrial(this.GetMainWindow(), Strings.IgnoreDeleteNowButton(), string.Format(Strings.TrialDeletesRecordsText(), this.GetMainWindow().GetTrial().DaysRemaining.ToString()), PopTrial.TrialNoticeKind.DeleteActivityTrace);
                    }
                    if (trial != null)
                    {
                        this.GetMainWindow().ShowDimmer();
                        trial.ShowDialog();
                        if (trial.DialogResult == DialogResult.Cancel)
                        {
                            this.GetMainWindow().HideDimmer();
                            return;
                        }
                        // OK continues as for a registered user: review rows navigate, and cookie
                        // or local rows are cleaned only when their count is positive.
                        if (trial.DialogResult == DialogResult.OK)
                        {
                            this.GetMainWindow().HideDimmer();
                            if ((sender != this.seCookies) && (sender != this.seLocal))
                            {
                                this.spLocal_MouseUp(sender, null);
                            }
                            else if (((sender == this.seCookies) && (this.seCookies.GetIssueCount() > 0)) || ((sender == this.seLocal) && (this.seLocal.GetIssueCount() > 0)))
                            {
                                // A cookie or local row with zero issues does nothing here.
                                this.CleanSelectedCategory(sender, null);
                            }
                        }
                        else if (trial.DialogResult == DialogResult.Ignore)
                        {
                            this.GetMainWindow().HideDimmer();
                            this.GetMainWindow().NavigateTo(AppScreen.Register);
                            return;
                        }
                    }
                    else
                    {
                        // A sender that matches none of the six rows shows no dialog and does
                        // nothing further.
                        return;
                    }
                }
                else if ((sender != this.seCookies) && (sender != this.seLocal))
                {
                    // Registered users skip the dialog and follow the same navigate-or-clean rules
                    // as the OK path.
                    this.spLocal_MouseUp(sender, null);
                }
                else if (((sender == this.seCookies) && (this.seCookies.GetIssueCount() > 0)) || ((sender == this.seLocal) && (this.seLocal.GetIssueCount() > 0)))
                {
                    this.CleanSelectedCategory(sender, null);
                }
            }
        }
        catch (Exception exception)
        {
            // Any exception in this flow is caught, and only its message is logged, so none
            // reaches the row that raised the event.
            Logger.Write("ShowTrialDialog", exception.Message);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Child controls, including the rows and their panels, are disposed by base.Dispose
        // through the Controls collection.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree. fpElements stacks each row above its detail panel, with pnlCookies
    /// before spCookies and pnlLocal after spLocal, and that stacking order is the one
    /// ShowCompletedElements walks. The panel scrolls itself while the custom scrollbar overlays it
    /// on the right. Literal texts and some damage values set here are replaced by the constructor,
    /// and the offer controls start hidden until ShowOffers hands them to the main window. The
    /// design size of fpElements only matters until auto-sizing runs.
    /// </summary>
    private void InitializeComponent()
    {
        this.scroll = new CVScrollbar();
        this.pnlDetails = new BackgroundPanel();
        this.btnScan = new ImageButton();
        this.transparentTableLayoutPanel1 = new TransparentTableLayout();
        this.transparentFlowPanelGlavni = new TransparentFlowPanel();
        this.fpTollFree = new TransparentFlowPanel();
        this.pb24h = new PictureBox();
        this.lTollFree = new Label();
        this.transparentFlowPanelOffer = new TransparentFlowPanel();
        this.lbOffer = new Label();
        this.lDetails = new Label();
        this.lDescription = new Label();
        this.pbScan = new PictureBox();
        this.panel = new BackgroundPanel();
        this.fpElements = new TransparentFlowPanel();
        this.seUserPass = new ScanElement();
        this.spUserPass = new ScanUserPassPanel();
        this.seProfile = new ScanElement();
        this.spProfile = new ScanProfilePanel();
        this.seBrowserHist = new ScanElement();
        this.spBrowserHist = new ScanBrowserHistPanel();
        this.seImHist = new ScanElement();
        this.spImHist = new ScanImHistPanel();
        this.seCookies = new ScanElement();
        this.spCookies = new ScanCookiePanel();
        this.pnlCookies = new CookiePanel();
        this.seLocal = new ScanElement();
        this.spLocal = new ScanLocalPanel();
        this.pnlLocal = new LocalPanel();
        this.fpTotalIssues = new TransparentFlowPanel();
        this.lTotalIssueCount = new Label();
        this.lIssues = new Label();
        this.pnlDetails.SuspendLayout();
        ((ISupportInitialize)this.btnScan).BeginInit();
        this.transparentTableLayoutPanel1.SuspendLayout();
        this.transparentFlowPanelGlavni.SuspendLayout();
        this.fpTollFree.SuspendLayout();
        ((ISupportInitialize)this.pb24h).BeginInit();
        this.transparentFlowPanelOffer.SuspendLayout();
        ((ISupportInitialize)this.pbScan).BeginInit();
        this.panel.SuspendLayout();
        this.fpElements.SuspendLayout();
        this.fpTotalIssues.SuspendLayout();
        base.SuspendLayout();
        this.scroll.SetDownImage(ImageResources.Downarrow());
        this.scroll.SetLargeChange(10);
        this.scroll.Location = new Point(0x261, 0);
        this.scroll.SetMaximum(100);
        this.scroll.SetMinimum(0);
        this.scroll.MinimumSize = new Size(15, 0x38);
        this.scroll.Name = "scroll";
        this.scroll.Size = new Size(15, 0x148);
        this.scroll.SetSmallChange(1);
        this.scroll.TabIndex = 1;
        this.scroll.SetUpImage(ImageResources.Uparrow());
        this.scroll.SetValue(0);
        this.scroll.Visible = false;
        this.scroll.AddScrollHandler(new ScrollEventHandler(this.scroll_Scroll));
        this.pnlDetails.BackColor = Color.Transparent;
        this.pnlDetails.BackgroundImage = ImageResources.SideBar();
        this.pnlDetails.BackgroundImageLayout = ImageLayout.Stretch;
        this.pnlDetails.Controls.Add(this.btnScan);
        this.pnlDetails.Controls.Add(this.transparentTableLayoutPanel1);
        this.pnlDetails.Controls.Add(this.lDetails);
        this.pnlDetails.Controls.Add(this.lDescription);
        this.pnlDetails.Controls.Add(this.pbScan);
        this.pnlDetails.Location = new Point(0x26f, 0);
        this.pnlDetails.Name = "pnlDetails";
        this.pnlDetails.Size = new Size(0x115, 430);
        this.pnlDetails.TabIndex = 0x1d;
        this.pnlDetails.MouseMove += new MouseEventHandler(this.ScreenScanClean_MouseMove);
        this.btnScan.SetHoverColorsEnabled(false);
        this.btnScan.Image = ImageResources.B1Normal();
        this.btnScan.SetDisabledImage(null);
        this.btnScan.SetNormalImage(ImageResources.B1Normal());
        this.btnScan.SetCheckedImage(ImageResources.B1Pressed());
        this.btnScan.SetHoverImage(ImageResources.B1Hover());
        this.btnScan.InitialImage = ImageResources.B1Normal();
        this.btnScan.SetChecked(false);
        this.btnScan.Location = new Point(0x3f, 0x57);
        this.btnScan.Name = "btnScan";
        this.btnScan.Size = new Size(150, 40);
        this.btnScan.SizeMode = PictureBoxSizeMode.StretchImage;
        this.btnScan.TabIndex = 0x12;
        this.btnScan.TabStop = false;
        this.btnScan.Text = "Scan";
        this.btnScan.SetTextAlignment(ContentAlignment.MiddleCenter);
        this.btnScan.SetPressedTextColor(Color.White);
        this.btnScan.SetTextColor(Color.White);
        this.btnScan.SetDisabledTextColor(Color.FromArgb(80, 0xff, 0xff, 0xff));
        this.btnScan.SetTextFont(new Font("Trebuchet MS", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0));
        this.btnScan.SetHoverTextColor(Color.White);
        this.btnScan.Click += new EventHandler(this.btnScan_Click);
        this.transparentTableLayoutPanel1.ColumnCount = 1;
        this.transparentTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
        this.transparentTableLayoutPanel1.Controls.Add(this.transparentFlowPanelGlavni, 0, 0);
        this.transparentTableLayoutPanel1.Location = new Point(0, 0);
        this.transparentTableLayoutPanel1.Margin = new Padding(0);
        this.transparentTableLayoutPanel1.Name = "transparentTableLayoutPanel1";
        this.transparentTableLayoutPanel1.RowCount = 1;
        this.transparentTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
        this.transparentTableLayoutPanel1.Size = new Size(0x115, 0x2a);
        this.transparentTableLayoutPanel1.TabIndex = 0x11;
        this.transparentFlowPanelGlavni.Anchor = AnchorStyles.None;
        this.transparentFlowPanelGlavni.AutoSize = true;
        this.transparentFlowPanelGlavni.Controls.Add(this.fpTollFree);
        this.transparentFlowPanelGlavni.Controls.Add(this.transparentFlowPanelOffer);
        this.transparentFlowPanelGlavni.FlowDirection = FlowDirection.TopDown;
        this.transparentFlowPanelGlavni.Location = new Point(0x3a, 2);
        this.transparentFlowPanelGlavni.Margin = new Padding(0);
        this.transparentFlowPanelGlavni.Name = "transparentFlowPanelGlavni";
        this.transparentFlowPanelGlavni.Size = new Size(0xa1, 0x25);
        this.transparentFlowPanelGlavni.TabIndex = 0x12;
        this.fpTollFree.Anchor = AnchorStyles.None;
        this.fpTollFree.AutoSize = true;
        this.fpTollFree.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.fpTollFree.BackColor = Color.Transparent;
        this.fpTollFree.Controls.Add(this.pb24h);
        this.fpTollFree.Controls.Add(this.lTollFree);
        this.fpTollFree.Location = new Point(12, 0);
        this.fpTollFree.Margin = new Padding(0);
        this.fpTollFree.Name = "fpTollFree";
        this.fpTollFree.Size = new Size(0x89, 0x15);
        this.fpTollFree.TabIndex = 0x10;
        this.pb24h.Image = ImageResources.Image24();
        this.pb24h.Location = new Point(3, 3);
        this.pb24h.Name = "pb24h";
        this.pb24h.Size = new Size(15, 15);
        this.pb24h.SizeMode = PictureBoxSizeMode.StretchImage;
        this.pb24h.TabIndex = 0;
        this.pb24h.TabStop = false;
        this.pb24h.Visible = false;
        this.lTollFree.AutoSize = true;
        this.lTollFree.BackColor = Color.Transparent;
        this.lTollFree.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lTollFree.ForeColor = Color.White;
        this.lTollFree.Location = new Point(0x15, 0);
        this.lTollFree.Margin = new Padding(0);
        this.lTollFree.Name = "lTollFree";
        this.lTollFree.Size = new Size(0x74, 0x12);
        this.lTollFree.TabIndex = 11;
        this.lTollFree.Text = "Toll Free Support:*";
        this.lTollFree.TextAlign = ContentAlignment.MiddleCenter;
        this.lTollFree.Visible = false;
        this.lTollFree.MouseMove += new MouseEventHandler(this.ScreenScanClean_MouseMove);
        this.transparentFlowPanelOffer.Anchor = AnchorStyles.Top;
        this.transparentFlowPanelOffer.AutoSize = true;
        this.transparentFlowPanelOffer.Controls.Add(this.lbOffer);
        this.transparentFlowPanelOffer.Location = new Point(0, 0x15);
        this.transparentFlowPanelOffer.Margin = new Padding(0);
        this.transparentFlowPanelOffer.Name = "transparentFlowPanelOffer";
        this.transparentFlowPanelOffer.Size = new Size(0xa1, 0x10);
        this.transparentFlowPanelOffer.TabIndex = 0x11;
        this.lbOffer.AutoSize = true;
        this.lbOffer.BackColor = Color.Transparent;
        this.lbOffer.Font = new Font("Trebuchet MS", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbOffer.ForeColor = Color.White;
        this.lbOffer.Location = new Point(0, 0);
        this.lbOffer.Margin = new Padding(0);
        this.lbOffer.Name = "lbOffer";
        this.lbOffer.Size = new Size(0xa1, 0x10);
        this.lbOffer.TabIndex = 12;
        this.lbOffer.Text = "Additional offers may be made.";
        this.lbOffer.TextAlign = ContentAlignment.MiddleCenter;
        this.lbOffer.Visible = false;
        this.lDetails.BackColor = Color.Transparent;
        this.lDetails.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lDetails.ForeColor = Color.White;
        this.lDetails.Location = new Point(5, 0x2d);
        this.lDetails.Name = "lDetails";
        this.lDetails.Size = new Size(0x10b, 0x24);
        this.lDetails.TabIndex = 15;
        this.lDetails.Text = "Lorem ipsum dolor sit amet";
        this.lDetails.TextAlign = ContentAlignment.MiddleCenter;
        this.lDetails.MouseMove += new MouseEventHandler(this.ScreenScanClean_MouseMove);
        this.lDescription.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lDescription.ForeColor = Color.White;
        this.lDescription.Location = new Point(13, 0x12f);
        this.lDescription.Name = "lDescription";
        this.lDescription.Size = new Size(0xfc, 0x70);
        this.lDescription.TabIndex = 15;
        this.lDescription.TextAlign = ContentAlignment.MiddleCenter;
        this.lDescription.MouseMove += new MouseEventHandler(this.ScreenScanClean_MouseMove);
        this.pbScan.Image = ImageResources.Scan();
        this.pbScan.Location = new Point(0x3f, 0x94);
        this.pbScan.Name = "pbScan";
        this.pbScan.Size = new Size(0x96, 150);
        this.pbScan.SizeMode = PictureBoxSizeMode.StretchImage;
        this.pbScan.TabIndex = 0;
        this.pbScan.TabStop = false;
        this.pbScan.MouseMove += new MouseEventHandler(this.ScreenScanClean_MouseMove);
        this.panel.AutoScroll = true;
        this.panel.BackColor = Color.Transparent;
        this.panel.Controls.Add(this.fpElements);
        this.panel.Location = new Point(12, 3);
        this.panel.Name = "panel";
        this.panel.Size = new Size(0x277, 330);
        this.panel.TabIndex = 3;
        this.fpElements.AutoSize = true;
        this.fpElements.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        this.fpElements.Controls.Add(this.seUserPass);
        this.fpElements.Controls.Add(this.spUserPass);
        this.fpElements.Controls.Add(this.seProfile);
        this.fpElements.Controls.Add(this.spProfile);
        this.fpElements.Controls.Add(this.seBrowserHist);
        this.fpElements.Controls.Add(this.spBrowserHist);
        this.fpElements.Controls.Add(this.seImHist);
        this.fpElements.Controls.Add(this.spImHist);
        this.fpElements.Controls.Add(this.seCookies);
        this.fpElements.Controls.Add(this.pnlCookies);
        this.fpElements.Controls.Add(this.spCookies);
        this.fpElements.Controls.Add(this.seLocal);
        this.fpElements.Controls.Add(this.spLocal);
        this.fpElements.Controls.Add(this.pnlLocal);
        this.fpElements.FlowDirection = FlowDirection.TopDown;
        this.fpElements.Location = new Point(0, 0);
        this.fpElements.Margin = new Padding(0);
        this.fpElements.Name = "fpElements";
        this.fpElements.Size = new Size(0x25e, 0x8c5);
        this.fpElements.TabIndex = 0;
        this.seUserPass.BackColor = Color.Transparent;
        this.seUserPass.SetActionFocusedImage(ImageResources.B3Disabled());
        this.seUserPass.SetActionHoverImage(ImageResources.B12Hover());
        this.seUserPass.SetActionImage(ImageResources.B12Normal());
        this.seUserPass.SetActionDisabledImage(ImageResources.B12Normal());
        this.seUserPass.SetActionPressedImage(ImageResources.B12Pressed());
        this.seUserPass.SetActionText("Review");
        this.seUserPass.SetDescription(Strings.ScanCleanUserPassText());
        this.seUserPass.SetMouseEnabled(false);
        this.seUserPass.SetHoverImage(ImageResources.ScanUserActive());
        this.seUserPass.SetNormalImage(ImageResources.ScanUserNormal());
        this.seUserPass.SetExpanded(false);
        this.seUserPass.SetDetailsEnabled(false);
        this.seUserPass.SetIssueCount(0);
        this.seUserPass.Location = new Point(0, 0);
        this.seUserPass.Margin = new Padding(0);
        this.seUserPass.Name = "seUserPass";
        this.seUserPass.SetAnimator(null);
        this.seUserPass.SetDetailPanel(this.spUserPass);
        this.seUserPass.SetScanners(null);
        this.seUserPass.Size = new Size(0x252, 0x37);
        this.seUserPass.TabIndex = 0;
        this.seUserPass.SetTitle("User && Password");
        this.seUserPass.AddScannedHandler(new EventHandler(this.seUserPass_Scanned));
        this.spUserPass.BackColor = Color.Transparent;
        this.spUserPass.SetIssueCount(0);
        this.spUserPass.Location = new Point(0, 0x37);
        this.spUserPass.Margin = new Padding(0);
        this.spUserPass.Name = "spUserPass";
        this.spUserPass.SetCurrentResult(this.seUserPass);
        this.spUserPass.Size = new Size(600, 0x113);
        this.spUserPass.TabIndex = 9;
        this.seProfile.BackColor = Color.Transparent;
        this.seProfile.SetActionFocusedImage(ImageResources.B3Disabled());
        this.seProfile.SetActionHoverImage(ImageResources.B12Hover());
        this.seProfile.SetActionImage(ImageResources.B12Normal());
        this.seProfile.SetActionDisabledImage(ImageResources.B12Normal());
        this.seProfile.SetActionPressedImage(ImageResources.B12Pressed());
        this.seProfile.SetActionText("Review");
        this.seProfile.SetDescription("A deep scan for exposed user password information");
        this.seProfile.SetMouseEnabled(false);
        this.seProfile.SetHoverImage(ImageResources.ScanProfileActive());
        this.seProfile.SetNormalImage(ImageResources.ScanProfileNormal());
        this.seProfile.SetExpanded(false);
        this.seProfile.SetDetailsEnabled(false);
        this.seProfile.SetIssueCount(0);
        this.seProfile.Location = new Point(0, 330);
        this.seProfile.Margin = new Padding(0);
        this.seProfile.Name = "seProfile";
        this.seProfile.SetAnimator(null);
        this.seProfile.SetDetailPanel(this.spProfile);
        this.seProfile.SetScanners(null);
        this.seProfile.Size = new Size(0x252, 0x37);
        this.seProfile.TabIndex = 0;
        this.seProfile.SetTitle("Profile");
        this.seProfile.AddScannedHandler(new EventHandler(this.seProfile_Scanned));
        this.seProfile.MouseUp += new MouseEventHandler(this.spLocal_MouseUp);
        this.spProfile.BackColor = Color.Transparent;
        this.spProfile.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.spProfile.SetIssueCount(0);
        this.spProfile.Location = new Point(0, 0x181);
        this.spProfile.Margin = new Padding(0);
        this.spProfile.Name = "spProfile";
        this.spProfile.SetScanElement(this.seProfile);
        this.spProfile.Size = new Size(600, 0x113);
        this.spProfile.TabIndex = 10;
        this.seBrowserHist.BackColor = Color.Transparent;
        this.seBrowserHist.SetActionFocusedImage(ImageResources.B3Disabled());
        this.seBrowserHist.SetActionHoverImage(ImageResources.B12Hover());
        this.seBrowserHist.SetActionImage(ImageResources.B12Normal());
        this.seBrowserHist.SetActionDisabledImage(ImageResources.B12Normal());
        this.seBrowserHist.SetActionPressedImage(ImageResources.B12Pressed());
        this.seBrowserHist.SetActionText("Review");
        this.seBrowserHist.SetDescription("A deep scan for exposed user password information");
        this.seBrowserHist.SetDamage(800);
        this.seBrowserHist.SetMouseEnabled(false);
        this.seBrowserHist.SetHoverImage(ImageResources.ScanBrowserActive());
        this.seBrowserHist.SetNormalImage(ImageResources.ScanBrowserNormal());
        this.seBrowserHist.SetExpanded(false);
        this.seBrowserHist.SetDetailsEnabled(false);
        this.seBrowserHist.SetIssueCount(0);
        this.seBrowserHist.Location = new Point(0, 660);
        this.seBrowserHist.Margin = new Padding(0);
        this.seBrowserHist.Name = "seBrowserHist";
        this.seBrowserHist.SetAnimator(null);
        this.seBrowserHist.SetDetailPanel(this.spBrowserHist);
        this.seBrowserHist.SetScanners(null);
        this.seBrowserHist.Size = new Size(0x252, 0x37);
        this.seBrowserHist.TabIndex = 0;
        this.seBrowserHist.SetTitle("Browser History");
        this.seBrowserHist.AddScannedHandler(new EventHandler(this.seBrowserHist_Scanned));
        this.seBrowserHist.MouseUp += new MouseEventHandler(this.spLocal_MouseUp);
        this.spBrowserHist.BackColor = Color.Transparent;
        this.spBrowserHist.SetIssueCount(0);
        this.spBrowserHist.Location = new Point(0, 0x2cb);
        this.spBrowserHist.Margin = new Padding(0);
        this.spBrowserHist.Name = "spBrowserHist";
        this.spBrowserHist.SetScanElement(this.seBrowserHist);
        this.spBrowserHist.Size = new Size(600, 0x113);
        this.spBrowserHist.TabIndex = 15;
        this.seImHist.BackColor = Color.Transparent;
        this.seImHist.SetActionFocusedImage(ImageResources.B3Disabled());
        this.seImHist.SetActionHoverImage(ImageResources.B12Hover());
        this.seImHist.SetActionImage(ImageResources.B12Normal());
        this.seImHist.SetActionDisabledImage(ImageResources.B12Normal());
        this.seImHist.SetActionPressedImage(ImageResources.B12Pressed());
        this.seImHist.SetActionText("Review");
        this.seImHist.SetDescription("A deep scan for exposed user password information");
        this.seImHist.SetDamage(100);
        this.seImHist.SetMouseEnabled(false);
        this.seImHist.SetHoverImage(ImageResources.ScanImActive());
        this.seImHist.SetNormalImage(ImageResources.ScanImNormal());
        this.seImHist.SetExpanded(false);
        this.seImHist.SetDetailsEnabled(false);
        this.seImHist.SetIssueCount(0);
        this.seImHist.Location = new Point(0, 990);
        this.seImHist.Margin = new Padding(0);
        this.seImHist.Name = "seImHist";
        this.seImHist.SetAnimator(null);
        this.seImHist.SetDetailPanel(this.spImHist);
        this.seImHist.SetScanners(null);
        this.seImHist.Size = new Size(0x252, 0x37);
        this.seImHist.TabIndex = 0;
        this.seImHist.SetTitle("IM History");
        this.seImHist.AddScannedHandler(new EventHandler(this.seImHist_Scanned));
        this.seImHist.MouseUp += new MouseEventHandler(this.spLocal_MouseUp);
        this.spImHist.BackColor = Color.Transparent;
        this.spImHist.SetIssueCount(0);
        this.spImHist.Location = new Point(0, 0x415);
        this.spImHist.Margin = new Padding(0);
        this.spImHist.Name = "spImHist";
        this.spImHist.SetScanElement(this.seImHist);
        this.spImHist.Size = new Size(600, 0x113);
        this.spImHist.TabIndex = 14;
        this.seCookies.BackColor = Color.Transparent;
        this.seCookies.SetActionFocusedImage(ImageResources.B3Disabled());
        this.seCookies.SetActionHoverImage(ImageResources.B2Hover());
        this.seCookies.SetActionImage(ImageResources.B2Normal());
        this.seCookies.SetActionDisabledImage(ImageResources.B2Normal());
        this.seCookies.SetActionPressedImage(ImageResources.B2Pressed());
        this.seCookies.SetActionText("Delete");
        this.seCookies.SetDescription("A deep scan for exposed user password information");
        this.seCookies.SetDamage(800);
        this.seCookies.SetMouseEnabled(true);
        this.seCookies.SetHoverImage(ImageResources.ScanCookiesActive());
        this.seCookies.SetNormalImage(ImageResources.ScanCookiesNormal());
        this.seCookies.SetExpanded(false);
        this.seCookies.SetDetailsEnabled(false);
        this.seCookies.SetIssueCount(0);
        this.seCookies.Location = new Point(0, 0x528);
        this.seCookies.Margin = new Padding(0);
        this.seCookies.Name = "seCookies";
        this.seCookies.SetAnimator(null);
        this.seCookies.SetDetailPanel(this.spCookies);
        this.seCookies.SetScanners(null);
        this.seCookies.Size = new Size(0x252, 0x37);
        this.seCookies.TabIndex = 0;
        this.seCookies.SetTitle("Cookies");
        this.seCookies.AddScannedHandler(new EventHandler(this.seCookies_Scanned));
        this.seCookies.MouseUp += new MouseEventHandler(this.spLocal_MouseUp);
        this.spCookies.BackColor = Color.Transparent;
        this.spCookies.SetIssueCount(0);
        this.spCookies.Location = new Point(0, 0x5a8);
        this.spCookies.Margin = new Padding(0);
        this.spCookies.Name = "spCookies";
        this.spCookies.SetScanItem(this.seCookies);
        this.spCookies.Size = new Size(600, 0x113);
        this.spCookies.TabIndex = 0x10;
        this.spCookies.MouseUp += new MouseEventHandler(this.spLocal_MouseUp);
        this.pnlCookies.BackColor = Color.Transparent;
        this.pnlCookies.Location = new Point(3, 0x562);
        this.pnlCookies.Name = "pnlCookies";
        this.pnlCookies.Size = new Size(600, 0x43);
        this.pnlCookies.TabIndex = 7;
        this.pnlCookies.Visible = false;
        this.seLocal.BackColor = Color.Transparent;
        this.seLocal.SetActionFocusedImage(ImageResources.B3Disabled());
        this.seLocal.SetActionHoverImage(ImageResources.B2Hover());
        this.seLocal.SetActionImage(ImageResources.B2Normal());
        this.seLocal.SetActionDisabledImage(ImageResources.B2Normal());
        this.seLocal.SetActionPressedImage(ImageResources.B2Pressed());
        this.seLocal.SetActionText("Delete");
        this.seLocal.SetDescription("A deep scan for exposed user password information");
        this.seLocal.SetDamage(600);
        this.seLocal.SetMouseEnabled(true);
        this.seLocal.SetHoverImage(ImageResources.ScanLocalActive());
        this.seLocal.SetNormalImage(ImageResources.ScanLocalNormal());
        this.seLocal.SetExpanded(false);
        this.seLocal.SetDetailsEnabled(false);
        this.seLocal.SetIssueCount(0);
        this.seLocal.Location = new Point(0, 0x6bb);
        this.seLocal.Margin = new Padding(0);
        this.seLocal.Name = "seLocal";
        this.seLocal.SetAnimator(null);
        this.seLocal.SetDetailPanel(this.spLocal);
        this.seLocal.SetScanners(null);
        this.seLocal.Size = new Size(0x252, 0x37);
        this.seLocal.TabIndex = 0;
        this.seLocal.SetTitle("Local Trace Files");
        this.seLocal.AddScannedHandler(new EventHandler(this.seLocal_Scanned));
        this.seLocal.MouseUp += new MouseEventHandler(this.spLocal_MouseUp);
        this.spLocal.BackColor = Color.Transparent;
        this.spLocal.SetIssueCount(0);
        this.spLocal.Location = new Point(0, 0x6f2);
        this.spLocal.SetMainWindow(null);
        this.spLocal.Margin = new Padding(0);
        this.spLocal.Name = "spLocal";
        this.spLocal.Size = new Size(600, 0x113);
        this.spLocal.TabIndex = 6;
        this.spLocal.MouseUp += new MouseEventHandler(this.spLocal_MouseUp);
        this.pnlLocal.BackColor = Color.Transparent;
        this.pnlLocal.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
        this.pnlLocal.Location = new Point(3, 0x808);
        this.pnlLocal.Name = "pnlLocal";
        this.pnlLocal.Size = new Size(600, 0xba);
        this.pnlLocal.TabIndex = 8;
        this.pnlLocal.Visible = false;
        this.fpTotalIssues.AutoSize = true;
        this.fpTotalIssues.BackColor = Color.Transparent;
        this.fpTotalIssues.Controls.Add(this.lTotalIssueCount);
        this.fpTotalIssues.Controls.Add(this.lIssues);
        this.fpTotalIssues.FlowDirection = FlowDirection.RightToLeft;
        this.fpTotalIssues.Location = new Point(0xf9, 0x174);
        this.fpTotalIssues.Name = "fpTotalIssues";
        this.fpTotalIssues.Size = new Size(0xfd, 0x16);
        this.fpTotalIssues.TabIndex = 8;
        this.lTotalIssueCount.AutoSize = true;
        this.lTotalIssueCount.BackColor = Color.Transparent;
        this.lTotalIssueCount.Font = new Font("Trebuchet MS", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lTotalIssueCount.ForeColor = Color.White;
        this.lTotalIssueCount.Location = new Point(0xc3, 0);
        this.lTotalIssueCount.Name = "lTotalIssueCount";
        this.lTotalIssueCount.Size = new Size(0x37, 0x16);
        this.lTotalIssueCount.TabIndex = 11;
        this.lTotalIssueCount.Text = "65493";
        this.lTotalIssueCount.TextAlign = ContentAlignment.MiddleCenter;
        this.lTotalIssueCount.MouseMove += new MouseEventHandler(this.ScreenScanClean_MouseMove);
        this.lIssues.AutoSize = true;
        this.lIssues.BackColor = Color.Transparent;
        this.lIssues.Font = new Font("Trebuchet MS", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lIssues.ForeColor = Color.Gainsboro;
        this.lIssues.Location = new Point(0x5f, 0);
        this.lIssues.Name = "lIssues";
        this.lIssues.Size = new Size(0x5e, 0x16);
        this.lIssues.TabIndex = 11;
        this.lIssues.Text = "Total Issues:";
        this.lIssues.TextAlign = ContentAlignment.MiddleCenter;
        this.lIssues.MouseMove += new MouseEventHandler(this.ScreenScanClean_MouseMove);
        this.AutoScaleDimensions = new SizeF(96f, 96f);
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
        this.Controls.Add(this.scroll);
        this.Controls.Add(this.pnlDetails);
        this.Controls.Add(this.panel);
        this.Controls.Add(this.fpTotalIssues);
        this.DoubleBuffered = true;
        this.Name = "ScreenScanClean";
        base.Size = new Size(900, 430);
        base.VisibleChanged += new EventHandler(this.ScreenScanClean_VisibleChanged);
        base.MouseMove += new MouseEventHandler(this.ScreenScanClean_MouseMove);
        this.pnlDetails.ResumeLayout(false);
        ((ISupportInitialize)this.btnScan).EndInit();
        this.transparentTableLayoutPanel1.ResumeLayout(false);
        this.transparentTableLayoutPanel1.PerformLayout();
        this.transparentFlowPanelGlavni.ResumeLayout(false);
        this.transparentFlowPanelGlavni.PerformLayout();
        this.fpTollFree.ResumeLayout(false);
        this.fpTollFree.PerformLayout();
        ((ISupportInitialize)this.pb24h).EndInit();
        this.transparentFlowPanelOffer.ResumeLayout(false);
        this.transparentFlowPanelOffer.PerformLayout();
        ((ISupportInitialize)this.pbScan).EndInit();
        this.panel.ResumeLayout(false);
        this.panel.PerformLayout();
        this.fpElements.ResumeLayout(false);
        this.fpTotalIssues.ResumeLayout(false);
        this.fpTotalIssues.PerformLayout();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
