/*
 * Shows three browser cookie checkboxes on a panel that slides down into view. Each box starts
 * from its saved setting. Any change saves all three settings, copies them onto the engine's
 * cookie scanners, refreshes the per-box counts and then raises the panel's own handlers. Changes
 * reach the engine only after BindScanners or ApplyScannerSelection has supplied the main window.
 * The slide moves the inner container from above the panel down to its top.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Perpetuum;
using SecretumDominum;

/// <summary>
/// Panel of three cookie checkboxes, one per browser. Each box mirrors one LocalSettings flag and
/// one engine cookie scanner, and the panel slides into view through IAnimatedPanel.
/// </summary>
public sealed class CookiePanel : UserControl, IAnimatedPanel
{
	/// <summary>
	/// Handlers added through AddCheckedChanged; they are raised after the settings and scanners
	/// are updated.
	/// </summary>
	private EventHandler checkedChanged;

	private MainWindow mainWindow;

	/// <summary>
	/// Slide state: the offset grows by the step each frame until it reaches the target, the panel
	/// height.
	/// </summary>
	private float slideOffset;

	private float slideTarget;

	private float slideStep;

	private IContainer components;

	private BackgroundPanel tpContainer;

	public CustomCheckBox chkChrome;

	public CustomCheckBox chkFirefox;

	public CustomCheckBox chkIe;

	public CookiePanel()
	{
		this.InitializeComponent();
		base.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		this.chkChrome.Text = Strings.ChromeCookiesCheckBox();
		this.chkFirefox.Text = Strings.FirefoxCookiesCheckBox();
		this.chkIe.Text = Strings.IeCookiesCheckBox();
		this.chkChrome.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.chkFirefox.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		this.chkIe.SetTextColor(ThemeColors.CheckBoxColors.TextColor);
		// Settings are loaded before the handlers attach, so the first SetChecked calls don't
		// write the settings back.
		this.LoadSettings();
		this.AttachCheckHandlers();
	}

	public void AddCheckedChanged(EventHandler handler)
	{
		this.checkedChanged = (EventHandler)Delegate.Combine(this.checkedChanged, handler);
	}

	public void RemoveCheckedChanged(EventHandler handler)
	{
		this.checkedChanged = (EventHandler)Delegate.Remove(this.checkedChanged, handler);
	}

	private void LoadSettings()
	{
		this.chkChrome.SetChecked(LocalSettings.ScanChromeCookies);
		this.chkFirefox.SetChecked(LocalSettings.ScanFirefoxCookies);
		this.chkIe.SetChecked(LocalSettings.ScanIeCookies);
	}

	private void AttachCheckHandlers()
	{
		this.chkChrome.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkFirefox.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkIe.AddCheckedChanged(new EventHandler(this.OnCheckChanged));
	}

	private void DetachCheckHandlers()
	{
		// Removing a freshly made delegate works because delegate equality compares target and
		// method, so it matches the one added in AttachCheckHandlers.
		this.chkChrome.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkFirefox.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
		this.chkIe.RemoveCheckedChanged(new EventHandler(this.OnCheckChanged));
	}

	/// <summary>
	/// Restores the boxes from the saved settings without raising their handlers, then shows the
	/// counts of the engine's cookie scanners.
	/// </summary>
	public void BindScanners(MainWindow window)
	{
		this.mainWindow = window;
		// Handlers are detached around the reload, so restoring the boxes neither saves settings
		// nor pushes them to the engine.
		this.DetachCheckHandlers();
		this.LoadSettings();
		this.UpdateScanCounts();
		this.AttachCheckHandlers();
	}

	/// <summary>
	/// -1 stands for no count. An unchecked box or an unscanned scanner gives -1; a checked box
	/// whose scanner has scanned 12 items gives 12.
	/// </summary>
	private static int GetCount(CustomCheckBox box, Scanner scanner)
	{
		return (!box.GetChecked() || !scanner.Scanned) ? -1 : scanner.Count;
	}

	private void UpdateScanCounts()
	{
		// Relies on mainWindow being set; OnCheckChanged calls this only after its null check.
		PrivacyEngine engine = this.mainWindow.GetPrivacyEngine();
		this.chkChrome.SetCount(GetCount(this.chkChrome, engine.ChromeCookiesScanner));
		this.chkFirefox.SetCount(GetCount(this.chkFirefox, engine.FirefoxCookiesScanner));
		this.chkIe.SetCount(GetCount(this.chkIe, engine.IeCookiesScanner));
	}

	/// <summary>
	/// With checkAll every cookie scanner is enabled; otherwise the engine copies the boxes.
	/// </summary>
	public void ApplyScannerSelection(MainWindow window, bool checkAll)
	{
		this.mainWindow = window;
		PrivacyEngine engine = window.GetPrivacyEngine();
		// With checkAll true, all three scanners are checked whatever the boxes show, and the
		// boxes themselves stay unchanged.
		engine.ChromeCookiesScanner.Checked = checkAll || this.chkChrome.GetChecked();
		engine.FirefoxCookiesScanner.Checked = checkAll || this.chkFirefox.GetChecked();
		engine.IeCookiesScanner.Checked = checkAll || this.chkIe.GetChecked();
	}

	public bool HasCheckedSource()
	{
		return this.chkChrome.GetChecked() || this.chkFirefox.GetChecked() || this.chkIe.GetChecked();
	}

	private void OnCheckChanged(object sender, EventArgs e)
	{
		// All three flags are written inside one BeginUpdate/EndUpdate pair, so a single box
		// change rewrites every flag together.
		LocalSettings.BeginUpdate();
		LocalSettings.ScanChromeCookies = this.chkChrome.GetChecked();
		LocalSettings.ScanFirefoxCookies = this.chkFirefox.GetChecked();
		LocalSettings.ScanIeCookies = this.chkIe.GetChecked();
		LocalSettings.EndUpdate();
		if (this.mainWindow != null)
		{
			// The scanners follow the boxes first, so the refreshed counts show -1 for a box just
			// unchecked.
			this.ApplyScannerSelection(this.mainWindow, false);
			this.UpdateScanCounts();
		}
		if (this.checkedChanged != null)
		{
			// Listeners receive the changed box as sender, not the panel.
			this.checkedChanged(sender, e);
		}
	}

	/// <summary>
	/// Prepares the slide in about duration × 20 frames. With Height 90 and duration 0.5, the step
	/// is 90 / 10 = 9 pixels, giving ten frames. A duration of 0 gives an infinite step and a
	/// single frame.
	/// </summary>
	public void SetOpacity(float duration)
	{
		this.slideOffset = 0f;
		this.slideTarget = base.Height;
		this.slideStep = base.Height / (duration * 20f);
	}

	public void StartAnimation()
	{
		// Runs on the calling thread and repaints and pumps messages each frame. The container's
		// top moves from -Height toward 0; offset 9 of 90 puts it at -81.
		while (this.slideOffset < this.slideTarget)
		{
			this.slideOffset += this.slideStep;
			// Math.Min keeps the top at 0 when the last step overshoots the target.
			this.tpContainer.Location = new Point(this.tpContainer.Location.X, (int)Math.Min(0f, this.slideOffset - this.slideTarget));
			this.Refresh();
			Application.DoEvents();
		}
	}

	public void ResetAnimation()
	{
		// Moves the container fully above the panel's visible area, ready for the next slide.
		this.tpContainer.Location = new Point(this.tpContainer.Location.X, -base.Height);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Shared look for the three boxes; the count starts at -1, matching GetCount's no-count value.
	/// </summary>
	private static void SetUpCheckBox(CustomCheckBox box, string name, Point location)
	{
		box.AutoSize = true;
		box.BackColor = Color.Transparent;
		box.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Default);
		box.ForeColor = Color.White;
		box.SetCheckedImage(ImageResources.CheckboxCheck2());
		box.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		box.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		box.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		box.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		box.SetCount(-1);
		box.Location = location;
		box.Margin = new Padding(0);
		box.Name = name;
		box.Size = new Size(170, 23);
	}

	/// <summary>
	/// Places the three boxes 180 pixels apart in a 600x90 container that fills the panel.
	/// </summary>
	private void InitializeComponent()
	{
		this.tpContainer = new BackgroundPanel();
		this.chkChrome = new CustomCheckBox();
		this.chkFirefox = new CustomCheckBox();
		this.chkIe = new CustomCheckBox();
		this.tpContainer.SuspendLayout();
		base.SuspendLayout();
		SetUpCheckBox(this.chkChrome, "chkChrome", new Point(40, 30));
		SetUpCheckBox(this.chkFirefox, "chkFirefox", new Point(220, 30));
		SetUpCheckBox(this.chkIe, "chkIe", new Point(400, 30));
		this.tpContainer.Controls.Add(this.chkChrome);
		this.tpContainer.Controls.Add(this.chkFirefox);
		this.tpContainer.Controls.Add(this.chkIe);
		this.tpContainer.Location = new Point(0, 0);
		this.tpContainer.Name = "tpContainer";
		this.tpContainer.Size = new Size(600, 90);
		base.Controls.Add(this.tpContainer);
		base.Name = "CookiePanel";
		base.Size = new Size(600, 90);
		this.tpContainer.ResumeLayout(false);
		base.ResumeLayout(false);
	}
}
