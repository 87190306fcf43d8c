/*
 * A WinForms panel that reports a local privacy scan: ten checkbox rows, one per scanner category,
 * a progress bar or animated strip, a running issue total with a gauge, and a records link. The
 * constructor builds the controls, applies theme colors, then calls ResetScanView to load
 * localized labels and uncheck every row. As each scanner reports, ShowScannerResults matches the
 * scanner's runtime type to its row, checks it, appends the count and sets the total from the
 * caller's running sum. The link hands navigation to the owning MainWindow only while its scan
 * state is neither None nor Cleaning.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


public sealed class ScanLocalPanel : UserControl, IProgressHost
{
	/// <summary>
	/// Backing value for the total; only SetIssueCount writes it, which keeps this field, the label
	/// and the gauge in step.
	/// </summary>
	private int issueCount;

	private IContainer components;

	protected PictureBox pbLine;

	/// <summary>
	/// Occupies the same spot and size as progressBar, so the show methods make one of the two
	/// visible and raise it.
	/// </summary>
	protected PictureBox progressGif;

	private ProgressIndicator progressBar;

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

	private DamageGauge leDamage;

	private Label lIssueCount;

	private Label lbViewRecords;

	/// <summary>
	/// Null until SetMainWindow runs or ShowScannerResults receives a non-null owner;
	/// lbViewRecords_Click checks for null before using it.
	/// </summary>
	private MainWindow mainWindow;

	public ScanLocalPanel()
	{
		InitializeComponent();
		base.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.UserMouse | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		// Theme colors overwrite the colors set in InitializeComponent, so these lines must run
		// after it.
		this.progressBar.SetBorderColor(ThemeColors.ProgressColors.color_0);
		this.progressBar.BackColor = ThemeColors.ProgressColors.color_1;
		this.progressBar.SetBarColor(ThemeColors.ProgressColors.color_2);
		this.chkRecycleBin.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkFileHist.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkBrokenShorts.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkWordPadRecent.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkMediaPlayerRecent.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkPaintRecent.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkDocsHist.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkClipboard.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkStartRunHist.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkWindowsTmpFiles.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.lIssueCount.ForeColor = ThemeColors.color_0;
		// The designer starts every row checked with English placeholder text; this reset unchecks
		// them and loads the localized labels.
		this.ResetScanView();
	}

	public MainWindow GetMainWindow()
	{
		return this.mainWindow;
	}

	public void SetMainWindow(MainWindow mainWindow)
	{
		this.mainWindow = mainWindow;
	}

	public int GetIssueCount()
	{
		return this.issueCount;
	}

	/// <summary>
	/// No range check: the value goes straight to the gauge and the label.
	/// </summary>
	public void SetIssueCount(int count)
	{
		this.issueCount = count;
		this.leDamage.SetValue(count);
		this.lIssueCount.Text = this.issueCount.ToString();
	}

	/// <summary>
	/// True shows the animated strip, false the determinate bar; BringToFront is needed because the
	/// two overlap.
	/// </summary>
	public void ShowProgress(bool showGif)
	{
		this.progressGif.Visible = showGif;
		this.progressBar.Visible = !showGif;
		if (showGif)
		{
			this.progressGif.BringToFront();
		}
		else
		{
			this.progressBar.BringToFront();
		}
	}

	public ProgressIndicator GetProgressIndicator()
	{
		return this.progressBar;
	}

	/// <summary>
	/// The reverse of ShowProgress: active shows the bar, whose maximum is 1000. The value is
	/// zeroed before the bar appears, so a leftover value from an earlier scan is not shown.
	/// </summary>
	public void SetProgressActive(bool active)
	{
		this.progressGif.Visible = !active;
		if (active)
		{
			this.progressBar.SetValue(0);
		}
		this.progressBar.Visible = active;
	}

	/// <summary>
	/// The type checks are independent ifs, so a scanner matching none of the ten rows still
	/// updates the owner, link and total. The panel adds nothing itself: with previousTotal 12 and
	/// count 5 the total becomes 17, so callers must pass the running sum.
	/// </summary>
	public void ShowScannerResults(Perpetuum.Scanner scanner, int count, int previousTotal, MainWindow owner)
	{
		string culture = Setup.Helper.MyCultureInfo();
		if (scanner is Perpetuum.WindowsTempScanner)
		{
			this.chkWindowsTmpFiles.SetChecked(true);
			this.chkWindowsTmpFiles.Text = string.Format("{0} ({1})", Strings.WindowsTempFilesItem(), count);
		}
		if (scanner is Perpetuum.RunHistScanner)
		{
			this.chkStartRunHist.SetChecked(true);
			this.chkStartRunHist.Text = string.Format("{0} ({1})", Strings.StartRunHistoryItem(), count);
		}
		if (scanner is Perpetuum.ClipboardScanner)
		{
			this.chkClipboard.SetChecked(true);
			this.chkClipboard.Text = string.Format("{0} ({1})", Strings.ClipboardItem(), count);
		}
		if (scanner is Perpetuum.RecentDocsScanner)
		{
			this.chkDocsHist.SetChecked(true);
			this.chkDocsHist.Text = string.Format("{0} ({1})", Strings.DocumentHistoryItem(), count);
		}
		if (scanner is Perpetuum.PaintRecentScanner)
		{
			this.chkPaintRecent.SetChecked(true);
			this.chkPaintRecent.Text = string.Format("{0} ({1})", Strings.PaintRecentItem(), count);
		}
		if (scanner is Perpetuum.WindowsMediaScanner)
		{
			this.chkMediaPlayerRecent.SetChecked(true);
			this.chkMediaPlayerRecent.Text = string.Format("{0} ({1})", Strings.MediaPlayerRecentItem(), count);
		}
		if (scanner is Perpetuum.WordpadRecentScanner)
		{
			this.chkWordPadRecent.SetChecked(true);
			this.chkWordPadRecent.Text = string.Format("{0} ({1})", Strings.WordPadRecentItem(), count);
		}
		if (scanner is Perpetuum.BrokenShortsScanner)
		{
			this.chkBrokenShorts.SetChecked(true);
			string label = string.Format("{0} ({1})", Strings.BrokenShortcutsCleanerItem(), count);
			// Only these culture codes get the two-line label for this row.
			if (culture == "de" || culture == "nl" || culture == "ru")
			{
				// Breaks the label at the first space at or after its midpoint; for a 30-character
				// label the search starts at index 15. The label needs such a space, since IndexOf
				// returns -1 otherwise and Insert rejects that index.
				this.chkBrokenShorts.Text = label.Insert(label.IndexOf(' ', label.Length / 2), Environment.NewLine);
			}
			else
			{
				this.chkBrokenShorts.Text = string.Format("{0} ({1})", Strings.BrokenShortcutsCleanerItem(), count);
			}
		}
		if (scanner is Perpetuum.FileHistoryScanner)
		{
			this.chkFileHist.SetChecked(true);
			this.chkFileHist.Text = string.Format("{0} ({1})", Strings.FileHistoryItem(), count);
		}
		if (scanner is Perpetuum.RecycleScanner)
		{
			this.chkRecycleBin.SetChecked(true);
			this.chkRecycleBin.Text = string.Format("{0} ({1})", Strings.RecycleBinItem(), count);
		}
		if (owner != null)
		{
			this.SetMainWindow(owner);
		}
		// Once shown, the link stays visible; ResetScanView changes its text and color but not its
		// visibility.
		this.ShowViewRecordsLink();
		this.SetIssueCount(previousTotal + count);
	}

	/// <summary>
	/// Updates only the recycle row. The total, owner and link stay as they are, unlike in
	/// ShowScannerResults.
	/// </summary>
	public void ShowRecycleBinResult(Perpetuum.RecycleScanner recycleScanner, int count, int previousTotal)
	{
		this.chkRecycleBin.SetChecked(true);
		this.chkRecycleBin.Text = string.Format("{0} ({1})", Strings.RecycleBinItem(), count);
	}

	public void ResetScanView()
	{
		string culture = Setup.Helper.MyCultureInfo();
		// Going through SetIssueCount also resets the gauge and the label to 0.
		this.SetIssueCount(0);
		this.lbViewRecords.Text = Strings.ViewRecordsLink();
		this.chkRecycleBin.Text = Strings.RecycleBinItem();
		this.chkFileHist.Text = Strings.FileHistoryItem();
		string label = Strings.BrokenShortcutsCleanerItem();
		if (culture == "de" || culture == "nl" || culture == "ru")
		{
			this.chkBrokenShorts.Text = label.Insert(label.IndexOf(' ', label.Length / 2), Environment.NewLine);
		}
		else
		{
			this.chkBrokenShorts.Text = Strings.BrokenShortcutsCleanerItem();
		}
		this.chkWordPadRecent.Text = Strings.WordPadRecentItem();
		this.chkMediaPlayerRecent.Text = Strings.MediaPlayerRecentItem();
		this.chkPaintRecent.Text = Strings.PaintRecentItem();
		this.chkDocsHist.Text = Strings.DocumentHistoryItem();
		this.chkClipboard.Text = Strings.ClipboardItem();
		this.chkStartRunHist.Text = Strings.StartRunHistoryItem();
		this.chkWindowsTmpFiles.Text = Strings.WindowsTempFilesItem();
		this.chkRecycleBin.SetChecked(false);
		this.chkFileHist.SetChecked(false);
		this.chkBrokenShorts.SetChecked(false);
		this.chkWordPadRecent.SetChecked(false);
		this.chkMediaPlayerRecent.SetChecked(false);
		this.chkPaintRecent.SetChecked(false);
		this.chkDocsHist.SetChecked(false);
		this.chkClipboard.SetChecked(false);
		this.chkStartRunHist.SetChecked(false);
		this.chkWindowsTmpFiles.SetChecked(false);
		this.lbViewRecords.ForeColor = ThemeColors.color_0;
	}

	private void ShowViewRecordsLink()
	{
		this.lbViewRecords.Visible = true;
	}

	private void lbViewRecords_Click(object sender, EventArgs e)
	{
		// Navigation is ignored before any scan and during cleaning.
		if (this.GetMainWindow() != null && this.GetMainWindow().GetScanState() != ScanState.None && this.GetMainWindow().GetScanState() != ScanState.Cleaning)
		{
			this.GetMainWindow().NavigateToMessage();
		}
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
	/// Lays the rows out in two columns at x 22 and x 295, 36 pixels apart from y 34. The gauge
	/// starts hidden, and nothing in this class makes it visible.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ScanLocalPanel));
		this.pbLine = new PictureBox();
		this.progressGif = new PictureBox();
		this.lIssueCount = new Label();
		this.lbViewRecords = new Label();
		this.leDamage = new DamageGauge();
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
		this.progressBar = new ProgressIndicator();
		((ISupportInitialize)this.pbLine).BeginInit();
		((ISupportInitialize)this.progressGif).BeginInit();
		((ISupportInitialize)this.leDamage).BeginInit();
		this.SuspendLayout();
		this.pbLine.Image = ImageResources.Line();
		this.pbLine.Location = new Point(3, 270);
		this.pbLine.Name = "pbLine";
		this.pbLine.Size = new Size(591, 2);
		this.pbLine.SizeMode = PictureBoxSizeMode.StretchImage;
		this.pbLine.TabIndex = 1;
		this.pbLine.TabStop = false;
		this.progressGif.Image = ImageResources.ProgressGif();
		this.progressGif.Location = new Point(22, 16);
		this.progressGif.Name = "progressGif";
		this.progressGif.Size = new Size(556, 3);
		this.progressGif.SizeMode = PictureBoxSizeMode.StretchImage;
		this.progressGif.TabIndex = 2;
		this.progressGif.TabStop = false;
		this.lIssueCount.Font = new Font("Trebuchet MS", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.lIssueCount.ForeColor = Color.Transparent;
		this.lIssueCount.Location = new Point(427, 239);
		this.lIssueCount.Name = "lIssueCount";
		this.lIssueCount.Size = new Size(80, 20);
		this.lIssueCount.TabIndex = 50;
		this.lIssueCount.Text = "0";
		this.lIssueCount.TextAlign = ContentAlignment.MiddleCenter;
		this.lbViewRecords.AutoSize = true;
		this.lbViewRecords.BackColor = Color.Transparent;
		this.lbViewRecords.Cursor = Cursors.Hand;
		this.lbViewRecords.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Underline);
		this.lbViewRecords.ForeColor = Color.White;
		this.lbViewRecords.Location = new Point(259, 240);
		this.lbViewRecords.Name = "lbViewRecords";
		this.lbViewRecords.Size = new Size(82, 18);
		this.lbViewRecords.TabIndex = 57;
		this.lbViewRecords.Text = "View records";
		this.lbViewRecords.Visible = false;
		this.lbViewRecords.Click += this.lbViewRecords_Click;
		this.leDamage.SetImages((List<Image>)componentResourceManager.GetObject("leDamage.Images"));
		this.leDamage.SetValue(0);
		this.leDamage.Location = new Point(519, 226);
		this.leDamage.Name = "leDamage";
		this.leDamage.Size = new Size(70, 38);
		this.leDamage.SizeMode = PictureBoxSizeMode.StretchImage;
		this.leDamage.TabIndex = 51;
		this.leDamage.TabStop = false;
		this.leDamage.SetHoverEnabled(false);
		this.leDamage.Visible = false;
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
		this.chkRecycleBin.Location = new Point(295, 178);
		this.chkRecycleBin.Margin = new Padding(0);
		this.chkRecycleBin.Name = "chkRecycleBin";
		this.chkRecycleBin.SetHighlighted(false);
		this.chkRecycleBin.Size = new Size(150, 23);
		this.chkRecycleBin.TabIndex = 24;
		this.chkRecycleBin.SetOrderIndex(0);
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
		this.chkFileHist.Location = new Point(295, 142);
		this.chkFileHist.Margin = new Padding(0);
		this.chkFileHist.Name = "chkFileHist";
		this.chkFileHist.SetHighlighted(false);
		this.chkFileHist.Size = new Size(150, 23);
		this.chkFileHist.TabIndex = 25;
		this.chkFileHist.SetOrderIndex(0);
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
		this.chkPaintRecent.Location = new Point(22, 178);
		this.chkPaintRecent.Margin = new Padding(0);
		this.chkPaintRecent.Name = "chkPaintRecent";
		this.chkPaintRecent.SetHighlighted(false);
		this.chkPaintRecent.Size = new Size(150, 23);
		this.chkPaintRecent.TabIndex = 26;
		this.chkPaintRecent.SetOrderIndex(0);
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
		this.chkBrokenShorts.Location = new Point(295, 106);
		this.chkBrokenShorts.Margin = new Padding(0);
		this.chkBrokenShorts.Name = "chkBrokenShorts";
		this.chkBrokenShorts.SetHighlighted(false);
		this.chkBrokenShorts.Size = new Size(178, 23);
		this.chkBrokenShorts.TabIndex = 27;
		this.chkBrokenShorts.SetOrderIndex(0);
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
		this.chkDocsHist.Location = new Point(22, 142);
		this.chkDocsHist.Margin = new Padding(0);
		this.chkDocsHist.Name = "chkDocsHist";
		this.chkDocsHist.SetHighlighted(false);
		this.chkDocsHist.Size = new Size(150, 23);
		this.chkDocsHist.TabIndex = 28;
		this.chkDocsHist.SetOrderIndex(0);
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
		this.chkWordPadRecent.Location = new Point(295, 70);
		this.chkWordPadRecent.Margin = new Padding(0);
		this.chkWordPadRecent.Name = "chkWordPadRecent";
		this.chkWordPadRecent.SetHighlighted(false);
		this.chkWordPadRecent.Size = new Size(166, 23);
		this.chkWordPadRecent.TabIndex = 29;
		this.chkWordPadRecent.SetOrderIndex(0);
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
		this.chkClipboard.Location = new Point(22, 106);
		this.chkClipboard.Margin = new Padding(0);
		this.chkClipboard.Name = "chkClipboard";
		this.chkClipboard.SetHighlighted(false);
		this.chkClipboard.Size = new Size(150, 23);
		this.chkClipboard.TabIndex = 30;
		this.chkClipboard.SetOrderIndex(0);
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
		this.chkMediaPlayerRecent.Location = new Point(295, 34);
		this.chkMediaPlayerRecent.Margin = new Padding(0);
		this.chkMediaPlayerRecent.Name = "chkMediaPlayerRecent";
		this.chkMediaPlayerRecent.SetHighlighted(false);
		this.chkMediaPlayerRecent.Size = new Size(193, 23);
		this.chkMediaPlayerRecent.TabIndex = 31;
		this.chkMediaPlayerRecent.SetOrderIndex(0);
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
		this.chkStartRunHist.Location = new Point(22, 70);
		this.chkStartRunHist.Margin = new Padding(0);
		this.chkStartRunHist.Name = "chkStartRunHist";
		this.chkStartRunHist.SetHighlighted(false);
		this.chkStartRunHist.Size = new Size(150, 23);
		this.chkStartRunHist.TabIndex = 32;
		this.chkStartRunHist.SetOrderIndex(0);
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
		this.chkWindowsTmpFiles.Location = new Point(22, 34);
		this.chkWindowsTmpFiles.Margin = new Padding(0);
		this.chkWindowsTmpFiles.Name = "chkWindowsTmpFiles";
		this.chkWindowsTmpFiles.SetHighlighted(false);
		this.chkWindowsTmpFiles.Size = new Size(183, 23);
		this.chkWindowsTmpFiles.TabIndex = 33;
		this.chkWindowsTmpFiles.SetOrderIndex(0);
		this.chkWindowsTmpFiles.Text = "Windows Temporary Files*";
		this.chkWindowsTmpFiles.SetTextColor(Color.White);
		this.progressBar.BackColor = Color.FromArgb(0, 25, 65);
		this.progressBar.SetBorderColor(Color.FromArgb(0, 25, 65));
		this.progressBar.SetBarStyle(ProgressIndicator.ProgressBarStyle.Solid);
		this.progressBar.SetImage(null);
		this.progressBar.SetAlignment(ProgressIndicator.ProgressAlignment.Right);
		this.progressBar.Location = new Point(22, 16);
		this.progressBar.SetMaximum(1000);
		this.progressBar.Name = "progressBar";
		this.progressBar.SetBarColor(Color.White);
		this.progressBar.Size = new Size(556, 3);
		this.progressBar.SetStep(0);
		base.AutoScaleDimensions = new SizeF(96f, 96f);
		base.AutoScaleMode = AutoScaleMode.Dpi;
		this.BackColor = Color.FromArgb(64, 64, 64);
		base.Controls.Add(this.lbViewRecords);
		base.Controls.Add(this.progressGif);
		base.Controls.Add(this.leDamage);
		base.Controls.Add(this.lIssueCount);
		base.Controls.Add(this.chkRecycleBin);
		base.Controls.Add(this.chkFileHist);
		base.Controls.Add(this.chkPaintRecent);
		base.Controls.Add(this.chkBrokenShorts);
		base.Controls.Add(this.chkDocsHist);
		base.Controls.Add(this.chkWordPadRecent);
		base.Controls.Add(this.chkClipboard);
		base.Controls.Add(this.chkMediaPlayerRecent);
		base.Controls.Add(this.chkStartRunHist);
		base.Controls.Add(this.chkWindowsTmpFiles);
		base.Controls.Add(this.progressBar);
		base.Controls.Add(this.pbLine);
		base.Margin = new Padding(0);
		base.Name = "ScanLocalPanel";
		base.Size = new Size(600, 275);
		((ISupportInitialize)this.pbLine).EndInit();
		((ISupportInitialize)this.progressGif).EndInit();
		((ISupportInitialize)this.leDamage).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
