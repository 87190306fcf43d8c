/*
 * A WinForms screen that lists the privacy engine's local scanner records in a two-column list,
 * exports them to a text file and returns to the scan screen. Each time the control becomes
 * visible, LoadScreen refills the list: scanners that have run and hold results show those
 * results, and the others fall back to a fixed ViewRecords list matched by scanner identity.
 * SetMainWindow must be called before the screen is shown, or FillList leaves the list empty. Each
 * list item carries its record in Tag, which the export later reads back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Perpetuum;
using DalleTec.UI.ListView;
using Setup;
using Util;

public sealed class ScreenRecords : UserControl, IScreenHost
{
	private ToolTip toolTip;

	private IContainer components;

	private GlacialList list;

	private SaveFileDialog saveFileDialog;

	private ImageButton btnGoBack;

	private Label btnExport;

	private MainWindow mainWindow;

	public ScreenRecords()
	{
		// InitializeComponent sets XML dialog defaults first, and the text-file settings below
		// overwrite them because they run after it.
		InitializeComponent();
		btnGoBack.Text = Strings.GoBackText();
		btnExport.Text = Strings.ExportLogLabel();
		list.Columns.ColumnAt(0).Text = "Source";
		list.Columns.ColumnAt(1).Text = "Value";
		// Designer sizes are scaled by the window's DPI factor; at a factor of 1.5, the 180-pixel
		// Source column becomes 270.
		list.Columns.ColumnAt(0).Width = (int)(list.Columns.ColumnAt(0).Width * MainWindow.dpiScale);
		list.Columns.ColumnAt(1).Width = (int)(list.Columns.ColumnAt(1).Width * MainWindow.dpiScale);
		list.HeaderHeight = (int)(list.HeaderHeight * MainWindow.dpiScale);
		list.ItemHeight = (int)(list.ItemHeight * MainWindow.dpiScale);
		list.Items.Clear();
		saveFileDialog.DefaultExt = "txt";
		saveFileDialog.FileName = $"{LabelSetup.LabelNameNoSpace}_{"Records"}";
		saveFileDialog.Filter = "Text Files | *.txt";
		saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		toolTip = new ToolTip();
		ApplyTheme();
	}

	public MainWindow GetWindow()
	{
		return mainWindow;
	}

	public void SetMainWindow(MainWindow window)
	{
		mainWindow = window;
	}

	/// <summary>
	/// Replaces the designer's fixed colors with the current theme palette. The chained assignment
	/// gives both buttons the same text color.
	/// </summary>
	private void ApplyTheme()
	{
		list.ForeColor = ThemeColors.ColorPalette.color_4;
		list.BackColor = ThemeColors.ColorPalette.color_0;
		list.SuperFlatClickedColor = ThemeColors.ColorPalette.color_2;
		list.SuperFlatHeaderColor = ThemeColors.ColorPalette.color_1;
		list.GridColor = ThemeColors.ColorPalette.color_5;
		list.BorderColor = ThemeColors.ColorPalette.color_3;
		list.SelectionColor = ThemeColors.ColorPalette.color_6;
		list.SelectedTextColor = ThemeColors.ColorPalette.color_7;
		Color textColor;
		btnGoBack.SetTextColor(textColor = ThemeColors.color_0);
		btnGoBack.ForeColor = (btnExport.ForeColor = textColor);
		btnGoBack.SetPressedTextColor(ThemeColors.color_0);
		btnGoBack.SetHoverTextColor(ThemeColors.color_0);
	}

	public void LoadScreen()
	{
		base.Cursor = Cursors.WaitCursor;
		FillList(list);
		// The export link is hidden when no record was found.
		btnExport.Visible = list.Items.Count > 0;
		base.Cursor = Cursors.Default;
	}

	private void FillList(GlacialList glacialList)
	{
		if (GetWindow() == null)
		{
			return;
		}
		// Clearing first keeps items from doubling when the screen is shown again.
		// BeginUpdate/EndUpdate batch the redraws while items are added.
		glacialList.BeginUpdate();
		glacialList.Items.Clear();
		Perpetuum.Scanner[] localScanners = GetWindow().GetPrivacyEngine().LocalScanners;
		foreach (Perpetuum.Scanner scanner in localScanners)
		{
			// A scanner counts as having results only if it has scanned and its result list is not
			// null; otherwise its fallback list is used. If there is no fallback list, the scanner
			// adds nothing.
			if (scanner.Rezultati != null && scanner.Scanned)
			{
				foreach (LocalRecords item in scanner.Rezultati)
				{
					AddRecord(glacialList, item, scanner);
				}
				continue;
			}
			System.Collections.Generic.List<LocalRecords> records = GetViewRecords(scanner);
			if (records != null)
			{
				foreach (LocalRecords record in records)
				{
					AddRecord(glacialList, record, scanner);
				}
			}
		}
		glacialList.EndUpdate();
		glacialList.Invalidate();
	}

	/// <summary>
	/// Matches by reference against six specific engine scanners and returns null for any other
	/// scanner.
	/// </summary>
	private System.Collections.Generic.List<LocalRecords> GetViewRecords(Perpetuum.Scanner scanner)
	{
		if (scanner == GetWindow().GetPrivacyEngine().RecycleScanner)
		{
			return Perpetuum.ViewRecords.RecycleScannerList;
		}
		if (scanner == GetWindow().GetPrivacyEngine().WindowsMediaScanner)
		{
			return Perpetuum.ViewRecords.WindowsMediaScannerList;
		}
		if (scanner == GetWindow().GetPrivacyEngine().WindowsTempScanner)
		{
			return Perpetuum.ViewRecords.WindowsTempScannerList;
		}
		if (scanner == GetWindow().GetPrivacyEngine().WordpadRecentScanner)
		{
			return Perpetuum.ViewRecords.WordpadRecentScannerList;
		}
		if (scanner == GetWindow().GetPrivacyEngine().BrokenShortsScanner)
		{
			return Perpetuum.ViewRecords.BrokenShortsScannerList;
		}
		if (scanner == GetWindow().GetPrivacyEngine().ClipboardScanner)
		{
			return Perpetuum.ViewRecords.ClipboardScannerList;
		}
		return null;
	}

	/// <summary>
	/// Joins with a backslash only when both parts are present. For example, "C:\Temp" and "a.txt"
	/// give "C:\Temp\a.txt", one empty part yields the other part, and two empty parts yield an
	/// empty string.
	/// </summary>
	private static string CombinePath(string source, string value)
	{
		if (!string.IsNullOrEmpty(source) && !string.IsNullOrEmpty(value))
		{
			return $"{source}\\{value}";
		}
		if (!string.IsNullOrEmpty(source))
		{
			return source;
		}
		if (!string.IsNullOrEmpty(value))
		{
			return value;
		}
		return string.Empty;
	}

	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams createParams = base.CreateParams;
			// The 0x02000000 bit is WS_EX_COMPOSITED, so Windows paints this control and its
			// children together with double buffering.
			createParams.ExStyle |= 33554432;
			return createParams;
		}
	}

	private void ScreenRecords_MouseMove(object sender, MouseEventArgs e)
	{
		Util.Window.Move(GetWindow().Handle);
	}

	private void AddRecord(GlacialList glacialList, LocalRecords record, Perpetuum.Scanner scanner)
	{
		// The record is kept in Tag so btnExport_Click can read it without parsing cell text.
		GLItem item = new GLItem(glacialList)
		{
			ForeColor = ThemeColors.ColorPalette.color_4,
			Tag = record
		};
		GLSubItem titleSubItem = new GLSubItem
		{
			Text = record.Title
		};
		GLSubItem pathSubItem = new GLSubItem
		{
			Text = CombinePath(record.Source, record.Value)
		};
		// The subitem order must match the column order: the title goes under "Source" and the
		// joined path under "Value".
		item.SubItems.AddRange(new GLSubItem[2] { titleSubItem, pathSubItem });
		glacialList.Items.AddItem(item);
	}

	private int CountCheckedItems(GlacialList glacialList)
	{
		if (glacialList == null)
		{
			return 0;
		}
		if (glacialList.Items.Count == 0)
		{
			return 0;
		}
		int checkedCount = 0;
		foreach (GLItem item in glacialList.Items)
		{
			// Only the first subitem's check state is counted. A null or empty list gives 0.
			if (item.SubItems.GetSubItem(0).Checked)
			{
				checkedCount++;
			}
		}
		return checkedCount;
	}

	private void ScreenRecords_VisibleChanged(object sender, EventArgs e)
	{
		if (Visible)
		{
			LoadScreen();
		}
	}

	private void btnExport_Click(object sender, EventArgs e)
	{
		if (saveFileDialog.ShowDialog() != DialogResult.OK)
		{
			return;
		}
		// The old file is deleted first because each record below is written in append mode.
		Helper.DeleteFile(saveFileDialog.FileName);
		Helper.SavedLogsLocations(saveFileDialog.FileName);
		foreach (GLItem item in list.Items)
		{
			LocalRecords record = item.Tag as LocalRecords;
			if (record != null)
			{
				// A new append-mode writer is opened for each record. Items whose Tag is not a
				// LocalRecords are skipped.
				using (StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName, append: true))
				{
					streamWriter.WriteLine("Source: " + record.Title + " Value: " + record.Value);
				}
			}
		}
	}

	private void btnGoBack_Click(object sender, EventArgs e)
	{
		if (GetWindow() != null)
		{
			// Going back also starts a fresh local scan. Without a main window, the click does
			// nothing.
			GetWindow().NavigateTo(AppScreen.ScanClean);
			GetWindow().TriggerLocalScan();
		}
	}

	private void OnListHover(object sender, CellEventArgs e)
	{
		// An index of -1 means the pointer is not over an item.
		if (e.GetItemIndex() == -1)
		{
			return;
		}
		string cellText = list.Items.ItemAt(e.GetItemIndex()).SubItems.GetSubItem(e.GetSubItemIndex()).Text;
		if (!string.IsNullOrEmpty(cellText))
		{
			toolTip.SetToolTip(list, cellText);
		}
	}

	private void OnListMouseOverCell(object sender, CellEventArgs e)
	{
		// Replacing the ToolTip when the pointer moves to another cell keeps the previous cell's
		// text from staying visible.
		toolTip.RemoveAll();
		toolTip = new ToolTip();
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
	/// Designer layout for the list, buttons and dialog. The constructor and ApplyTheme later
	/// override its text, colors and dialog settings.
	/// </summary>
	private void InitializeComponent()
	{
		GLColumn gLColumn = new GLColumn();
		GLColumn gLColumn2 = new GLColumn();
		saveFileDialog = new System.Windows.Forms.SaveFileDialog();
		btnExport = new System.Windows.Forms.Label();
		btnGoBack = new ImageButton();
		list = new DalleTec.UI.ListView.GlacialList();
		((System.ComponentModel.ISupportInitialize)btnGoBack).BeginInit();
		SuspendLayout();
		saveFileDialog.DefaultExt = "xml";
		saveFileDialog.FileName = "errorlog";
		saveFileDialog.Filter = "XML Files (*.xml)|*.xml";
		btnExport.AutoSize = true;
		btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
		btnExport.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
		btnExport.ForeColor = System.Drawing.Color.White;
		btnExport.Location = new System.Drawing.Point(60, 386);
		btnExport.Name = "btnExport";
		btnExport.Size = new System.Drawing.Size(76, 18);
		btnExport.TabIndex = 39;
		btnExport.Text = "Export Log*";
		btnExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		btnExport.Click += new System.EventHandler(btnExport_Click);
		btnGoBack.SetHoverColorsEnabled(false);
		btnGoBack.Image = ImageResources.GoBack();
		btnGoBack.SetDisabledImage(null);
		btnGoBack.SetNormalImage(ImageResources.GoBack());
		btnGoBack.SetCheckedImage(ImageResources.GoBackPressed());
		btnGoBack.SetHoverImage(ImageResources.GoBackHover());
		btnGoBack.SetChecked(false);
		btnGoBack.Location = new System.Drawing.Point(740, 380);
		btnGoBack.Margin = new System.Windows.Forms.Padding(34, 3, 3, 3);
		btnGoBack.Name = "btnGoBack";
		btnGoBack.Size = new System.Drawing.Size(100, 30);
		btnGoBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		btnGoBack.TabIndex = 38;
		btnGoBack.TabStop = false;
		btnGoBack.Text = "Go Back*";
		btnGoBack.SetTextAlignment(System.Drawing.ContentAlignment.MiddleLeft);
		btnGoBack.SetPressedTextColor(System.Drawing.Color.White);
		btnGoBack.SetTextColor(System.Drawing.Color.White);
		btnGoBack.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		btnGoBack.SetTextAutoSize(true);
		btnGoBack.SetTextFont(new System.Drawing.Font("Trebuchet MS", 10f));
		btnGoBack.SetHoverTextColor(System.Drawing.Color.White);
		btnGoBack.Click += new System.EventHandler(btnGoBack_Click);
		list.AllowColumnResize = false;
		list.AllowMultiselect = false;
		list.AlternateBackground = System.Drawing.Color.DarkGreen;
		list.AlternatingColors = false;
		list.AutoHeight = false;
		list.BackColor = System.Drawing.Color.Transparent;
		list.BackgroundStretchToFit = true;
		list.BorderColor = System.Drawing.Color.FromArgb(120, 240, 240, 240);
		list.BorderStyle = System.Windows.Forms.FlatStyle.Flat;
		list.BorderWidth = 1;
		list.CheckBoxChecked = ImageResources.CheckboxCheck2();
		list.CheckBoxPenOffsetHorizontal = 0;
		list.CheckBoxUnchecked = ImageResources.CheckboxUncheck2();
		list.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck2Disabled();
		list.CheckBoxUncheckedPen = null;
		gLColumn.ActivatedEmbeddedType = DalleTec.UI.ListView.GLActivatedEmbeddedTypes.None;
		gLColumn.Asteriks = false;
		gLColumn.CheckBoxes = false;
		gLColumn.CheckBoxInHeader = false;
		gLColumn.Checked = false;
		gLColumn.Enabled = false;
		gLColumn.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Right;
		gLColumn.MaxColumnWidth = 0;
		gLColumn.MinimumColumnWidth = 0;
		gLColumn.Name = "Column1";
		gLColumn.NumericSort = false;
		gLColumn.Text = "Source";
		gLColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		gLColumn.Width = 180;
		gLColumn2.ActivatedEmbeddedType = DalleTec.UI.ListView.GLActivatedEmbeddedTypes.None;
		gLColumn2.Asteriks = false;
		gLColumn2.CheckBoxes = false;
		gLColumn2.CheckBoxInHeader = false;
		gLColumn2.Checked = false;
		gLColumn2.Enabled = false;
		gLColumn2.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Right;
		gLColumn2.MaxColumnWidth = 0;
		gLColumn2.MinimumColumnWidth = 0;
		gLColumn2.Name = "Column2";
		gLColumn2.NumericSort = false;
		gLColumn2.Text = "Value";
		gLColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		gLColumn2.Width = 698;
		list.Columns.AddRange(new GLColumn[2] { gLColumn, gLColumn2 });
		list.ControlStyle = DalleTec.UI.ListView.GLControlStyles.SuperFlat;
		list.Font = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		list.ForeColor = System.Drawing.Color.WhiteSmoke;
		list.FullRowSelect = true;
		list.GridColor = System.Drawing.Color.FromArgb(120, 240, 240, 240);
		list.GridColorHorizontal = System.Drawing.Color.FromArgb(120, 240, 240, 240);
		list.GridLines = DalleTec.UI.ListView.GLGridLines.gridBoth;
		list.GridLinesInHeader = true;
		list.GridLineStyle = DalleTec.UI.ListView.GLGridLineStyles.gridSolid;
		list.GridLineWidth = 1f;
		list.GridTypes = DalleTec.UI.ListView.GLGridTypes.gridOnExists;
		list.HeaderContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		list.HeaderFont = new System.Drawing.Font("Trebuchet MS", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		list.HeaderHeight = 24;
		list.HeaderVisible = true;
		list.HeaderWordWrap = false;
		list.HideHorizontalScroll = false;
		list.HotColumnTracking = false;
		list.HotItemTracking = false;
		list.HotTrackingColor = System.Drawing.Color.LightGray;
		list.HoverEvents = true;
		list.HoverTime = 1;
		list.ImageColumnAccending = null;
		list.ImageColumnDescending = null;
		list.ImageList = null;
		list.ItemHeight = 24;
		list.ItemWordWrap = false;
		list.ListStates = DalleTec.UI.ListView.ListStates.stateNone;
		list.Location = new System.Drawing.Point(10, 10);
		list.MinimalnaSirinaKolone = 0;
		list.Name = "list";
		list.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
		list.RadioButton = false;
		list.RadioChecked = null;
		list.RadioUnchecked = null;
		list.RadioUncheckedDisabled = null;
		list.Selectable = true;
		list.SelectedTextColor = System.Drawing.Color.White;
		list.SelectionColor = System.Drawing.Color.SlateGray;
		list.ShowBorder = true;
		list.ShowFocusRect = false;
		list.Size = new System.Drawing.Size(880, 350);
		list.SortType = DalleTec.UI.ListView.SortTypes.InsertionSort;
		list.SuperFlatClickedColor = System.Drawing.Color.FromArgb(80, 240, 240, 240);
		list.SuperFlatHeaderColor = System.Drawing.Color.FromArgb(40, 240, 240, 240);
		list.TabIndex = 36;
		list.HoverEvent += new DalleTec.UI.ListView.GlacialList.CellEventHandler(OnListHover);
		list.MouseOverCell += new DalleTec.UI.ListView.GlacialList.CellEventHandler(OnListMouseOverCell);
		AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		Controls.Add(btnExport);
		Controls.Add(btnGoBack);
		Controls.Add(list);
		DoubleBuffered = true;
		base.Name = "ScreenRecords";
		base.Size = new System.Drawing.Size(900, 430);
		VisibleChanged += new System.EventHandler(ScreenRecords_VisibleChanged);
		MouseMove += new System.Windows.Forms.MouseEventHandler(ScreenRecords_MouseMove);
		((System.ComponentModel.ISupportInitialize)btnGoBack).EndInit();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
