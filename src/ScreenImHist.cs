/*
 * Lets the user pick any of five scanners held by the main window's privacy engine, start or
 * cancel a scan, watch per-scanner and total result counts, and start a clean. The five checkboxes
 * hold the selection. ScannerCheckBox_CheckedChanged mirrors each box into its icon and, through
 * SyncScannersFromChecks, into the engine scanners' Checked flags. LoadScreen and
 * SubscribeScannerEvents copy engine state back into the boxes. The main window runs scanning and
 * cleaning, and this control reacts through the two completion callbacks it subscribes.
 * SetMainWindow must be called before LoadScreen or any handler, because those paths call
 * GetMainWindow() without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Perpetuum;
using Util;

/// <summary>
/// Model of Panel "Im Histories"
/// </summary>
public sealed class ScreenImHist : UserControl, IScanScreen, IScreenHost, IMainWindowHost, ILocalizable {
  private IContainer components;
  private BackgroundPanel pnlDetails;
  private Label lDetails;
  private Label lDescription;
  private BackgroundPanel pnlControls;
  private Label lErrTrillian;
  private Label lErrICQ;
  private Label lErrOoVoo;
  private Label lErrSkype;
  private Label lErrYahoo;
  private TransparentFlowPanel fpCheckAll;
  private CustomCheckBox chkSelectAll;
  private CustomVCheckBox chkTrillian;
  private CustomVCheckBox chkYahoo;
  private CustomVCheckBox chkSkype;
  private CustomVCheckBox chkOoVoo;
  private CustomVCheckBox chkIcq;
  private FlatButton icYahoo;
  private FlatButton icSkype;
  private FlatButton icOoVoo;
  private FlatButton icICQ;
  private FlatButton icTrillian;
  private Label lMessage;
  private ImageButton btnClean;
  private TransparentTableLayout transparentTableLayoutPanel1;
  private TransparentFlowPanel transparentFlowPanelGlavni;
  private TransparentFlowPanel fpTollFree;
  private PictureBox pb24h;
  private Label lTollFree;
  private TransparentFlowPanel transparentFlowPanelOffer;
  private Label lbOffer;
  private ImageButton btnScan;
  public CounterPictureBox lctpImHist;
  /// <summary>
  /// Set only through SetMainWindow. It gives access to the privacy engine, scan state, trial state
  /// and navigation used throughout the class.
  /// </summary>
  private MainWindow mainWindow;

  public ScreenImHist() {
    InitializeComponent();
    chkSelectAll.Text = Strings.SelectAllLabel();
    btnScan.Text = Strings.ScanButton();
    btnClean.Text = Strings.ProtectedListDeleteButton();
    btnScan.SetTextColor(ThemeColors.ButtonColors.color_2);
    btnClean.SetTextColor(ThemeColors.ButtonColors.color_3);
    // These settings replace the designer values from InitializeComponent, which used a 14pt font,
    // no ring and four distinct level colors. The five bar images are appended to whatever list
    // SetImages loaded from resources.
    lctpImHist.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Bold);
    lctpImHist.groupDigits = false;
    lctpImHist.GetImages().Add(ImageResources.Bar11());
    lctpImHist.GetImages().Add(ImageResources.Bar12());
    lctpImHist.GetImages().Add(ImageResources.Bar22());
    lctpImHist.GetImages().Add(ImageResources.Bar32());
    lctpImHist.GetImages().Add(ImageResources.Bar42());
    lctpImHist.SetLevelCount(4);
    lctpImHist.SetShowRing(true);
    // All four level colors receive this single theme color.
    Color barColor = ThemeColors.IconColors.color_0;
    lctpImHist.SetSevereColor(barColor);
    lctpImHist.SetHighColor(barColor);
    lctpImHist.SetMediumColor(barColor);
    lctpImHist.SetLowColor(barColor);
    this.ApplyColors();
  }

  public MainWindow GetMainWindow() {
    return mainWindow;
  }

  public void SetMainWindow(MainWindow value) {
    mainWindow = value;
  }

  private void ApplyColors() {
    lErrICQ.ForeColor = ThemeColors.color_0;
    lErrOoVoo.ForeColor = ThemeColors.color_0;
    lErrSkype.ForeColor = ThemeColors.color_0;
    lErrTrillian.ForeColor = ThemeColors.color_0;
    lErrYahoo.ForeColor = ThemeColors.color_0;
    chkIcq.SetTextColor(ThemeColors.color_0);
    chkOoVoo.SetTextColor(ThemeColors.color_0);
    chkSkype.SetTextColor(ThemeColors.color_0);
    chkTrillian.SetTextColor(ThemeColors.color_0);
    chkYahoo.SetTextColor(ThemeColors.color_0);
    chkSelectAll.SetTextColor(ThemeColors.color_0);
    btnClean.SetTextColor(ThemeColors.ButtonColors.color_3);
    btnScan.SetTextColor(ThemeColors.ButtonColors.color_2);
    lMessage.ForeColor = ThemeColors.color_0;
    lDescription.ForeColor = ThemeColors.color_0;
    lDetails.ForeColor = ThemeColors.color_0;
    lTollFree.ForeColor = ThemeColors.color_0;
  }

  /// <summary>
  /// Refresh checkboxes, enabled or disabled controls.
  /// </summary>
  public void LoadScreen() {
    // A box starts checked when its scanner was selected for the last scan or still has results
    // (Count > 0). Leftover findings therefore stay selected for cleaning even if that scanner was
    // not part of the last run.
    chkYahoo.SetChecked(GetMainWindow().GetPrivacyEngine().YahooScanner.Checked ||      GetMainWindow().GetPrivacyEngine().YahooScanner.Count > 0);
    chkSkype.SetChecked(GetMainWindow().GetPrivacyEngine().SkypeScanner.Checked ||      GetMainWindow().GetPrivacyEngine().SkypeScanner.Count > 0);
    chkOoVoo.SetChecked(GetMainWindow().GetPrivacyEngine().OovooScanner.Checked ||      GetMainWindow().GetPrivacyEngine().OovooScanner.Count > 0);
    chkTrillian.SetChecked(GetMainWindow().GetPrivacyEngine().TrillianScanner.Checked || GetMainWindow().GetPrivacyEngine().TrillianScanner.Count > 0);
    chkIcq.SetChecked(GetMainWindow().GetPrivacyEngine().IcqScanner.Checked || GetMainWindow().GetPrivacyEngine().IcqScanner.Count > 0);
    this.UpdateButtons();
    this.ResetLabels();
  }

  /// <summary>
  /// Resets all labels.
  /// </summary>
  private void ResetLabels() {
    lMessage.Text = Strings.ImMessageText();
    lDescription.Text = Strings.ImDescriptionText();
    lDetails.Text = Strings.ClickScanToStartText();
    this.UpdateButtons();
    this.UpdateCountLabels();
    // Select-all is checked only when all five boxes are. It is set silently so that this does not
    // push its value back into the five boxes.
    this.SetSelectAllSilently(((((this.chkYahoo.IsChecked() && this.chkSkype.IsChecked()) && this.chkOoVoo.IsChecked()) && this.chkTrillian.IsChecked()) && this.chkIcq.IsChecked()));
    this.UpdateTotalCount();
  }

  /// <summary>
  /// Enables or disables the buttons depending on the panel status
  /// </summary>
  private void UpdateButtons() {
    // Clean is enabled exactly when at least one scanner is both Checked and has Count > 0. For
    // example, if only the fourth scanner in this chain is checked with 3 results, the left side
    // is false, so the result is true. If all five are unchecked or empty, the result comes from
    // the last scanner's test, which is false.
    btnClean.Enabled = (((!this.GetMainWindow().GetPrivacyEngine().YahooScanner.Checked || (this.GetMainWindow().GetPrivacyEngine().YahooScanner.Count <= 0)) && (!this.GetMainWindow().GetPrivacyEngine().SkypeScanner.Checked || (this.GetMainWindow().GetPrivacyEngine().SkypeScanner.Count <= 0))) && ((!this.GetMainWindow().GetPrivacyEngine().OovooScanner.Checked || (this.GetMainWindow().GetPrivacyEngine().OovooScanner.Count <= 0)) && (!this.GetMainWindow().GetPrivacyEngine().TrillianScanner.Checked || (this.GetMainWindow().GetPrivacyEngine().TrillianScanner.Count <= 0)))) ? (this.GetMainWindow().GetPrivacyEngine().IcqScanner.Checked && (this.GetMainWindow().GetPrivacyEngine().IcqScanner.Count > 0)) : true;
    // Scan stays enabled while at least one of the five checkboxes is ticked, independent of
    // engine results.
    btnScan.Enabled = (((this.chkYahoo.IsChecked() || this.chkSkype.IsChecked()) || this.chkOoVoo.IsChecked()) || this.chkTrillian.IsChecked()) || this.chkIcq.IsChecked();
  }

  /// <summary>
  /// Updates information relating to panel.
  /// </summary>
  public void RefreshAll() {
    this.ResetLabels();
  }

  /// <summary>
  /// Reloads information about counted items
  /// </summary>
  private void UpdateCountLabels() {
    // An unchecked scanner shows a dash instead of its stored count string, even if it has
    // results.
    lErrYahoo.Text = chkYahoo.IsChecked() ? GetMainWindow().GetPrivacyEngine().YahooScanner.CountString : "―";
    lErrSkype.Text = chkSkype.IsChecked() ? GetMainWindow().GetPrivacyEngine().SkypeScanner.CountString : "―";
    lErrOoVoo.Text = chkOoVoo.IsChecked() ? GetMainWindow().GetPrivacyEngine().OovooScanner.CountString : "―";
    lErrICQ.Text = chkIcq.IsChecked() ? GetMainWindow().GetPrivacyEngine().IcqScanner.CountString : "―";
    lErrTrillian.Text = chkTrillian.IsChecked() ? GetMainWindow().GetPrivacyEngine().TrillianScanner.CountString : "―";
  }

  protected override CreateParams CreateParams {
    get {
      CreateParams createParams = base.CreateParams;
      createParams.ExStyle |= 33554432;
      return createParams;
    }
  }

  private void ScreenImHist_MouseMove(object sender, MouseEventArgs e) {
    // Wired to MouseMove on the control, the detail panel and two of its labels, so dragging over
    // those areas passes the main window's handle to Window.Move.
    Window.Move(GetMainWindow().Handle);
  }

  /// <summary>
  /// scan method: Starts scanning as per defined by the user
  /// </summary>
  public void btnScan_Click(object sender, EventArgs e) {
    // There are three outcomes. An unregistered user with an expired trial is sent to the
    // TrialExpired screen. Any state other than ScanComplete or Idle means a scan is running, so
    // the same button acts as Cancel (SubscribeScannerEvents relabels it). Otherwise a new scan
    // starts.
    if (!SecretumDominum.LocalSettings.Regged && GetMainWindow().IsTrialExpired()) {
      GetMainWindow().NavigateTo(AppScreen.TrialExpired);
    } else if (GetMainWindow().GetScanState() != ScanState.ScanComplete && GetMainWindow().GetScanState() != ScanState.Idle) {
      GetMainWindow().CancelScan();
    } else {
      GetMainWindow().SetScanState(ScanState.Preparing);
      // Every engine scanner is cleared first, so only the five chosen here run, not selections
      // left by other screens.
      GetMainWindow().GetPrivacyEngine().SetScannersChecked(GetMainWindow().GetPrivacyEngine().AllScanners, false);
      GetMainWindow().GetPrivacyEngine().YahooScanner.Checked = chkYahoo.IsChecked();
      GetMainWindow().GetPrivacyEngine().SkypeScanner.Checked = chkSkype.IsChecked();
      GetMainWindow().GetPrivacyEngine().OovooScanner.Checked = chkOoVoo.IsChecked();
      GetMainWindow().GetPrivacyEngine().IcqScanner.Checked = chkIcq.IsChecked();
      GetMainWindow().GetPrivacyEngine().TrillianScanner.Checked = chkTrillian.IsChecked();
      // The checked scanners in the engine's ImHistScanners group are reset before events are
      // reset and the scan starts.
      GetMainWindow().GetPrivacyEngine().ResetCheckedScanners(GetMainWindow().GetPrivacyEngine().ImHistScanners);
      GetMainWindow().ResetAllEvents();
      GetMainWindow().StartScan();
    }
  }

  /// <summary>
  /// Sets label actions and methods when a scan starts.
  /// </summary>
  public void SubscribeScannerEvents() {
    // Both handlers are added with += on each call. OnImHistScanCompleted animates the results,
    // and OnAllScansCompleted restores the idle button text.
    GetMainWindow().GetPrivacyEngine().ImHistScanCompleted += OnImHistScanCompleted;
    GetMainWindow().GetPrivacyEngine().AllScansCompleted += new ScanCompletedDelegate(this.OnAllScansCompleted);
    // Scan stays enabled during the scan because it now acts as Cancel. Clean and select-all are
    // locked until OnAllScansCompleted.
    btnScan.Enabled = true;
    btnScan.Text = Strings.CancelButton();
    btnClean.Enabled = false;
    chkSelectAll.SetEnabledState(false);
    lDetails.Text = Strings.ScanningPrivacyIssuesText();
    lctpImHist.SetValue(0);
    if (GetMainWindow().GetPrivacyEngine().IsAnyScannerChecked(GetMainWindow().GetPrivacyEngine().ImHistScanners)) {
      UpdateCountLabels();
      // The checkbox handler is detached around the SetChecked calls below, so any change event
      // they raise does not reach ScannerCheckBox_CheckedChanged. The icons are therefore set
      // directly, and the handler is reattached afterwards.
      chkYahoo.RemoveCheckedChanged(ScannerCheckBox_CheckedChanged);
      chkSkype.RemoveCheckedChanged(ScannerCheckBox_CheckedChanged);
      chkOoVoo.RemoveCheckedChanged(ScannerCheckBox_CheckedChanged);
      chkIcq.RemoveCheckedChanged(ScannerCheckBox_CheckedChanged);
      chkTrillian.RemoveCheckedChanged(ScannerCheckBox_CheckedChanged);
      chkYahoo.SetChecked(GetMainWindow().GetPrivacyEngine().YahooScanner.Checked);
      chkSkype.SetChecked(GetMainWindow().GetPrivacyEngine().SkypeScanner.Checked);
      chkOoVoo.SetChecked(GetMainWindow().GetPrivacyEngine().OovooScanner.Checked);
      chkIcq.SetChecked(GetMainWindow().GetPrivacyEngine().IcqScanner.Checked);
      chkTrillian.SetChecked(GetMainWindow().GetPrivacyEngine().TrillianScanner.Checked);
      icYahoo.SetChecked(GetMainWindow().GetPrivacyEngine().YahooScanner.Checked);
      icSkype.SetChecked(GetMainWindow().GetPrivacyEngine().SkypeScanner.Checked);
      icOoVoo.SetChecked(GetMainWindow().GetPrivacyEngine().OovooScanner.Checked);
      icICQ.SetChecked(GetMainWindow().GetPrivacyEngine().IcqScanner.Checked);
      icTrillian.SetChecked(GetMainWindow().GetPrivacyEngine().TrillianScanner.Checked);
      chkYahoo.AddCheckedChanged(ScannerCheckBox_CheckedChanged);
      chkSkype.AddCheckedChanged(ScannerCheckBox_CheckedChanged);
      chkOoVoo.AddCheckedChanged(ScannerCheckBox_CheckedChanged);
      chkIcq.AddCheckedChanged(ScannerCheckBox_CheckedChanged);
      chkTrillian.AddCheckedChanged(ScannerCheckBox_CheckedChanged);
    }
  }

  private void OnAllScansCompleted(int count) {
    btnScan.Text = Strings.ScanButton();
    chkSelectAll.SetEnabledState(true);
    lDetails.Text = Strings.ClickScanToStartText();
    UpdateButtons();
  }

  private void OnImHistScanCompleted(int count) {
    // The checked scanners are animated in a fixed order. Once AnimateCount returns false, the
    // following scanners are skipped. ResetLabels then rewrites every count label and the gauge
    // total from engine data, whether or not the animation finished.
    bool finished = true;
    if (chkYahoo.IsChecked()) {
      finished = AnimateCount(GetMainWindow().GetPrivacyEngine().YahooScanner, lErrYahoo);
    }
    if (chkSkype.IsChecked() && finished)
      finished = AnimateCount(GetMainWindow().GetPrivacyEngine().SkypeScanner, lErrSkype);
    if (chkOoVoo.IsChecked() && finished)
      finished = AnimateCount(GetMainWindow().GetPrivacyEngine().OovooScanner, lErrOoVoo);
    if (chkIcq.IsChecked() && finished)
      finished = AnimateCount(GetMainWindow().GetPrivacyEngine().IcqScanner, lErrICQ);
    if (chkTrillian.IsChecked() && finished)
      finished = AnimateCount(GetMainWindow().GetPrivacyEngine().TrillianScanner, lErrTrillian);
    ResetLabels();
    UpdateButtons();
  }

  private bool AnimateCount(Perpetuum.ImScanner scanner, System.Windows.Forms.Label label) {
    int count = scanner.Count;
    if (!this.Visible) {
      lctpImHist.SetValue(count);
      label.Text = lctpImHist.GetValue().ToString();
      return true;
    }
    // The count is shown in at most about 40 visible steps. For count 100, step is 2, so the loop
    // shows 1, 3, ..., 99 over 50 iterations of 20 ms each. For count 0 the loop does not run.
    // When the control is hidden, the value is set at once with no waiting.
    int step = Math.Max(count / 40, 1);
    for (int i = 0; i < count; i += step) {
      lctpImHist.SetValue(i + 1);
      label.Text = lctpImHist.GetValue().ToString();
      // A true result from WaitMilliseconds ends the animation early. The returned false stops
      // OnImHistScanCompleted from animating later scanners.
      if (GetMainWindow().WaitMilliseconds(20)) {
        return false;
      }
    }
    lctpImHist.SetValue(lctpImHist.GetValue() + scanner.Count);
    label.Text = Convert.ToString(scanner.Count);
    return true;
  }

  private void ScannerCheckBox_CheckedChanged(object sender, EventArgs e) {
    if (sender == chkYahoo) {
      icYahoo.SetChecked(chkYahoo.IsChecked());
    } else if (sender == chkSkype) {
      icSkype.SetChecked(chkSkype.IsChecked());
    } else if (sender == chkOoVoo) {
      icOoVoo.SetChecked(chkOoVoo.IsChecked());
    } else if (sender == chkIcq) {
      icICQ.SetChecked(chkIcq.IsChecked());
    } else if (sender == chkTrillian) {
      icTrillian.SetChecked(chkTrillian.IsChecked());
    }
    // After the box changes, the buttons, the engine flags, select-all, the dash or count labels
    // and the gauge total are all recomputed, so the screen and engine stay consistent with the
    // five boxes.
    UpdateButtons();
    SyncScannersFromChecks();
    SetSelectAllSilently(((((chkYahoo.IsChecked() && chkSkype.IsChecked()) && chkOoVoo.IsChecked()) && chkIcq.IsChecked()) && chkTrillian.IsChecked()));
    UpdateCountLabels();
    UpdateTotalCount();
  }

  private void UpdateTotalCount() {
    // Only checked scanners contribute. For example, checked scanners with counts 3 and 5 plus an
    // unchecked one with 7 give a gauge value of 8.
    int total = 0;
    if (chkYahoo.IsChecked()) {
      total += GetMainWindow().GetPrivacyEngine().YahooScanner.Count;
    }
    if (chkSkype.IsChecked()) {
      total += GetMainWindow().GetPrivacyEngine().SkypeScanner.Count;
    }
    if (chkOoVoo.IsChecked()) {
      total += GetMainWindow().GetPrivacyEngine().OovooScanner.Count;
    }
    if (chkIcq.IsChecked()) {
      total += GetMainWindow().GetPrivacyEngine().IcqScanner.Count;
    }
    if (chkTrillian.IsChecked()) {
      total += GetMainWindow().GetPrivacyEngine().TrillianScanner.Count;
    }
    lctpImHist.SetValue(total);
  }

  private void Icon_Click(object sender, EventArgs e) {
    // Copies the clicked icon's checked state into its matching checkbox. The reverse direction,
    // box to icon, is handled in ScannerCheckBox_CheckedChanged.
    if (sender == icYahoo) {
      chkYahoo.SetChecked(icYahoo.GetChecked());
    }
    if (sender == icSkype) {
      chkSkype.SetChecked(icSkype.GetChecked());
    }
    if (sender == icOoVoo) {
      chkOoVoo.SetChecked(icOoVoo.GetChecked());
    }
    if (sender == icICQ) {
      chkIcq.SetChecked(icICQ.GetChecked());
    }
    if (sender == icTrillian) {
      chkTrillian.SetChecked(icTrillian.GetChecked());
    }
  }

  /// <summary>
  /// Initiates and performs action to be taken when Clean button is clicked
  /// </summary>
  private void btnClean_Click(object sender, EventArgs e) {
    // There are three paths. An unregistered user within the trial gets a popup showing the days
    // remaining. Ignore goes to the Register screen and Cancel aborts, while any other result
    // proceeds to the clean. An unregistered user with an expired trial is sent to TrialExpired. A
    // registered user cleans directly.
    if (!GetMainWindow().IsTrialExpired() && !SecretumDominum.LocalSettings.Regged) {
      PopTrial trialPopup = new PopTrial(GetMainWindow(), Strings.ProtectedListDeleteButton(), string.Format(Strings.TrialDeletesChatText(), GetMainWindow().GetTrial().DaysRemaining), PopTrial.TrialNoticeKind.ChatRecords);
      trialPopup.ShowDialog();
      if (trialPopup.DialogResult == DialogResult.Ignore) {
        GetMainWindow().NavigateTo(AppScreen.Register);
        return;
      } else if (trialPopup.DialogResult == DialogResult.Cancel) {
        return;
      }
    } else if (!SecretumDominum.LocalSettings.Regged && GetMainWindow().IsTrialExpired()) {
      GetMainWindow().NavigateTo(AppScreen.TrialExpired);
      return;
    }
    // The same reset as in btnScan_Click, so that only the five scanners ticked on this screen are
    // marked for StartClean.
    GetMainWindow().GetPrivacyEngine().SetScannersChecked(GetMainWindow().GetPrivacyEngine().AllScanners, false);
    SyncScannersFromChecks();
    GetMainWindow().StartClean(this, true);
  }

  public void SyncScannersFromChecks() {
    // Writes only these five scanners' Checked flags. Other engine scanners keep whatever state
    // they had.
    GetMainWindow().GetPrivacyEngine().TrillianScanner.Checked = chkTrillian.IsChecked();
    GetMainWindow().GetPrivacyEngine().IcqScanner.Checked = chkIcq.IsChecked();
    GetMainWindow().GetPrivacyEngine().OovooScanner.Checked = chkOoVoo.IsChecked();
    GetMainWindow().GetPrivacyEngine().SkypeScanner.Checked = chkSkype.IsChecked();
    GetMainWindow().GetPrivacyEngine().YahooScanner.Checked = chkYahoo.IsChecked();
  }

  private void SelectAll_CheckedChanged(object sender, EventArgs e) {
    // Pushes the select-all state into all five boxes. Each of those may then run
    // ScannerCheckBox_CheckedChanged, which sets select-all back through SetSelectAllSilently.
    bool selectAll = chkSelectAll.GetChecked();
    chkIcq.SetChecked(selectAll);
    chkTrillian.SetChecked(selectAll);
    chkOoVoo.SetChecked(selectAll);
    chkSkype.SetChecked(selectAll);
    chkYahoo.SetChecked(selectAll);
  }

  private void SetSelectAllSilently(bool value) {
    // The handler is detached so that reflecting the five boxes' state does not cascade. For
    // example, unchecking one box clears select-all without unchecking the other four.
    chkSelectAll.RemoveCheckedChanged(SelectAll_CheckedChanged);
    chkSelectAll.SetChecked(value);
    chkSelectAll.AddCheckedChanged(SelectAll_CheckedChanged);
    UpdateButtons();
  }

  public void ShowOffers(MainWindow window) {
    // The main window fills these three controls, which InitializeComponent creates hidden.
    window.SetPhoneLabels(this.lTollFree, this.lbOffer, this.pb24h);
  }

  protected override void Dispose(bool disposing) {
    if (disposing && components != null) {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Builds the layout: the controls panel, 623 px wide at x = 0, and the details panel, 277 px
  /// wide at x = 623, together fill the 900 × 430 control. It also wires the checkbox, icon, button
  /// and mouse-move handlers. Texts set here for labels and buttons are overwritten by the
  /// constructor and by ResetLabels.
  /// </summary>
  private void InitializeComponent() {
    ComponentResourceManager resources = new ComponentResourceManager(typeof(ScreenImHist));
    pnlDetails = new BackgroundPanel();
    lctpImHist = new CounterPictureBox();
    btnScan = new ImageButton();
    transparentTableLayoutPanel1 = new TransparentTableLayout();
    transparentFlowPanelGlavni = new TransparentFlowPanel();
    fpTollFree = new TransparentFlowPanel();
    pb24h = new PictureBox();
    lTollFree = new Label();
    transparentFlowPanelOffer = new TransparentFlowPanel();
    lbOffer = new Label();
    lDetails = new Label();
    lDescription = new Label();
    pnlControls = new BackgroundPanel();
    lErrTrillian = new Label();
    lErrICQ = new Label();
    lErrOoVoo = new Label();
    lErrSkype = new Label();
    lErrYahoo = new Label();
    fpCheckAll = new TransparentFlowPanel();
    chkSelectAll = new CustomCheckBox();
    chkTrillian = new CustomVCheckBox();
    chkYahoo = new CustomVCheckBox();
    chkSkype = new CustomVCheckBox();
    chkOoVoo = new CustomVCheckBox();
    chkIcq = new CustomVCheckBox();
    icYahoo = new FlatButton();
    icSkype = new FlatButton();
    icOoVoo = new FlatButton();
    icICQ = new FlatButton();
    icTrillian = new FlatButton();
    lMessage = new Label();
    btnClean = new ImageButton();
    pnlDetails.SuspendLayout();
    ((ISupportInitialize)btnScan).BeginInit();
    transparentTableLayoutPanel1.SuspendLayout();
    transparentFlowPanelGlavni.SuspendLayout();
    fpTollFree.SuspendLayout();
    ((ISupportInitialize)pb24h).BeginInit();
    transparentFlowPanelOffer.SuspendLayout();
    pnlControls.SuspendLayout();
    fpCheckAll.SuspendLayout();
    ((ISupportInitialize)icYahoo).BeginInit();
    ((ISupportInitialize)icSkype).BeginInit();
    ((ISupportInitialize)icOoVoo).BeginInit();
    ((ISupportInitialize)icICQ).BeginInit();
    ((ISupportInitialize)icTrillian).BeginInit();
    ((ISupportInitialize)btnClean).BeginInit();
    SuspendLayout();
    // pnlDetails
    pnlDetails.BackColor = Color.Transparent;
    pnlDetails.BackgroundImage = ImageResources.SideBar();
    pnlDetails.BackgroundImageLayout = ImageLayout.Stretch;
    pnlDetails.Controls.Add(lctpImHist);
    pnlDetails.Controls.Add(btnScan);
    pnlDetails.Controls.Add(transparentTableLayoutPanel1);
    pnlDetails.Controls.Add(lDetails);
    pnlDetails.Controls.Add(lDescription);
    pnlDetails.Location = new Point(623, 0);
    pnlDetails.Name = "pnlDetails";
    pnlDetails.Size = new Size(277, 430);
    pnlDetails.TabIndex = 27;
    pnlDetails.MouseMove += new MouseEventHandler(ScreenImHist_MouseMove);
    // lctpImHist
    lctpImHist.SetLevelCount(4);
    lctpImHist.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
    lctpImHist.Image = ImageResources.Bar12();
    lctpImHist.SetImages((List<Image>)resources.GetObject("lctpImHist.Images"));
    lctpImHist.SetValue(0);
    lctpImHist.Location = new Point(71, 148);
    lctpImHist.Margin = new Padding(0);
    lctpImHist.Name = "lctpImHist";
    lctpImHist.SetShowRing(false);
    lctpImHist.SetTextOffset(0);
    lctpImHist.Size = new Size(135, 135);
    lctpImHist.TabIndex = 112;
    lctpImHist.SetTextColor(Color.White);
    lctpImHist.SetLowColor(Color.FromArgb(34, 214, 37));
    lctpImHist.SetMediumColor(Color.FromArgb(255, 175, 20));
    lctpImHist.SetHighColor(Color.FromArgb(255, 129, 51));
    lctpImHist.SetSevereColor(Color.FromArgb(255, 64, 64));
    lctpImHist.SetWidestText("99999999");
    // btnScan
    btnScan.SetHoverColorsEnabled(false);
    btnScan.Image = ImageResources.B1Normal();
    btnScan.SetDisabledImage(null);
    btnScan.SetNormalImage(ImageResources.B1Normal());
    btnScan.SetCheckedImage(ImageResources.B1Pressed());
    btnScan.SetHoverImage(ImageResources.B1Hover());
    btnScan.InitialImage = ImageResources.B1Normal();
    btnScan.SetChecked(false);
    btnScan.Location = new Point(63, 87);
    btnScan.Name = "btnScan";
    btnScan.Size = new Size(150, 40);
    btnScan.SizeMode = PictureBoxSizeMode.StretchImage;
    btnScan.TabIndex = 20;
    btnScan.TabStop = false;
    btnScan.Text = "Scan";
    btnScan.SetTextAlignment(ContentAlignment.MiddleCenter);
    btnScan.SetPressedTextColor(Color.White);
    btnScan.SetTextColor(Color.White);
    btnScan.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
    btnScan.SetTextFont(new Font("Trebuchet MS", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
    btnScan.SetHoverTextColor(Color.White);
    btnScan.Click += new EventHandler(btnScan_Click);
    // transparentTableLayoutPanel1
    transparentTableLayoutPanel1.ColumnCount = 1;
    transparentTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
    transparentTableLayoutPanel1.Controls.Add(transparentFlowPanelGlavni, 0, 0);
    transparentTableLayoutPanel1.Location = new Point(0, 0);
    transparentTableLayoutPanel1.Margin = new Padding(0);
    transparentTableLayoutPanel1.Name = "transparentTableLayoutPanel1";
    transparentTableLayoutPanel1.RowCount = 1;
    transparentTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
    transparentTableLayoutPanel1.Size = new Size(277, 42);
    transparentTableLayoutPanel1.TabIndex = 18;
    // transparentFlowPanelGlavni
    transparentFlowPanelGlavni.Anchor = AnchorStyles.None;
    transparentFlowPanelGlavni.AutoSize = true;
    transparentFlowPanelGlavni.Controls.Add(fpTollFree);
    transparentFlowPanelGlavni.Controls.Add(transparentFlowPanelOffer);
    transparentFlowPanelGlavni.FlowDirection = FlowDirection.TopDown;
    transparentFlowPanelGlavni.Location = new Point(58, 2);
    transparentFlowPanelGlavni.Margin = new Padding(0);
    transparentFlowPanelGlavni.Name = "transparentFlowPanelGlavni";
    transparentFlowPanelGlavni.Size = new Size(161, 37);
    transparentFlowPanelGlavni.TabIndex = 18;
    // fpTollFree
    fpTollFree.Anchor = AnchorStyles.None;
    fpTollFree.AutoSize = true;
    fpTollFree.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    fpTollFree.BackColor = Color.Transparent;
    fpTollFree.Controls.Add(pb24h);
    fpTollFree.Controls.Add(lTollFree);
    fpTollFree.Location = new Point(12, 0);
    fpTollFree.Margin = new Padding(0);
    fpTollFree.Name = "fpTollFree";
    fpTollFree.Size = new Size(137, 21);
    fpTollFree.TabIndex = 16;
    // pb24h
    pb24h.Image = ImageResources.Image24();
    pb24h.Location = new Point(3, 3);
    pb24h.Name = "pb24h";
    pb24h.Size = new Size(15, 15);
    pb24h.SizeMode = PictureBoxSizeMode.StretchImage;
    pb24h.TabIndex = 0;
    pb24h.TabStop = false;
    pb24h.Visible = false;
    // lTollFree
    lTollFree.AutoSize = true;
    lTollFree.BackColor = Color.Transparent;
    lTollFree.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    lTollFree.ForeColor = Color.White;
    lTollFree.Location = new Point(21, 0);
    lTollFree.Margin = new Padding(0);
    lTollFree.Name = "lTollFree";
    lTollFree.Size = new Size(116, 18);
    lTollFree.TabIndex = 11;
    lTollFree.Text = "Toll Free Support:*";
    lTollFree.TextAlign = ContentAlignment.MiddleCenter;
    lTollFree.Visible = false;
    // transparentFlowPanelOffer
    transparentFlowPanelOffer.Anchor = AnchorStyles.Top;
    transparentFlowPanelOffer.AutoSize = true;
    transparentFlowPanelOffer.Controls.Add(lbOffer);
    transparentFlowPanelOffer.Location = new Point(0, 21);
    transparentFlowPanelOffer.Margin = new Padding(0);
    transparentFlowPanelOffer.Name = "transparentFlowPanelOffer";
    transparentFlowPanelOffer.Size = new Size(161, 16);
    transparentFlowPanelOffer.TabIndex = 17;
    // lbOffer
    lbOffer.AutoSize = true;
    lbOffer.BackColor = Color.Transparent;
    lbOffer.Font = new Font("Trebuchet MS", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    lbOffer.ForeColor = Color.White;
    lbOffer.Location = new Point(0, 0);
    lbOffer.Margin = new Padding(0);
    lbOffer.Name = "lbOffer";
    lbOffer.Size = new Size(161, 16);
    lbOffer.TabIndex = 12;
    lbOffer.Text = "Additional offers may be made.";
    lbOffer.TextAlign = ContentAlignment.MiddleCenter;
    lbOffer.Visible = false;
    // lDetails
    lDetails.BackColor = Color.Transparent;
    lDetails.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    lDetails.ForeColor = Color.White;
    lDetails.Location = new Point(5, 45);
    lDetails.Name = "lDetails";
    lDetails.Size = new Size(267, 36);
    lDetails.TabIndex = 15;
    lDetails.Text = "Lorem ipsum dolor sit amet";
    lDetails.TextAlign = ContentAlignment.MiddleCenter;
    lDetails.MouseMove += new MouseEventHandler(ScreenImHist_MouseMove);
    // lDescription
    lDescription.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    lDescription.ForeColor = Color.White;
    lDescription.Location = new Point(13, 303);
    lDescription.Name = "lDescription";
    lDescription.Size = new Size(252, 112);
    lDescription.TabIndex = 15;
    lDescription.TextAlign = ContentAlignment.MiddleCenter;
    lDescription.MouseMove += new MouseEventHandler(ScreenImHist_MouseMove);
    // pnlControls
    pnlControls.BackgroundImage = ImageResources.Box2();
    pnlControls.BackgroundImageLayout = ImageLayout.Stretch;
    pnlControls.Controls.Add(lErrTrillian);
    pnlControls.Controls.Add(lErrICQ);
    pnlControls.Controls.Add(lErrOoVoo);
    pnlControls.Controls.Add(lErrSkype);
    pnlControls.Controls.Add(lErrYahoo);
    pnlControls.Controls.Add(fpCheckAll);
    pnlControls.Controls.Add(chkTrillian);
    pnlControls.Controls.Add(chkYahoo);
    pnlControls.Controls.Add(chkSkype);
    pnlControls.Controls.Add(chkOoVoo);
    pnlControls.Controls.Add(chkIcq);
    pnlControls.Controls.Add(icYahoo);
    pnlControls.Controls.Add(icSkype);
    pnlControls.Controls.Add(icOoVoo);
    pnlControls.Controls.Add(icICQ);
    pnlControls.Controls.Add(icTrillian);
    pnlControls.Controls.Add(lMessage);
    pnlControls.Controls.Add(btnClean);
    pnlControls.Location = new Point(0, 0);
    pnlControls.Name = "pnlControls";
    pnlControls.Size = new Size(623, 430);
    pnlControls.TabIndex = 29;
    // lErrTrillian
    lErrTrillian.BackColor = Color.Transparent;
    lErrTrillian.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    lErrTrillian.ForeColor = Color.White;
    lErrTrillian.Location = new Point(514, 176);
    lErrTrillian.Margin = new Padding(0);
    lErrTrillian.Name = "lErrTrillian";
    lErrTrillian.Size = new Size(73, 18);
    lErrTrillian.TabIndex = 52;
    lErrTrillian.Text = "1245";
    lErrTrillian.TextAlign = ContentAlignment.MiddleCenter;
    // lErrICQ
    lErrICQ.BackColor = Color.Transparent;
    lErrICQ.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    lErrICQ.ForeColor = Color.White;
    lErrICQ.Location = new Point(394, 176);
    lErrICQ.Margin = new Padding(0);
    lErrICQ.Name = "lErrICQ";
    lErrICQ.Size = new Size(73, 18);
    lErrICQ.TabIndex = 51;
    lErrICQ.Text = "1245";
    lErrICQ.TextAlign = ContentAlignment.MiddleCenter;
    // lErrOoVoo
    lErrOoVoo.BackColor = Color.Transparent;
    lErrOoVoo.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    lErrOoVoo.ForeColor = Color.White;
    lErrOoVoo.Location = new Point(274, 176);
    lErrOoVoo.Margin = new Padding(0);
    lErrOoVoo.Name = "lErrOoVoo";
    lErrOoVoo.Size = new Size(73, 18);
    lErrOoVoo.TabIndex = 50;
    lErrOoVoo.Text = "1245";
    lErrOoVoo.TextAlign = ContentAlignment.MiddleCenter;
    // lErrSkype
    lErrSkype.BackColor = Color.Transparent;
    lErrSkype.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    lErrSkype.ForeColor = Color.White;
    lErrSkype.Location = new Point(154, 176);
    lErrSkype.Margin = new Padding(0);
    lErrSkype.Name = "lErrSkype";
    lErrSkype.Size = new Size(73, 18);
    lErrSkype.TabIndex = 49;
    lErrSkype.Text = "1245";
    lErrSkype.TextAlign = ContentAlignment.MiddleCenter;
    // lErrYahoo
    lErrYahoo.BackColor = Color.Transparent;
    lErrYahoo.Font = new Font("Trebuchet MS", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    lErrYahoo.ForeColor = Color.White;
    lErrYahoo.Location = new Point(37, 176);
    lErrYahoo.Margin = new Padding(0);
    lErrYahoo.Name = "lErrYahoo";
    lErrYahoo.Size = new Size(70, 18);
    lErrYahoo.TabIndex = 48;
    lErrYahoo.Text = "1245";
    lErrYahoo.TextAlign = ContentAlignment.MiddleCenter;
    // fpCheckAll
    fpCheckAll.BackColor = Color.Transparent;
    fpCheckAll.Controls.Add(chkSelectAll);
    fpCheckAll.FlowDirection = FlowDirection.RightToLeft;
    fpCheckAll.Location = new Point(9, 347);
    fpCheckAll.Name = "fpCheckAll";
    fpCheckAll.Size = new Size(155, 23);
    fpCheckAll.TabIndex = 47;
    // chkSelectAll
    chkSelectAll.AutoSize = true;
    chkSelectAll.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    chkSelectAll.BackColor = Color.Transparent;
    chkSelectAll.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Image);
    chkSelectAll.ForeColor = Color.White;
    chkSelectAll.SetSideImage(null);
    chkSelectAll.SetDisabledCheckedImage(ImageResources.CheckboxCheck2Disabled());
    chkSelectAll.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2disabled());
    chkSelectAll.SetCheckedImage(ImageResources.CheckboxCheck2());
    chkSelectAll.SetUncheckedImage(ImageResources.CheckboxUncheck2());
    chkSelectAll.SetPressedImage(ImageResources.CheckboxCheck2pressed());
    chkSelectAll.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
    chkSelectAll.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
    chkSelectAll.SetCount(-1);
    chkSelectAll.Location = new Point(5, 0);
    chkSelectAll.Margin = new Padding(0);
    chkSelectAll.Name = "chkSelectAll";
    chkSelectAll.SetHighlighted(false);
    chkSelectAll.Size = new Size(150, 23);
    chkSelectAll.TabIndex = 7;
    chkSelectAll.SetOrderIndex(0);
    chkSelectAll.Text = "Select All*";
    chkSelectAll.SetTextColor(Color.White);
    chkSelectAll.AddCheckedChanged(new EventHandler(SelectAll_CheckedChanged));
    // chkTrillian
    chkTrillian.AutoSize = true;
    chkTrillian.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    chkTrillian.BackColor = Color.Transparent;
    chkTrillian.SetLabelImage(null);
    chkTrillian.SetDisabledCheckedImage(null);
    chkTrillian.SetDisabledUncheckedImage(null);
    chkTrillian.SetCheckedImage(ImageResources.CheckboxCheck2());
    chkTrillian.SetUncheckedImage(ImageResources.CheckboxUncheck2());
    chkTrillian.SetPressedImage(ImageResources.CheckboxCheck2hover());
    chkTrillian.SetCheckedHoverImage(ImageResources.CheckboxCheck2hover());
    chkTrillian.SetUncheckedHoverImage(ImageResources.CheckboxUncheck2hover());
    chkTrillian.Location = new Point(526, 135);
    chkTrillian.Name = "chkTrillian";
    chkTrillian.SetReadOnly(false);
    chkTrillian.Size = new Size(48, 38);
    chkTrillian.TabIndex = 45;
    chkTrillian.Text = "Trillian";
    chkTrillian.SetTextColor(Color.White);
    chkTrillian.AddCheckedChanged(new EventHandler(ScannerCheckBox_CheckedChanged));
    // chkYahoo
    chkYahoo.AutoSize = true;
    chkYahoo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    chkYahoo.BackColor = Color.Transparent;
    chkYahoo.SetLabelImage(null);
    chkYahoo.SetDisabledCheckedImage(null);
    chkYahoo.SetDisabledUncheckedImage(null);
    chkYahoo.SetCheckedImage(ImageResources.CheckboxCheck2());
    chkYahoo.SetUncheckedImage(ImageResources.CheckboxUncheck2());
    chkYahoo.SetPressedImage(ImageResources.CheckboxCheck2pressed());
    chkYahoo.SetCheckedHoverImage(ImageResources.CheckboxCheck2hover());
    chkYahoo.SetUncheckedHoverImage(ImageResources.CheckboxUncheck2hover());
    chkYahoo.Location = new Point(48, 135);
    chkYahoo.Name = "chkYahoo";
    chkYahoo.SetReadOnly(false);
    chkYahoo.Size = new Size(42, 38);
    chkYahoo.TabIndex = 44;
    chkYahoo.Text = "Yahoo";
    chkYahoo.SetTextColor(Color.White);
    chkYahoo.AddCheckedChanged(new EventHandler(ScannerCheckBox_CheckedChanged));
    // chkSkype
    chkSkype.AutoSize = true;
    chkSkype.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    chkSkype.BackColor = Color.Transparent;
    chkSkype.SetLabelImage(null);
    chkSkype.SetDisabledCheckedImage(null);
    chkSkype.SetDisabledUncheckedImage(null);
    chkSkype.SetCheckedImage(ImageResources.CheckboxCheck2());
    chkSkype.SetUncheckedImage(ImageResources.CheckboxUncheck2());
    chkSkype.SetPressedImage(ImageResources.CheckboxCheck2pressed());
    chkSkype.SetCheckedHoverImage(ImageResources.CheckboxCheck2hover());
    chkSkype.SetUncheckedHoverImage(ImageResources.CheckboxUncheck2hover());
    chkSkype.Location = new Point(171, 135);
    chkSkype.Name = "chkSkype";
    chkSkype.SetReadOnly(false);
    chkSkype.Size = new Size(42, 38);
    chkSkype.TabIndex = 43;
    chkSkype.Text = "Skype";
    chkSkype.SetTextColor(Color.White);
    chkSkype.AddCheckedChanged(new EventHandler(ScannerCheckBox_CheckedChanged));
    // chkOoVoo
    chkOoVoo.AutoSize = true;
    chkOoVoo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    chkOoVoo.BackColor = Color.Transparent;
    chkOoVoo.SetLabelImage(null);
    chkOoVoo.SetDisabledCheckedImage(null);
    chkOoVoo.SetDisabledUncheckedImage(null);
    chkOoVoo.SetCheckedImage(ImageResources.CheckboxCheck2());
    chkOoVoo.SetUncheckedImage(ImageResources.CheckboxUncheck2());
    chkOoVoo.SetPressedImage(ImageResources.CheckboxCheck2pressed());
    chkOoVoo.SetCheckedHoverImage(ImageResources.CheckboxCheck2hover());
    chkOoVoo.SetUncheckedHoverImage(ImageResources.CheckboxUncheck2hover());
    chkOoVoo.Location = new Point(291, 135);
    chkOoVoo.Name = "chkOoVoo";
    chkOoVoo.SetReadOnly(false);
    chkOoVoo.Size = new Size(42, 38);
    chkOoVoo.TabIndex = 42;
    chkOoVoo.Text = "ooVoo";
    chkOoVoo.SetTextColor(Color.White);
    chkOoVoo.AddCheckedChanged(new EventHandler(ScannerCheckBox_CheckedChanged));
    // chkIcq
    chkIcq.AutoSize = true;
    chkIcq.AutoSizeMode = AutoSizeMode.GrowAndShrink;
    chkIcq.BackColor = Color.Transparent;
    chkIcq.SetLabelImage(null);
    chkIcq.SetDisabledCheckedImage(null);
    chkIcq.SetDisabledUncheckedImage(null);
    chkIcq.SetCheckedImage(ImageResources.CheckboxCheck2());
    chkIcq.SetUncheckedImage(ImageResources.CheckboxUncheck2());
    chkIcq.SetPressedImage(ImageResources.CheckboxCheck2pressed());
    chkIcq.SetCheckedHoverImage(ImageResources.CheckboxCheck2hover());
    chkIcq.SetUncheckedHoverImage(ImageResources.CheckboxUncheck2hover());
    chkIcq.Location = new Point(418, 135);
    chkIcq.Name = "chkIcq";
    chkIcq.SetReadOnly(false);
    chkIcq.Size = new Size(29, 38);
    chkIcq.TabIndex = 46;
    chkIcq.Text = "ICQ";
    chkIcq.SetTextColor(Color.White);
    chkIcq.AddCheckedChanged(new EventHandler(ScannerCheckBox_CheckedChanged));
    // icYahoo
    icYahoo.SetAutoScaleMode(AutoScaleMode.Dpi);
    icYahoo.SetReadOnly(false);
    icYahoo.Image = ImageResources.ImYahoo2();
    icYahoo.SetRedCheckedImage(null);
    icYahoo.SetRedUncheckedImage(null);
    icYahoo.SetGreenCheckedImage(null);
    icYahoo.SetGreenUncheckedImage(null);
    icYahoo.SetWhiteCheckedImage(ImageResources.ImYahoo1());
    icYahoo.SetWhiteUncheckedImage(ImageResources.ImYahoo2());
    icYahoo.SetRedPressedImage(null);
    icYahoo.SetGreenPressedImage(null);
    icYahoo.SetWhitePressedImage(null);
    icYahoo.SetRedCheckedHoverImage(null);
    icYahoo.SetRedUncheckedHoverImage(null);
    icYahoo.SetGreenCheckedHoverImage(null);
    icYahoo.SetGreenUncheckedHoverImage(null);
    icYahoo.SetWhiteCheckedHoverImage(ImageResources.ImYahoo3());
    icYahoo.SetWhiteUncheckedHoverImage(ImageResources.ImYahoo3());
    icYahoo.Location = new Point(37, 73);
    icYahoo.Name = "icYahoo";
    icYahoo.SetIcon(null);
    icYahoo.SetIconOffset(0);
    icYahoo.Size = new Size(70, 40);
    icYahoo.SizeMode = PictureBoxSizeMode.StretchImage;
    icYahoo.TabIndex = 41;
    icYahoo.TabStop = false;
    icYahoo.AddClickHandler(new EventHandler(Icon_Click));
    // icSkype
    icSkype.SetAutoScaleMode(AutoScaleMode.Dpi);
    icSkype.SetReadOnly(false);
    icSkype.Image = ImageResources.ImSkype2();
    icSkype.SetRedCheckedImage(null);
    icSkype.SetRedUncheckedImage(null);
    icSkype.SetGreenCheckedImage(null);
    icSkype.SetGreenUncheckedImage(null);
    icSkype.SetWhiteCheckedImage(ImageResources.ImSkype1());
    icSkype.SetWhiteUncheckedImage(ImageResources.ImSkype2());
    icSkype.SetRedPressedImage(null);
    icSkype.SetGreenPressedImage(null);
    icSkype.SetWhitePressedImage(null);
    icSkype.SetRedCheckedHoverImage(null);
    icSkype.SetRedUncheckedHoverImage(null);
    icSkype.SetGreenCheckedHoverImage(null);
    icSkype.SetGreenUncheckedHoverImage(null);
    icSkype.SetWhiteCheckedHoverImage(ImageResources.ImSkype3());
    icSkype.SetWhiteUncheckedHoverImage(ImageResources.ImSkype3());
    icSkype.Location = new Point(157, 73);
    icSkype.Name = "icSkype";
    icSkype.SetIcon(null);
    icSkype.SetIconOffset(0);
    icSkype.Size = new Size(70, 40);
    icSkype.SizeMode = PictureBoxSizeMode.StretchImage;
    icSkype.TabIndex = 40;
    icSkype.TabStop = false;
    icSkype.AddClickHandler(new EventHandler(Icon_Click));
    // icOoVoo
    icOoVoo.SetAutoScaleMode(AutoScaleMode.Dpi);
    icOoVoo.SetReadOnly(false);
    icOoVoo.Image = ImageResources.ImOovoo2();
    icOoVoo.SetRedCheckedImage(null);
    icOoVoo.SetRedUncheckedImage(null);
    icOoVoo.SetGreenCheckedImage(null);
    icOoVoo.SetGreenUncheckedImage(null);
    icOoVoo.SetWhiteCheckedImage(ImageResources.ImOovoo1());
    icOoVoo.SetWhiteUncheckedImage(ImageResources.ImOovoo2());
    icOoVoo.SetRedPressedImage(null);
    icOoVoo.SetGreenPressedImage(null);
    icOoVoo.SetWhitePressedImage(null);
    icOoVoo.SetRedCheckedHoverImage(null);
    icOoVoo.SetRedUncheckedHoverImage(null);
    icOoVoo.SetGreenCheckedHoverImage(null);
    icOoVoo.SetGreenUncheckedHoverImage(null);
    icOoVoo.SetWhiteCheckedHoverImage(ImageResources.ImOovoo3());
    icOoVoo.SetWhiteUncheckedHoverImage(ImageResources.ImOovoo3());
    icOoVoo.Location = new Point(277, 73);
    icOoVoo.Name = "icOoVoo";
    icOoVoo.SetIcon(null);
    icOoVoo.SetIconOffset(0);
    icOoVoo.Size = new Size(70, 40);
    icOoVoo.SizeMode = PictureBoxSizeMode.StretchImage;
    icOoVoo.TabIndex = 38;
    icOoVoo.TabStop = false;
    icOoVoo.AddClickHandler(new EventHandler(Icon_Click));
    // icICQ
    icICQ.SetAutoScaleMode(AutoScaleMode.Dpi);
    icICQ.SetReadOnly(false);
    icICQ.Image = ImageResources.ImIcq2();
    icICQ.SetRedCheckedImage(null);
    icICQ.SetRedUncheckedImage(null);
    icICQ.SetGreenCheckedImage(null);
    icICQ.SetGreenUncheckedImage(null);
    icICQ.SetWhiteCheckedImage(ImageResources.ImIcq1());
    icICQ.SetWhiteUncheckedImage(ImageResources.ImIcq2());
    icICQ.SetRedPressedImage(null);
    icICQ.SetGreenPressedImage(null);
    icICQ.SetWhitePressedImage(null);
    icICQ.SetRedCheckedHoverImage(null);
    icICQ.SetRedUncheckedHoverImage(null);
    icICQ.SetGreenCheckedHoverImage(null);
    icICQ.SetGreenUncheckedHoverImage(null);
    icICQ.SetWhiteCheckedHoverImage(ImageResources.ImIcq3());
    icICQ.SetWhiteUncheckedHoverImage(ImageResources.ImIcq3());
    icICQ.Location = new Point(397, 73);
    icICQ.Name = "icICQ";
    icICQ.SetIcon(null);
    icICQ.SetIconOffset(0);
    icICQ.Size = new Size(70, 40);
    icICQ.SizeMode = PictureBoxSizeMode.StretchImage;
    icICQ.TabIndex = 37;
    icICQ.TabStop = false;
    icICQ.AddClickHandler(new EventHandler(Icon_Click));
    // icTrillian
    icTrillian.SetAutoScaleMode(AutoScaleMode.Dpi);
    icTrillian.SetReadOnly(false);
    icTrillian.Image = ImageResources.ImTrillian2();
    icTrillian.SetRedCheckedImage(null);
    icTrillian.SetRedUncheckedImage(null);
    icTrillian.SetGreenCheckedImage(null);
    icTrillian.SetGreenUncheckedImage(null);
    icTrillian.SetWhiteCheckedImage(ImageResources.ImTrillian1());
    icTrillian.SetWhiteUncheckedImage(ImageResources.ImTrillian2());
    icTrillian.SetRedPressedImage(null);
    icTrillian.SetGreenPressedImage(null);
    icTrillian.SetWhitePressedImage(null);
    icTrillian.SetRedCheckedHoverImage(null);
    icTrillian.SetRedUncheckedHoverImage(null);
    icTrillian.SetGreenCheckedHoverImage(null);
    icTrillian.SetGreenUncheckedHoverImage(null);
    icTrillian.SetWhiteCheckedHoverImage(ImageResources.ImTrillian3());
    icTrillian.SetWhiteUncheckedHoverImage(ImageResources.ImTrillian3());
    icTrillian.Location = new Point(517, 73);
    icTrillian.Name = "icTrillian";
    icTrillian.SetIcon(null);
    icTrillian.SetIconOffset(0);
    icTrillian.Size = new Size(70, 40);
    icTrillian.SizeMode = PictureBoxSizeMode.StretchImage;
    icTrillian.TabIndex = 39;
    icTrillian.TabStop = false;
    icTrillian.AddClickHandler(new EventHandler(Icon_Click));
    // lMessage
    lMessage.BackColor = Color.Transparent;
    lMessage.Font = new Font("Trebuchet MS", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
    lMessage.ForeColor = Color.White;
    lMessage.Location = new Point(12, 2);
    lMessage.Name = "lMessage";
    lMessage.Size = new Size(603, 36);
    lMessage.TabIndex = 31;
    lMessage.Text = "Lorem ipsum dolor sit amet, conscenitur adipiscing elit";
    // btnClean
    btnClean.BackColor = Color.Transparent;
    btnClean.SetHoverColorsEnabled(false);
    btnClean.Image = ImageResources.B2Normal();
    btnClean.SetDisabledImage(ImageResources.B3Disabled());
    btnClean.SetNormalImage(ImageResources.B2Normal());
    btnClean.SetCheckedImage(ImageResources.B2Pressed());
    btnClean.SetHoverImage(ImageResources.B2Hover());
    btnClean.SetChecked(false);
    btnClean.Location = new Point(260, 347);
    btnClean.Name = "btnClean";
    btnClean.Size = new Size(100, 30);
    btnClean.SizeMode = PictureBoxSizeMode.StretchImage;
    btnClean.TabIndex = 29;
    btnClean.TabStop = false;
    btnClean.Text = "Clean";
    btnClean.SetTextAlignment(ContentAlignment.MiddleCenter);
    btnClean.SetPressedTextColor(Color.White);
    btnClean.SetTextColor(Color.White);
    btnClean.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
    btnClean.SetTextFont(new Font("Trebuchet MS", 10F));
    btnClean.SetHoverTextColor(Color.White);
    btnClean.Click += new EventHandler(btnClean_Click);
    // ScreenImHist
    AutoScaleDimensions = new SizeF(96F, 96F);
    AutoScaleMode = AutoScaleMode.Dpi;
    BackColor = Color.FromArgb(64, 64, 64);
    BackgroundImageLayout = ImageLayout.Stretch;
    Controls.Add(pnlControls);
    Controls.Add(pnlDetails);
    DoubleBuffered = true;
    Name = "ScreenImHist";
    Size = new Size(900, 430);
    MouseMove += new MouseEventHandler(ScreenImHist_MouseMove);
    pnlDetails.ResumeLayout(false);
    ((ISupportInitialize)btnScan).EndInit();
    transparentTableLayoutPanel1.ResumeLayout(false);
    transparentTableLayoutPanel1.PerformLayout();
    transparentFlowPanelGlavni.ResumeLayout(false);
    transparentFlowPanelGlavni.PerformLayout();
    fpTollFree.ResumeLayout(false);
    fpTollFree.PerformLayout();
    ((ISupportInitialize)pb24h).EndInit();
    transparentFlowPanelOffer.ResumeLayout(false);
    transparentFlowPanelOffer.PerformLayout();
    pnlControls.ResumeLayout(false);
    pnlControls.PerformLayout();
    fpCheckAll.ResumeLayout(false);
    fpCheckAll.PerformLayout();
    ((ISupportInitialize)icYahoo).EndInit();
    ((ISupportInitialize)icSkype).EndInit();
    ((ISupportInitialize)icOoVoo).EndInit();
    ((ISupportInitialize)icICQ).EndInit();
    ((ISupportInitialize)icTrillian).EndInit();
    ((ISupportInitialize)btnClean).EndInit();
    ResumeLayout(false);
  }
}
