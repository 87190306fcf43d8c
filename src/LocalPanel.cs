/*
 * Shows ten checkboxes, each tied to one scanner of the main window's privacy engine, and keeps
 * three things in step: the persisted flags in SecretumDominum.LocalSettings, the boxes on screen,
 * and each scanner's Checked flag. The constructor loads the flags into the boxes and only then
 * attaches OnCheckChanged. After that, every toggle writes all ten flags back, pushes them to the
 * scanners, refreshes the per-box result counts and raises selectionChanged for subscribers.
 * BindToMainWindow must run before any toggle, because OnCheckChanged uses the stored window. The
 * panel can also slide its content in from above as a blocking animation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Perpetuum;

/// <summary>
/// Implements IAnimatedPanel through SetOpacity, StartAnimation and ResetAnimation; the rest of the
/// class is checkbox and settings plumbing.
/// </summary>
public sealed class LocalPanel : UserControl, IAnimatedPanel
{
	/// <summary>
	/// Backing delegate for the selection-changed notification; it changes only through the
	/// compare-exchange loops in AddSelectionChanged and RemoveSelectionChanged.
	/// </summary>
	private EventHandler selectionChanged;

	/// <summary>
	/// Null until BindToMainWindow or SetScannersChecked stores a window; lbViewRecords_Click
	/// checks it, but OnCheckChanged passes it on unchecked.
	/// </summary>
	private MainWindow mainWindow;

	/// <summary>
	/// Distance slid so far, in pixels; SlideStep raises it until it equals slideTarget.
	/// </summary>
	private float slideOffset;

	/// <summary>
	/// Full slide distance, set to the panel height by SetOpacity; StartAnimation stops once
	/// slideOffset reaches it.
	/// </summary>
	private float slideTarget;

	/// <summary>
	/// Pixels added per SlideStep call, worked out in SetOpacity.
	/// </summary>
	private float slideStep;

	/// <summary>
	/// Frame rate used only in SetOpacity to derive slideStep.
	/// </summary>
	private float slideFrames;

	/// <summary>
	/// Disposed in Dispose only when it is not null.
	/// </summary>
	private IContainer components;

	/// <summary>
	/// Holds every checkbox and the link; SlideStep moves it vertically to animate the panel.
	/// </summary>
	private BackgroundPanel tpContainer;

	/// <summary>
	/// All ten checkboxes follow one pattern: text from Strings, checked state from LocalSettings,
	/// count from the matching scanner.
	/// </summary>
	public CustomCheckBox chkRecycleBin;

	public CustomCheckBox chkFileHist;

	public CustomCheckBox chkPaintRecent;

	public CustomCheckBox chkBrokenShorts;

	public CustomCheckBox chkDocsHist;

	public CustomCheckBox chkWordPadRecent;

	public CustomCheckBox chkClipboard;

	public CustomCheckBox chkMediaPlayerRecent;

	public CustomCheckBox chkStartRunHist;

	public CustomCheckBox chkWindowsTmpFiles;

	/// <summary>
	/// Hidden in InitializeComponent and made visible by the constructor; clicking it navigates
	/// through the bound window.
	/// </summary>
	private Label lbViewRecords;

	public LocalPanel()
	{
		this.InitializeComponent();
		// Double-buffered user painting with transparent back colour support, so the transparent
		// children over the background panel redraw without flicker.
		base.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserMouse | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		// Two-letter culture code that decides below whether the broken-shortcuts caption is split
		// onto two lines.
		string culture = Setup.Helper.MyCultureInfo();
		this.lbViewRecords.Text = Strings.ViewRecordsLink();
		this.chkRecycleBin.Text = Strings.RecycleBinItem();
		this.chkFileHist.Text = Strings.FileHistoryItem();
		string caption = Strings.BrokenShortcutsCleanerItem();
		// Every culture except the three listed uses the localized caption on one line.
		if (!(culture == "de") && !(culture == "nl") && !(culture == "ru"))
		{
			this.chkBrokenShorts.Text = Strings.BrokenShortcutsCleanerItem();
		}
		else
		{
			// Breaks the line at the first space at or after the middle of the caption. For an
			// 11-character caption with spaces at 2, 5 and 8, the search starts at 5 and finds 5,
			// and the newline goes in before that space.
			this.chkBrokenShorts.Text = caption.Insert(caption.IndexOf(' ', caption.Length / 2), Environment.NewLine);
		}
		this.chkWordPadRecent.Text = Strings.WordPadRecentItem();
		this.chkMediaPlayerRecent.Text = Strings.MediaPlayerRecentItem();
		this.chkPaintRecent.Text = Strings.PaintRecentItem();
		this.chkDocsHist.Text = Strings.DocumentHistoryItem();
		this.chkClipboard.Text = Strings.ClipboardItem();
		this.chkStartRunHist.Text = Strings.StartRunHistoryItem();
		this.chkWindowsTmpFiles.Text = Strings.WindowsTempFilesItem();
		// Loads the persisted flags over the designer default of checked. Handlers are not
		// attached yet, so these calls cannot write back to settings.
		this.chkRecycleBin.SetChecked(SecretumDominum.LocalSettings.ScanRecycle);
		this.chkFileHist.SetChecked(SecretumDominum.LocalSettings.ScanFileHist);
		this.chkBrokenShorts.SetChecked(SecretumDominum.LocalSettings.ScanBrokenShorts);
		this.chkWordPadRecent.SetChecked(SecretumDominum.LocalSettings.ScanWordpadRecent);
		this.chkMediaPlayerRecent.SetChecked(SecretumDominum.LocalSettings.ScanMediaRecent);
		this.chkPaintRecent.SetChecked(SecretumDominum.LocalSettings.ScanPaintRecent);
		this.chkDocsHist.SetChecked(SecretumDominum.LocalSettings.ScanDocHistory);
		this.chkClipboard.SetChecked(SecretumDominum.LocalSettings.ScanClipboard);
		this.chkStartRunHist.SetChecked(SecretumDominum.LocalSettings.ScanStartRun);
		this.chkWindowsTmpFiles.SetChecked(SecretumDominum.LocalSettings.ScanWinTemp);
		// Replaces the designer's white text with the theme colour.
		this.chkRecycleBin.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.chkFileHist.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.chkBrokenShorts.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.chkWordPadRecent.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.chkMediaPlayerRecent.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.chkPaintRecent.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.chkDocsHist.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.chkClipboard.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.chkStartRunHist.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.chkWindowsTmpFiles.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.lbViewRecords.Visible = true;
		this.lbViewRecords.ForeColor = ThemeColors.LinkColor;
		// Attached last so that the set-up above raises no selection-changed work.
		this.AttachCheckHandlers();
	}

	public void AddSelectionChanged(EventHandler handler)
	{
		// Lock-free add: combine with the current value and publish it only if the field has not
		// changed since it was read; otherwise retry with the newer value.
		EventHandler current = this.selectionChanged;
		EventHandler expected;
		do
		{
			expected = current;
			EventHandler updated = (EventHandler)Delegate.Combine(expected, handler);
			current = Interlocked.CompareExchange<EventHandler>(ref this.selectionChanged, updated, expected);
		}
		while (current != expected);
	}

	public void RemoveSelectionChanged(EventHandler handler)
	{
		// Same retry loop as AddSelectionChanged, using Delegate.Remove.
		EventHandler current = this.selectionChanged;
		EventHandler expected;
		do
		{
			expected = current;
			EventHandler updated = (EventHandler)Delegate.Remove(expected, handler);
			current = Interlocked.CompareExchange<EventHandler>(ref this.selectionChanged, updated, expected);
		}
		while (current != expected);
	}

	/// <summary>
	/// All ten boxes share one handler, because OnCheckChanged rereads every box rather than only
	/// the sender.
	/// </summary>
	private void AttachCheckHandlers()
	{
		this.chkRecycleBin.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkFileHist.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkBrokenShorts.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkWordPadRecent.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkMediaPlayerRecent.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkPaintRecent.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkDocsHist.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkClipboard.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkStartRunHist.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkWindowsTmpFiles.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
	}

	private void DetachCheckHandlers()
	{
		// A new delegate for the same target and method compares equal to the attached one, so
		// each call removes the earlier subscription.
		this.chkRecycleBin.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkFileHist.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkBrokenShorts.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkWordPadRecent.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkMediaPlayerRecent.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkPaintRecent.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkDocsHist.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkClipboard.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkStartRunHist.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkWindowsTmpFiles.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
	}

	public void BindToMainWindow(MainWindow window)
	{
		this.mainWindow = window;
		// Detached while the boxes are reset from settings, so any change events those SetChecked
		// calls raise don't run OnCheckChanged.
		this.DetachCheckHandlers();
		this.chkRecycleBin.SetChecked(SecretumDominum.LocalSettings.ScanRecycle);
		this.chkFileHist.SetChecked(SecretumDominum.LocalSettings.ScanFileHist);
		this.chkBrokenShorts.SetChecked(SecretumDominum.LocalSettings.ScanBrokenShorts);
		this.chkWordPadRecent.SetChecked(SecretumDominum.LocalSettings.ScanWordpadRecent);
		this.chkMediaPlayerRecent.SetChecked(SecretumDominum.LocalSettings.ScanMediaRecent);
		this.chkPaintRecent.SetChecked(SecretumDominum.LocalSettings.ScanPaintRecent);
		this.chkDocsHist.SetChecked(SecretumDominum.LocalSettings.ScanDocHistory);
		this.chkClipboard.SetChecked(SecretumDominum.LocalSettings.ScanClipboard);
		this.chkStartRunHist.SetChecked(SecretumDominum.LocalSettings.ScanStartRun);
		this.chkWindowsTmpFiles.SetChecked(SecretumDominum.LocalSettings.ScanWinTemp);
		// Counts are refreshed before handlers come back, against the window just stored.
		this.UpdateScanCounts(this.mainWindow);
		this.AttachCheckHandlers();
	}

	public void UpdateScanCounts(MainWindow window)
	{
		// Each box shows -1 when it is unchecked or its scanner has not scanned yet; otherwise it
		// shows the scanner's Count. For example, checked and scanned with Count 12 shows 12;
		// unchecked shows -1 whatever the scan result.
		this.chkRecycleBin.SetCount((!this.chkRecycleBin.GetChecked() || !((Scanner)window.GetPrivacyEngine().RecycleScanner).Scanned) ? -1 : ((Scanner)window.GetPrivacyEngine().RecycleScanner).Count);
		this.chkFileHist.SetCount((!this.chkFileHist.GetChecked() || !((Scanner)window.GetPrivacyEngine().FileHistoryScanner).Scanned) ? -1 : ((Scanner)window.GetPrivacyEngine().FileHistoryScanner).Count);
		this.chkBrokenShorts.SetCount((!this.chkBrokenShorts.GetChecked() || !((Scanner)window.GetPrivacyEngine().BrokenShortsScanner).Scanned) ? -1 : ((Scanner)window.GetPrivacyEngine().BrokenShortsScanner).Count);
		this.chkWordPadRecent.SetCount((!this.chkWordPadRecent.GetChecked() || !((Scanner)window.GetPrivacyEngine().WordpadRecentScanner).Scanned) ? -1 : ((Scanner)window.GetPrivacyEngine().WordpadRecentScanner).Count);
		this.chkMediaPlayerRecent.SetCount((!this.chkMediaPlayerRecent.GetChecked() || !((Scanner)window.GetPrivacyEngine().WindowsMediaScanner).Scanned) ? -1 : ((Scanner)window.GetPrivacyEngine().WindowsMediaScanner).Count);
		this.chkPaintRecent.SetCount((!this.chkPaintRecent.GetChecked() || !((Scanner)window.GetPrivacyEngine().PaintRecentScanner).Scanned) ? -1 : ((Scanner)window.GetPrivacyEngine().PaintRecentScanner).Count);
		this.chkDocsHist.SetCount((!this.chkDocsHist.GetChecked() || !((Scanner)window.GetPrivacyEngine().RecentDocsScanner).Scanned) ? -1 : ((Scanner)window.GetPrivacyEngine().RecentDocsScanner).Count);
		this.chkClipboard.SetCount((!this.chkClipboard.GetChecked() || !((Scanner)window.GetPrivacyEngine().ClipboardScanner).Scanned) ? -1 : ((Scanner)window.GetPrivacyEngine().ClipboardScanner).Count);
		this.chkStartRunHist.SetCount((!this.chkStartRunHist.GetChecked() || !((Scanner)window.GetPrivacyEngine().RunHistScanner).Scanned) ? -1 : ((Scanner)window.GetPrivacyEngine().RunHistScanner).Count);
		this.chkWindowsTmpFiles.SetCount((!this.chkWindowsTmpFiles.GetChecked() || !((Scanner)window.GetPrivacyEngine().WindowsTempScanner).Scanned) ? -1 : ((Scanner)window.GetPrivacyEngine().WindowsTempScanner).Count);
	}

	public void SetScannersChecked(MainWindow window, bool checkAll)
	{
		// Stores the window as well, so a later OnCheckChanged uses it.
		this.mainWindow = window;
		// When checkAll is true, all ten scanners are marked checked without reading the boxes,
		// and the method returns before the copy below.
		if (checkAll)
		{
			((Scanner)window.GetPrivacyEngine().WindowsTempScanner).Checked = true;
			((Scanner)window.GetPrivacyEngine().RunHistScanner).Checked = true;
			((Scanner)window.GetPrivacyEngine().ClipboardScanner).Checked = true;
			((Scanner)window.GetPrivacyEngine().RecentDocsScanner).Checked = true;
			((Scanner)window.GetPrivacyEngine().PaintRecentScanner).Checked = true;
			((Scanner)window.GetPrivacyEngine().WindowsMediaScanner).Checked = true;
			((Scanner)window.GetPrivacyEngine().WordpadRecentScanner).Checked = true;
			((Scanner)window.GetPrivacyEngine().BrokenShortsScanner).Checked = true;
			((Scanner)window.GetPrivacyEngine().FileHistoryScanner).Checked = true;
			((Scanner)window.GetPrivacyEngine().RecycleScanner).Checked = true;
			// The boxes keep their own state here; only the scanners are forced on.
			return;
		}
		((Scanner)window.GetPrivacyEngine().WindowsTempScanner).Checked = this.chkWindowsTmpFiles.GetChecked();
		((Scanner)window.GetPrivacyEngine().RunHistScanner).Checked = this.chkStartRunHist.GetChecked();
		((Scanner)window.GetPrivacyEngine().ClipboardScanner).Checked = this.chkClipboard.GetChecked();
		((Scanner)window.GetPrivacyEngine().RecentDocsScanner).Checked = this.chkDocsHist.GetChecked();
		((Scanner)window.GetPrivacyEngine().PaintRecentScanner).Checked = this.chkPaintRecent.GetChecked();
		((Scanner)window.GetPrivacyEngine().WindowsMediaScanner).Checked = this.chkMediaPlayerRecent.GetChecked();
		((Scanner)window.GetPrivacyEngine().WordpadRecentScanner).Checked = this.chkWordPadRecent.GetChecked();
		((Scanner)window.GetPrivacyEngine().BrokenShortsScanner).Checked = this.chkBrokenShorts.GetChecked();
		((Scanner)window.GetPrivacyEngine().FileHistoryScanner).Checked = this.chkFileHist.GetChecked();
		((Scanner)window.GetPrivacyEngine().RecycleScanner).Checked = this.chkRecycleBin.GetChecked();
	}

	private void OnCheckChanged(object sender, EventArgs e)
	{
		// Brackets the ten writes in one BeginUpdate/EndUpdate pair; all flags are written even
		// when one box changed.
		SecretumDominum.LocalSettings.BeginUpdate();
		SecretumDominum.LocalSettings.ScanRecycle = this.chkRecycleBin.GetChecked();
		SecretumDominum.LocalSettings.ScanFileHist = this.chkFileHist.GetChecked();
		SecretumDominum.LocalSettings.ScanBrokenShorts = this.chkBrokenShorts.GetChecked();
		SecretumDominum.LocalSettings.ScanWordpadRecent = this.chkWordPadRecent.GetChecked();
		SecretumDominum.LocalSettings.ScanMediaRecent = this.chkMediaPlayerRecent.GetChecked();
		SecretumDominum.LocalSettings.ScanPaintRecent = this.chkPaintRecent.GetChecked();
		SecretumDominum.LocalSettings.ScanDocHistory = this.chkDocsHist.GetChecked();
		SecretumDominum.LocalSettings.ScanClipboard = this.chkClipboard.GetChecked();
		SecretumDominum.LocalSettings.ScanStartRun = this.chkStartRunHist.GetChecked();
		SecretumDominum.LocalSettings.ScanWinTemp = this.chkWindowsTmpFiles.GetChecked();
		SecretumDominum.LocalSettings.EndUpdate();
		// The order matters: the scanners take the new flags first, so UpdateScanCounts then reads
		// the current checked states.
		this.SetScannersChecked(this.mainWindow, false);
		this.UpdateScanCounts(this.mainWindow);
		if (this.selectionChanged != null)
		{
			// Forwards the originating checkbox as sender to subscribers.
			this.selectionChanged(sender, e);
		}
	}

	public bool AnyChecked()
	{
		// Stops at the first checked box; false only when all ten are unchecked.
		return this.chkRecycleBin.GetChecked() || this.chkFileHist.GetChecked() || this.chkBrokenShorts.GetChecked() || this.chkWordPadRecent.GetChecked() || this.chkMediaPlayerRecent.GetChecked() || this.chkPaintRecent.GetChecked() || this.chkDocsHist.GetChecked() || this.chkClipboard.GetChecked() || this.chkStartRunHist.GetChecked() || this.chkWindowsTmpFiles.GetChecked();
	}

	public void SetOpacity(float duration)
	{
		// Restarts the slide from zero, so a later StartAnimation plays it again from the top.
		this.slideOffset = 0f;
		this.slideTarget = base.Height;
		this.slideFrames = 20f;
		// For Height 186 and duration 1, the step is 186 / 20 = 9.3 px, which is 20 steps. A
		// duration of 0 gives an infinite step, which the clamp in SlideStep turns into one jump.
		this.slideStep = base.Height / (duration * this.slideFrames);
	}

	private void SlideStep()
	{
		// Clamped so the final step lands exactly on slideTarget and the loop in StartAnimation
		// ends.
		this.slideOffset = Math.Min(this.slideOffset + this.slideStep, this.slideTarget);
		// Y runs from -slideTarget up to 0, so the content comes down from above; at offset 9.3 of
		// 186, Y is -176.
		this.tpContainer.Location = new Point(this.tpContainer.Location.X, (int)(this.slideOffset - this.slideTarget));
		// Repaints right away instead of waiting for the message loop, so each step is drawn.
		this.Refresh();
	}

	public void StartAnimation()
	{
		// Blocks the calling thread until the slide ends. If SetOpacity has not run, offset and
		// target are both 0 and nothing happens.
		while (this.slideOffset < this.slideTarget)
		{
			this.SlideStep();
			// Pumps pending messages between steps so the window keeps painting and responding
			// during the loop.
			Application.DoEvents();
		}
	}

	public void ResetAnimation()
	{
	}

	private void lbViewRecords_Click(object sender, EventArgs e)
	{
		// Does nothing until a window has been bound.
		if (this.mainWindow != null)
		{
			this.mainWindow.NavigateToMessage();
		}
	}

	protected override void Dispose(bool disposing)
	{
		// Child controls are disposed through the base call; only the components container is
		// handled here.
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds tpContainer with ten checkboxes laid out in two columns at x 30 and x 303, in rows 36
	/// px apart from y 3 to y 147. Every box starts checked with count -1, and the link starts
	/// hidden; the constructor then overrides text, state and colours.
	/// </summary>
	private void InitializeComponent()
	{
		this.tpContainer = new BackgroundPanel();
		this.lbViewRecords = new Label();
		this.chkRecycleBin = new CustomCheckBox();
		this.chkFileHist = new CustomCheckBox();
		this.chkPaintRecent = new CustomCheckBox();
		this.chkBrokenShorts = new CustomCheckBox();
		this.chkDocsHist = new CustomCheckBox();
		this.chkWordPadRecent = new CustomCheckBox();
		this.chkClipboard = new CustomCheckBox();
		this.chkMediaPlayerRecent = new CustomCheckBox();
		this.chkStartRunHist = new CustomCheckBox();
		this.chkWindowsTmpFiles = new CustomCheckBox();
		this.tpContainer.SuspendLayout();
		base.SuspendLayout();
		this.tpContainer.Controls.Add(this.lbViewRecords);
		this.tpContainer.Controls.Add(this.chkRecycleBin);
		this.tpContainer.Controls.Add(this.chkFileHist);
		this.tpContainer.Controls.Add(this.chkPaintRecent);
		this.tpContainer.Controls.Add(this.chkBrokenShorts);
		this.tpContainer.Controls.Add(this.chkDocsHist);
		this.tpContainer.Controls.Add(this.chkWordPadRecent);
		this.tpContainer.Controls.Add(this.chkClipboard);
		this.tpContainer.Controls.Add(this.chkMediaPlayerRecent);
		this.tpContainer.Controls.Add(this.chkStartRunHist);
		this.tpContainer.Controls.Add(this.chkWindowsTmpFiles);
		this.tpContainer.Location = new Point(0, 0);
		this.tpContainer.Name = "tpContainer";
		this.tpContainer.Size = new Size(600, 186);
		this.tpContainer.TabIndex = 0;
		this.lbViewRecords.AutoSize = true;
		this.lbViewRecords.BackColor = Color.Transparent;
		this.lbViewRecords.Cursor = Cursors.Hand;
		this.lbViewRecords.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Underline);
		this.lbViewRecords.ForeColor = Color.White;
		this.lbViewRecords.Location = new Point(218, 168);
		this.lbViewRecords.Name = "lbViewRecords";
		this.lbViewRecords.Size = new Size(82, 18);
		this.lbViewRecords.TabIndex = 55;
		this.lbViewRecords.Text = "View records";
		this.lbViewRecords.Visible = false;
		this.lbViewRecords.Click += new EventHandler(this.lbViewRecords_Click);
		this.chkRecycleBin.AutoSize = true;
		this.chkRecycleBin.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.chkRecycleBin.BackColor = Color.Transparent;
		this.chkRecycleBin.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Default);
		this.chkRecycleBin.SetChecked(true);
		this.chkRecycleBin.ForeColor = Color.White;
		this.chkRecycleBin.SetSideImage(null);
		this.chkRecycleBin.SetDisabledCheckedImage(null);
		this.chkRecycleBin.SetDisabledUncheckedImage(null);
		this.chkRecycleBin.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkRecycleBin.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkRecycleBin.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkRecycleBin.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkRecycleBin.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkRecycleBin.SetCount(-1);
		this.chkRecycleBin.Location = new Point(303, 147);
		this.chkRecycleBin.Margin = new Padding(0);
		this.chkRecycleBin.Name = "chkRecycleBin";
		this.chkRecycleBin.SetReadOnly(false);
		this.chkRecycleBin.Size = new Size(150, 23);
		this.chkRecycleBin.TabIndex = 14;
		this.chkRecycleBin.SetTextOffset(0);
		this.chkRecycleBin.Text = "Recycle Bin*";
		this.chkRecycleBin.SetTextColor(Color.White);
		this.chkFileHist.AutoSize = true;
		this.chkFileHist.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.chkFileHist.BackColor = Color.Transparent;
		this.chkFileHist.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Default);
		this.chkFileHist.SetChecked(true);
		this.chkFileHist.ForeColor = Color.White;
		this.chkFileHist.SetSideImage(null);
		this.chkFileHist.SetDisabledCheckedImage(null);
		this.chkFileHist.SetDisabledUncheckedImage(null);
		this.chkFileHist.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkFileHist.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkFileHist.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkFileHist.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkFileHist.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkFileHist.SetCount(-1);
		this.chkFileHist.Location = new Point(303, 111);
		this.chkFileHist.Margin = new Padding(0);
		this.chkFileHist.Name = "chkFileHist";
		this.chkFileHist.SetReadOnly(false);
		this.chkFileHist.Size = new Size(150, 23);
		this.chkFileHist.TabIndex = 15;
		this.chkFileHist.SetTextOffset(0);
		this.chkFileHist.Text = "File History*";
		this.chkFileHist.SetTextColor(Color.White);
		this.chkPaintRecent.AutoSize = true;
		this.chkPaintRecent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.chkPaintRecent.BackColor = Color.Transparent;
		this.chkPaintRecent.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Default);
		this.chkPaintRecent.SetChecked(true);
		this.chkPaintRecent.ForeColor = Color.White;
		this.chkPaintRecent.SetSideImage(null);
		this.chkPaintRecent.SetDisabledCheckedImage(null);
		this.chkPaintRecent.SetDisabledUncheckedImage(null);
		this.chkPaintRecent.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkPaintRecent.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkPaintRecent.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkPaintRecent.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkPaintRecent.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkPaintRecent.SetCount(-1);
		this.chkPaintRecent.Location = new Point(30, 147);
		this.chkPaintRecent.Margin = new Padding(0);
		this.chkPaintRecent.Name = "chkPaintRecent";
		this.chkPaintRecent.SetReadOnly(false);
		this.chkPaintRecent.Size = new Size(150, 23);
		this.chkPaintRecent.TabIndex = 16;
		this.chkPaintRecent.SetTextOffset(0);
		this.chkPaintRecent.Text = "Paint recent*";
		this.chkPaintRecent.SetTextColor(Color.White);
		this.chkBrokenShorts.AutoSize = true;
		this.chkBrokenShorts.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.chkBrokenShorts.BackColor = Color.Transparent;
		this.chkBrokenShorts.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Default);
		this.chkBrokenShorts.SetChecked(true);
		this.chkBrokenShorts.ForeColor = Color.White;
		this.chkBrokenShorts.SetSideImage(null);
		this.chkBrokenShorts.SetDisabledCheckedImage(null);
		this.chkBrokenShorts.SetDisabledUncheckedImage(null);
		this.chkBrokenShorts.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkBrokenShorts.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkBrokenShorts.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkBrokenShorts.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkBrokenShorts.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkBrokenShorts.SetCount(-1);
		this.chkBrokenShorts.Location = new Point(303, 75);
		this.chkBrokenShorts.Margin = new Padding(0);
		this.chkBrokenShorts.Name = "chkBrokenShorts";
		this.chkBrokenShorts.SetReadOnly(false);
		this.chkBrokenShorts.Size = new Size(178, 23);
		this.chkBrokenShorts.TabIndex = 17;
		this.chkBrokenShorts.SetTextOffset(0);
		this.chkBrokenShorts.Text = "Broken Shortcuts cleaner*";
		this.chkBrokenShorts.SetTextColor(Color.White);
		this.chkDocsHist.AutoSize = true;
		this.chkDocsHist.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.chkDocsHist.BackColor = Color.Transparent;
		this.chkDocsHist.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Default);
		this.chkDocsHist.SetChecked(true);
		this.chkDocsHist.ForeColor = Color.White;
		this.chkDocsHist.SetSideImage(null);
		this.chkDocsHist.SetDisabledCheckedImage(null);
		this.chkDocsHist.SetDisabledUncheckedImage(null);
		this.chkDocsHist.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkDocsHist.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkDocsHist.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkDocsHist.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkDocsHist.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkDocsHist.SetCount(-1);
		this.chkDocsHist.Location = new Point(30, 111);
		this.chkDocsHist.Margin = new Padding(0);
		this.chkDocsHist.Name = "chkDocsHist";
		this.chkDocsHist.SetReadOnly(false);
		this.chkDocsHist.Size = new Size(150, 23);
		this.chkDocsHist.TabIndex = 18;
		this.chkDocsHist.SetTextOffset(0);
		this.chkDocsHist.Text = "Documents history*";
		this.chkDocsHist.SetTextColor(Color.White);
		this.chkWordPadRecent.AutoSize = true;
		this.chkWordPadRecent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.chkWordPadRecent.BackColor = Color.Transparent;
		this.chkWordPadRecent.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Default);
		this.chkWordPadRecent.SetChecked(true);
		this.chkWordPadRecent.ForeColor = Color.White;
		this.chkWordPadRecent.SetSideImage(null);
		this.chkWordPadRecent.SetDisabledCheckedImage(null);
		this.chkWordPadRecent.SetDisabledUncheckedImage(null);
		this.chkWordPadRecent.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkWordPadRecent.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkWordPadRecent.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkWordPadRecent.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkWordPadRecent.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkWordPadRecent.SetCount(-1);
		this.chkWordPadRecent.Location = new Point(303, 39);
		this.chkWordPadRecent.Margin = new Padding(0);
		this.chkWordPadRecent.Name = "chkWordPadRecent";
		this.chkWordPadRecent.SetReadOnly(false);
		this.chkWordPadRecent.Size = new Size(166, 23);
		this.chkWordPadRecent.TabIndex = 19;
		this.chkWordPadRecent.SetTextOffset(0);
		this.chkWordPadRecent.Text = "WordPad recent file list";
		this.chkWordPadRecent.SetTextColor(Color.White);
		this.chkClipboard.AutoSize = true;
		this.chkClipboard.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.chkClipboard.BackColor = Color.Transparent;
		this.chkClipboard.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Default);
		this.chkClipboard.SetChecked(true);
		this.chkClipboard.ForeColor = Color.White;
		this.chkClipboard.SetSideImage(null);
		this.chkClipboard.SetDisabledCheckedImage(null);
		this.chkClipboard.SetDisabledUncheckedImage(null);
		this.chkClipboard.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkClipboard.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkClipboard.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkClipboard.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkClipboard.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkClipboard.SetCount(-1);
		this.chkClipboard.Location = new Point(30, 75);
		this.chkClipboard.Margin = new Padding(0);
		this.chkClipboard.Name = "chkClipboard";
		this.chkClipboard.SetReadOnly(false);
		this.chkClipboard.Size = new Size(150, 23);
		this.chkClipboard.TabIndex = 20;
		this.chkClipboard.SetTextOffset(0);
		this.chkClipboard.Text = "Clipboard*";
		this.chkClipboard.SetTextColor(Color.White);
		this.chkMediaPlayerRecent.AutoSize = true;
		this.chkMediaPlayerRecent.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.chkMediaPlayerRecent.BackColor = Color.Transparent;
		this.chkMediaPlayerRecent.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Default);
		this.chkMediaPlayerRecent.SetChecked(true);
		this.chkMediaPlayerRecent.ForeColor = Color.White;
		this.chkMediaPlayerRecent.SetSideImage(null);
		this.chkMediaPlayerRecent.SetDisabledCheckedImage(null);
		this.chkMediaPlayerRecent.SetDisabledUncheckedImage(null);
		this.chkMediaPlayerRecent.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkMediaPlayerRecent.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkMediaPlayerRecent.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkMediaPlayerRecent.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkMediaPlayerRecent.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkMediaPlayerRecent.SetCount(-1);
		this.chkMediaPlayerRecent.Location = new Point(303, 3);
		this.chkMediaPlayerRecent.Margin = new Padding(0);
		this.chkMediaPlayerRecent.Name = "chkMediaPlayerRecent";
		this.chkMediaPlayerRecent.SetReadOnly(false);
		this.chkMediaPlayerRecent.Size = new Size(193, 23);
		this.chkMediaPlayerRecent.TabIndex = 21;
		this.chkMediaPlayerRecent.SetTextOffset(0);
		this.chkMediaPlayerRecent.Text = "Media Player recent file list*";
		this.chkMediaPlayerRecent.SetTextColor(Color.White);
		this.chkStartRunHist.AutoSize = true;
		this.chkStartRunHist.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.chkStartRunHist.BackColor = Color.Transparent;
		this.chkStartRunHist.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Default);
		this.chkStartRunHist.SetChecked(true);
		this.chkStartRunHist.ForeColor = Color.White;
		this.chkStartRunHist.SetSideImage(null);
		this.chkStartRunHist.SetDisabledCheckedImage(null);
		this.chkStartRunHist.SetDisabledUncheckedImage(null);
		this.chkStartRunHist.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkStartRunHist.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkStartRunHist.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkStartRunHist.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkStartRunHist.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkStartRunHist.SetCount(-1);
		this.chkStartRunHist.Location = new Point(30, 39);
		this.chkStartRunHist.Margin = new Padding(0);
		this.chkStartRunHist.Name = "chkStartRunHist";
		this.chkStartRunHist.SetReadOnly(false);
		this.chkStartRunHist.Size = new Size(150, 23);
		this.chkStartRunHist.TabIndex = 22;
		this.chkStartRunHist.SetTextOffset(0);
		this.chkStartRunHist.Text = "Start-Run history*";
		this.chkStartRunHist.SetTextColor(Color.White);
		this.chkWindowsTmpFiles.AutoSize = true;
		this.chkWindowsTmpFiles.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.chkWindowsTmpFiles.BackColor = Color.Transparent;
		this.chkWindowsTmpFiles.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Default);
		this.chkWindowsTmpFiles.SetChecked(true);
		this.chkWindowsTmpFiles.ForeColor = Color.White;
		this.chkWindowsTmpFiles.SetSideImage(null);
		this.chkWindowsTmpFiles.SetDisabledCheckedImage(null);
		this.chkWindowsTmpFiles.SetDisabledUncheckedImage(null);
		this.chkWindowsTmpFiles.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkWindowsTmpFiles.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkWindowsTmpFiles.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkWindowsTmpFiles.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkWindowsTmpFiles.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkWindowsTmpFiles.SetCount(-1);
		this.chkWindowsTmpFiles.Location = new Point(30, 3);
		this.chkWindowsTmpFiles.Margin = new Padding(0);
		this.chkWindowsTmpFiles.Name = "chkWindowsTmpFiles";
		this.chkWindowsTmpFiles.SetReadOnly(false);
		this.chkWindowsTmpFiles.Size = new Size(183, 23);
		this.chkWindowsTmpFiles.TabIndex = 23;
		this.chkWindowsTmpFiles.SetTextOffset(0);
		this.chkWindowsTmpFiles.Text = "Windows Temporary Files*";
		this.chkWindowsTmpFiles.SetTextColor(Color.White);
		base.AutoScaleDimensions = new SizeF(96f, 96f);
		base.AutoScaleMode = AutoScaleMode.Dpi;
		this.BackColor = Color.FromArgb(64, 64, 64);
		base.Controls.Add(this.tpContainer);
		this.ForeColor = Color.FromArgb(64, 64, 64);
		base.Name = "LocalPanel";
		base.Size = new Size(600, 186);
		this.tpContainer.ResumeLayout(false);
		this.tpContainer.PerformLayout();
		base.ResumeLayout(false);
	}
}
