/*
 * Shows a borderless, topmost pop-up that lists recently added browser cookies (host, name, value,
 * browser icon) and lets the user remove them through the main window. A caller fills it with
 * LoadCookies and then calls ShowPopup. ShowPopup places the form at the bottom of the working
 * area and slides it up by having a background worker post small vertical moves back to the UI
 * thread. The popupState field links the two views: the NewCheck states show the list and a remove
 * button, and after a click the form switches to LateCheck, which swaps the list for a result
 * message and turns the button into a close action. Both checkboxes write into LocalSettings and
 * ask the main window's settings screen to reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SecretumDominum;
using DalleTec.UI.ListView;
using System.Drawing;
using System.Security.Principal;
using Util;
using Util.Browser;
using System.Threading;
using Setup;

public sealed partial class CookiePopup : Form
{
	#region Undefined by Initializer
	/// <summary>
	/// Set by SetState and read by btnDeleteEntry_Click to decide whether the button removes
	/// cookies or only hides the form.
	/// </summary>
	private PopupState      popupState;
	private MainWindow      mainWindow;
	/// <summary>
	/// Extra horizontal gap for a taskbar docked on the right; stays 0 for any other position or
	/// when the taskbar query throws.
	/// </summary>
	private int				taskbarOffset;
	#endregion

	#region Calculated, NOT defined by initializer(CTOR)
	private ToolTip toolTip;
	#endregion

	#region Controls
	private IContainer components;
	private BackgroundWorker backgroundWorker;
	private Label lAddedCookies;
	private Button btnClose;
	private Label lTitle;
	private Label lAttention;
	private ImageButton btnDeleteEntry;
	private CustomCheckBox chkCleanAllNewCookies;
	private GlacialList listCookieData;
	private Label lMessage;
	private ImageList imageList;
	private CustomCheckBox chkDoNotShowAgain;
	#endregion

	#region Properties

	private MainWindow GetMainWindow()
	{
		return this.mainWindow;
	}

	private void SetMainWindow(MainWindow mainWindow_1)
	{
		this.mainWindow = mainWindow_1;
	}

	#endregion

	/// <summary>
	/// GetCookieRecords hands out this same list instance, and it is cleared only after a
	/// successful removal.
	/// </summary>
	private List<CookieInfo> _cookieInfoList = new List<CookieInfo>();

	public CookiePopup(MainWindow mainWindow_1)
	{
		InitializeComponent();
		SetMainWindow(mainWindow_1);


		// The order matters: AddCookieItem uses the integer value of CookieInfo.Browser as an
		// index into this list, so these images sit at indexes 0, 1 and 2.
		imageList.Images.Add(ImageResources.ScanChrome());
		imageList.Images.Add(ImageResources.ScanFirefox());
		imageList.Images.Add(ImageResources.ScanIe());
		
		// set the icon
		this.Icon = ImageResources.AppIcon();

		// A failure here is only logged; the popup still works, just without the right-taskbar
		// offset.
		try
		{
			Util.Taskbar taskbar = new Util.Taskbar();	    
			 #region Taskbar position

			if (taskbar.Position == TaskbarPosition.Right)
			{
				this.taskbarOffset = taskbar.Size.Width; 
			}

			#endregion
		}
		catch (Exception exception_)
		{
			Logger.Write("CookiePopup(): Failed to create taskbar", exception_.Message);	
		}

		this.lTitle.Text = Strings.PrivacyRisksTitle();
		this.lAddedCookies.Text = Strings.CookiesAddedText();
		this.lAttention.Text = Strings.SplashAttentionText();
		this.lMessage.Text   = Strings.CookiesWillBeRemovedText();
		this.chkDoNotShowAgain.Text = Strings.DoNotShowAgainText();
		this.chkCleanAllNewCookies.Text = Strings.CleanAllNewCookiesText();
		this.listCookieData.Columns.ColumnAt(0).Text = Strings.HostText();
		this.listCookieData.Columns.ColumnAt(1).Text = Strings.NameText();
		this.listCookieData.Columns.ColumnAt(2).Text = Strings.ValueText();

		// The designer widths assume 96 DPI; for example, a dpiScale of 1.5 turns the 130-pixel
		// host column into 195.
		this.listCookieData.Columns.ColumnAt(0).Width = (int)(this.listCookieData.Columns.ColumnAt(0).Width * MainWindow.dpiScale);
		this.listCookieData.Columns.ColumnAt(1).Width = (int)(this.listCookieData.Columns.ColumnAt(1).Width * MainWindow.dpiScale);
		this.listCookieData.Columns.ColumnAt(2).Width = (int)(this.listCookieData.Columns.ColumnAt(2).Width * MainWindow.dpiScale);
		this.listCookieData.Columns.ColumnAt(3).Width = (int)(this.listCookieData.Columns.ColumnAt(3).Width * MainWindow.dpiScale);
		this.listCookieData.HeaderHeight = (int)(this.listCookieData.HeaderHeight * MainWindow.dpiScale);
		this.listCookieData.ItemHeight = (int)(this.listCookieData.ItemHeight * MainWindow.dpiScale);


		string language = Helper.MyCultureInfo();
		
		// French gets 7.25 points and Spanish, Portuguese and Japanese get 8.25 for the clean-all
		// checkbox; any other language keeps the designer font.
		switch (language)
		{
			case "es":
				chkCleanAllNewCookies.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				break;
			case "fr":
				chkCleanAllNewCookies.Font = new System.Drawing.Font("Trebuchet MS", 7.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				break;
			case "pt":
				chkCleanAllNewCookies.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				break;
			case "ja":
				chkCleanAllNewCookies.Font = new System.Drawing.Font("Trebuchet MS", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				break;
			default:
				break;
		}

		this.Text = Setup.LabelSetup.LabelName;
		this.toolTip = new ToolTip();
		this.ApplyTheme();

	}

	private void ApplyTheme()
	{
		this.lAttention.ForeColor    = ThemeColors.AttentionColor;
		this.lTitle.ForeColor        = ThemeColors.TextColor;
		this.lMessage.ForeColor      = ThemeColors.TextColor;
		this.lAddedCookies.ForeColor = ThemeColors.TextColor;

		this.listCookieData.ForeColor             = ThemeColors.ColorPalette.ForeColor;
		this.listCookieData.BackColor             = ThemeColors.ColorPalette.BackColor;
		this.listCookieData.SuperFlatClickedColor = ThemeColors.ColorPalette.ClickedColor;
		this.listCookieData.SuperFlatHeaderColor  = ThemeColors.ColorPalette.HeaderColor;
		this.listCookieData.GridColor             = ThemeColors.ColorPalette.GridColor;
		this.listCookieData.BorderColor           = ThemeColors.ColorPalette.BorderColor;
		this.listCookieData.SelectionColor        = ThemeColors.ColorPalette.SelectionColor;
		this.listCookieData.SelectedTextColor     = ThemeColors.ColorPalette.SelectedTextColor;

		this.chkCleanAllNewCookies.SetTextColor(ThemeColors.TextColor);
		this.chkDoNotShowAgain.SetTextColor(ThemeColors.TextColor);

		this.btnClose.BackColor                  = ThemeColors.CloseButtonColor;
		this.btnClose.FlatAppearance.MouseOverBackColor = ThemeColors.CloseButtonHoverColor;

	}

	public List<CookieInfo> GetCookieRecords()
	{
		return this._cookieInfoList;
	}

	/// <summary>
	/// Appends rather than replaces, so records kept after a failed removal stay listed; every row
	/// is then rebuilt from the whole list.
	/// </summary>
	public void LoadCookies(List<CookieInfo> cookies)
	{
		this._cookieInfoList.AddRange(cookies);
		this.listCookieData.Items.Clear();
		foreach (var current in this._cookieInfoList)
		{
			this.AddCookieItem(current);
		}
	}

	/// <summary>
	/// The fourth sub-item carries no text, only an image index into imageList.
	/// </summary>
	private void AddCookieItem(CookieInfo cookieInfo)
	{
		GLItem gLItem = new GLItem();
		gLItem.ForeColor = ThemeColors.ColorPalette.ForeColor;
		gLItem.SubItems.AddRange(new[]
		{
			new GLSubItem
			{
				Text = cookieInfo.Host
			},
			new GLSubItem
			{
				Text = cookieInfo.Name
			},
			new GLSubItem
			{
				Text = cookieInfo.Value
			},
			new GLSubItem
			{
				ImageIndex = (int)cookieInfo.Browser
			}
		});
		this.listCookieData.Items.AddItem(gLItem);
	}

	#region Methods

	/// <summary>
	/// With showMessage true only lMessage is visible, otherwise the headings, checkboxes and list
	/// are; both checkboxes are re-enabled either way.
	/// </summary>
	private void ShowMessagePanel (bool showMessage, bool cookiesRemoved)
	{
		#region Just Closing Panel

		this.lAddedCookies.Visible     = !showMessage;
		this.lAttention.Visible        = !showMessage;
		this.lTitle.Visible            = !showMessage;
		this.chkCleanAllNewCookies.Visible = !showMessage;
		this.chkDoNotShowAgain.Visible = !showMessage;
		this.chkDoNotShowAgain.SetEnabledState(true);
		this.chkCleanAllNewCookies.SetEnabledState(true);
		this.listCookieData.Visible    = !showMessage; 

		if (showMessage)
		{
			lMessage.Text = (cookiesRemoved) ? Strings.CookiesRemovedText() : Strings.CookiesWillBeRemovedText();
		}
		
		this.lMessage.Visible			= showMessage;            

		#endregion
	}

	/// <summary>
	/// Checkbox states are reloaded from LocalSettings on every state change; "do not show again"
	/// is the inverse of ShowCookiePopup.
	/// </summary>
	private void SetState (PopupState state, bool cookiesRemoved)
	{
		this.chkDoNotShowAgain.SetChecked(!LocalSettings.ShowCookiePopup);
		this.chkCleanAllNewCookies.SetChecked(LocalSettings.CleanAllNewCookies);

		this.popupState                = state;

		switch (state)
		{
			// Result view: cookiesRemoved picks between the removed and the will-be-removed text,
			// and the button turns into a close button.
			case PopupState.LateCheck:
				ShowMessagePanel(true, cookiesRemoved);
		
				this.btnDeleteEntry.Text = Strings.CrashReporterClose(); 

				break;

			case PopupState.NewCheck:
				this.btnDeleteEntry.Text = Strings.RemoveButton();
				ShowMessagePanel(false, false);
				break;

			case PopupState.NewCheck_Reg:
				this.btnDeleteEntry.Text = Strings.RemoveButton();
				ShowMessagePanel(false, false);				
				break;
		}
	}

	/// <summary>
	/// Full screen height minus working-area height, e.g. 1080 − 1040 = 40; a taskbar on a side
	/// leaves both heights equal and gives 0.
	/// </summary>
	public static int GetTaskbarHeight()
	{
		Rectangle rectangle = Screen.PrimaryScreen.Bounds;
		return rectangle.Height - Screen.PrimaryScreen.WorkingArea.Height;
	}

	#endregion

	#region Control Events

	/// <summary>
	/// Unregistered users with an expired trial are sent to the register screen instead of removing
	/// anything.
	/// </summary>
	private void btnDeleteEntry_Click (object sender, System.EventArgs e)
	{
		if (!LocalSettings.Regged && GetMainWindow().IsTrialExpired())
		{
			this.Close();
			GetMainWindow().SetWindowVisibility(false, true);
			GetMainWindow().NavigateTo(AppScreen.Register);

			Util.Window.BringToFront(GetMainWindow());
		}
		else
		{
			switch (popupState)
			{
				case PopupState.LateCheck:
					 SetPopupVisible(false);
					break;

				case PopupState.NewCheck:
				case PopupState.NewCheck_Reg:

					// On failure the records are kept, and the popup still moves to LateCheck, now
					// showing the will-be-removed message.
					bool removed = GetMainWindow().RemoveCookiesSafely(GetCookieRecords());
					if (removed)
					{
						this._cookieInfoList.Clear();
					}

					this.SetState(PopupState.LateCheck, removed);

					break;
			}
		}

	}


	#region Frame events

	/// <summary>
	/// Showing the form resets it to NewCheck; the do-not-show checkbox is made visible in both
	/// cases because the LateCheck view hides it.
	/// </summary>
	private void SetPopupVisible(bool visible)
	{
		this.Visible = visible;
		if (visible)
		{
			this.SetState(PopupState.NewCheck, false);
		}
		this.chkDoNotShowAgain.Visible = true;
	}

	#endregion

	#endregion


	#region Methods

	public void ShowPopup ()
	{
		// RunWorkerAsync throws while the worker is still running, so a call during a slide is
		// ignored.
		if (backgroundWorker.IsBusy) return;

		Point point;
		// The start position is the right edge minus 10 pixels and any right-taskbar offset, with
		// the top edge at the bottom of the working area.
		point = new Point(Screen.PrimaryScreen.Bounds.Width - this.Width - 10 - taskbarOffset, Screen.PrimaryScreen.Bounds.Height - GetTaskbarHeight());
		this.DesktopLocation = point;

		this.SetState(LocalSettings.Regged ? PopupState.NewCheck_Reg : PopupState.NewCheck, false);
		this.Visible = true;

		SlideIn();
	}

	/// <summary>
	/// The worker uses only the Y of this target; the X set in ShowPopup is kept. The call blocks
	/// until the slide ends and pumps messages with DoEvents, so the moves posted by the worker can
	/// run meanwhile.
	/// </summary>
	private void SlideIn ()
	{
		Point point;
		point = new Point(Screen.PrimaryScreen.Bounds.Width - this.Width - 10, Screen.PrimaryScreen.Bounds.Height - GetTaskbarHeight() - this.Height - 10);

		this.backgroundWorker.RunWorkerAsync(point);
		while(backgroundWorker.IsBusy)
		{
			Application.DoEvents();
			Thread.Sleep(30);
		}
	}

	#endregion

	#region BackgroundWorker

	private delegate void PositionHandler(int y);

	private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
	{
		Point point;
		point			 = (Point) e.Argument;
		// Worked example: with a 1080-pixel screen, a 40-pixel taskbar and a 340-pixel form, s
		// starts at 1040 and the target Y is 690. The moves go 1030, 1020 … 690, 680, which is 36
		// steps about 40 ms apart, ending one step past the target.
		int  s 			= Screen.PrimaryScreen.Bounds.Height - GetTaskbarHeight();
		
		do
		{
			s -= 10;
			PositionHandler method = new PositionHandler (this.SetVerticalPosition);
			object[] args = {s};
			// The worker thread does not move the form itself; each new Y is posted to the UI
			// thread with BeginInvoke.
			this.BeginInvoke(method, args);

			Thread.Sleep(40);
			
		} while((s) >= (point.Y));
	}

	private void SetVerticalPosition(int y)
	{		
		this.DesktopLocation = new Point(this.DesktopLocation.X, y);
	}
	#endregion

	#region Events

	private void chkCleanAllNewCookies_CheckedChanged(object sender, System.EventArgs e)
	{
		// For unregistered users a change to this checkbox is not saved.
		if (!LocalSettings.Regged)
		{
			return;
		}

		LocalSettings.CleanAllNewCookies = this.chkCleanAllNewCookies.GetChecked();
		GetMainWindow().scrSettings.LoadGeneralSettings();
	}

	private void CookiePopup_MouseMove (object sender, MouseEventArgs e)
	{
		Util.Window.Move(this.Handle, e.X, e.Y);
	}

	private void chkDoNotShowAgain_CheckedChanged(object sender, System.EventArgs e)
	{
		LocalSettings.ShowCookiePopup = !this.chkDoNotShowAgain.GetChecked();
		this.GetMainWindow().scrSettings.LoadGeneralSettings();
	}


	/// <summary>
	/// Re-applies the checkbox's current checked state and forces a repaint.
	/// </summary>
	private void RefreshCleanAllCheckBox(object sender, System.EventArgs e)
	{
	
		this.chkCleanAllNewCookies.SetChecked(this.chkCleanAllNewCookies.GetChecked());
		this.chkCleanAllNewCookies.Refresh();
	}
	#endregion

	#region Closing event

	private  void btnClose_Click(object sender, System.EventArgs e)
	{
		SetPopupVisible(false);
	}

	#endregion

	#region On Hover list

	/// <summary>
	/// An index of -1 means the pointer is not over an item; otherwise the full text of the hovered
	/// cell becomes the tooltip, unless the cell is empty.
	/// </summary>
	private void listCookieData_HoverEvent(object sender, CellEventArgs e)
	{
		if (e.GetItemIndex() == -1)
		{
			return;
		}
		string toolTipText = this.listCookieData.Items.ItemAt(e.GetItemIndex()).SubItems.GetSubItem(e.GetSubItemIndex()).Text;
		if (string.IsNullOrEmpty(toolTipText))
		{
			return;
		}
		this.toolTip.SetToolTip(this.listCookieData, toolTipText);
	}

	/// <summary>
	/// Drops the previous tooltip and starts a new ToolTip, so the old cell's text is gone before
	/// the next hover event sets one.
	/// </summary>
	private void listCookieData_MouseOverCell(object sender, CellEventArgs e)
	{
		this.toolTip.RemoveAll();
		this.toolTip = new ToolTip();
	}

	#endregion

	#region Designer

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out a 500×340 client area. imageList is created with components, so Dispose releases
	/// it. The list's fourth column, 24 pixels wide, holds the browser icon.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		GLColumn column1 = new GLColumn();
		GLColumn column2 = new GLColumn();
		GLColumn column3 = new GLColumn();
		GLColumn column4 = new GLColumn();
		this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
		this.lAddedCookies = new System.Windows.Forms.Label();
		this.btnClose = new System.Windows.Forms.Button();
		this.lTitle = new System.Windows.Forms.Label();
		this.lAttention = new System.Windows.Forms.Label();
		this.lMessage = new System.Windows.Forms.Label();
		this.imageList = new System.Windows.Forms.ImageList(this.components);
		this.listCookieData = new GlacialList();
		this.chkCleanAllNewCookies = new CustomCheckBox();
		this.btnDeleteEntry = new ImageButton();
		this.chkDoNotShowAgain = new CustomCheckBox();
		((System.ComponentModel.ISupportInitialize)(this.btnDeleteEntry)).BeginInit();
		this.SuspendLayout();
		// 
		// backgroundWorker
		// 
		this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
		// 
		// lAddedCookies
		// 
		this.lAddedCookies.BackColor = System.Drawing.Color.Transparent;
		this.lAddedCookies.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lAddedCookies.ForeColor = System.Drawing.Color.White;
		this.lAddedCookies.Location = new System.Drawing.Point(3, 75);
		this.lAddedCookies.Name = "lAddedCookies";
		this.lAddedCookies.Size = new System.Drawing.Size(495, 36);
		this.lAddedCookies.TabIndex = 69;
		this.lAddedCookies.Text = "Following cookies have been added recently:*";
		this.lAddedCookies.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		this.lAddedCookies.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CookiePopup_MouseMove);
		// 
		// btnClose
		// 
		this.btnClose.AutoSize = true;
		this.btnClose.BackColor = System.Drawing.Color.Transparent;
		this.btnClose.FlatAppearance.BorderSize = 0;
		this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
		this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 64, 64);
		this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnClose.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnClose.ForeColor = System.Drawing.Color.White;
		this.btnClose.Image = ImageResources.Close();
		this.btnClose.Location = new System.Drawing.Point(470, 1);
		this.btnClose.Name = "btnClose";
		this.btnClose.Size = new System.Drawing.Size(29, 30);
		this.btnClose.TabIndex = 74;
		this.btnClose.TabStop = false;
		this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
		this.btnClose.UseVisualStyleBackColor = false;
		this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
		// 
		// lTitle
		// 
		this.lTitle.BackColor = System.Drawing.Color.Transparent;
		this.lTitle.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lTitle.ForeColor = System.Drawing.Color.White;
		this.lTitle.Location = new System.Drawing.Point(0, 42);
		this.lTitle.Name = "lTitle";
		this.lTitle.Size = new System.Drawing.Size(500, 27);
		this.lTitle.TabIndex = 75;
		this.lTitle.Text = "Potential Privacy Risks!*";
		this.lTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CookiePopup_MouseMove);
		// 
		// lAttention
		// 
		this.lAttention.BackColor = System.Drawing.Color.Transparent;
		this.lAttention.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lAttention.ForeColor = System.Drawing.Color.White;
		this.lAttention.Location = new System.Drawing.Point(0, 5);
		this.lAttention.Name = "lAttention";
		this.lAttention.Size = new System.Drawing.Size(500, 27);
		this.lAttention.TabIndex = 76;
		this.lAttention.Text = "ATTENTION!*";
		this.lAttention.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lAttention.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CookiePopup_MouseMove);
		// 
		// lMessage
		// 
		this.lMessage.BackColor = System.Drawing.Color.Transparent;
		this.lMessage.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lMessage.ForeColor = System.Drawing.Color.White;
		this.lMessage.Location = new System.Drawing.Point(3, 114);
		this.lMessage.Name = "lMessage";
		this.lMessage.Size = new System.Drawing.Size(495, 112);
		this.lMessage.TabIndex = 80;
		this.lMessage.Text = "label2";
		this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// imageList
		// 
		this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
		this.imageList.ImageSize = new System.Drawing.Size(18, 18);
		this.imageList.TransparentColor = System.Drawing.Color.Transparent;
		// 
		// listCookieData
		// 
		this.listCookieData.AllowColumnResize = false;
		this.listCookieData.AllowMultiselect = false;
		this.listCookieData.AlternateBackground = System.Drawing.Color.DarkGreen;
		this.listCookieData.AlternatingColors = false;
		this.listCookieData.AutoHeight = false;
		this.listCookieData.BackColor = System.Drawing.Color.Transparent;
		this.listCookieData.BackgroundStretchToFit = true;
		this.listCookieData.BorderColor = System.Drawing.Color.FromArgb(120, 240, 240, 240);
		this.listCookieData.BorderStyle = System.Windows.Forms.FlatStyle.Flat;
		this.listCookieData.BorderWidth = 1;
		this.listCookieData.CheckBoxChecked = ImageResources.CheckboxCheck1();
		this.listCookieData.CheckBoxPenOffsetHorizontal = 0;
		this.listCookieData.CheckBoxUnchecked = ImageResources.CheckboxUncheck1();
		this.listCookieData.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck1disabled();
		this.listCookieData.CheckBoxUncheckedPen = null;
		column1.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		column1.Asteriks = false;
		column1.CheckBoxes = false;
		column1.CheckBoxInHeader = false;
		column1.Checked = false;
		column1.Enabled = false;
		column1.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		column1.MaxColumnWidth = 0;
		column1.MinimumColumnWidth = 0;
		column1.Name = "Column1";
		column1.NumericSort = false;
		column1.Text = "Column";
		column1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		column1.Width = 130;
		column2.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		column2.Asteriks = false;
		column2.CheckBoxes = false;
		column2.CheckBoxInHeader = false;
		column2.Checked = false;
		column2.Enabled = false;
		column2.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		column2.MaxColumnWidth = 0;
		column2.MinimumColumnWidth = 0;
		column2.Name = "Column2";
		column2.NumericSort = false;
		column2.Text = "Column";
		column2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		column2.Width = 126;
		column3.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		column3.Asteriks = false;
		column3.CheckBoxes = false;
		column3.CheckBoxInHeader = false;
		column3.Checked = false;
		column3.Enabled = false;
		column3.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		column3.MaxColumnWidth = 0;
		column3.MinimumColumnWidth = 0;
		column3.Name = "Column3";
		column3.NumericSort = false;
		column3.Text = "Column";
		column3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		column3.Width = 188;
		column4.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		column4.Asteriks = false;
		column4.CheckBoxes = false;
		column4.CheckBoxInHeader = false;
		column4.Checked = false;
		column4.Enabled = false;
		column4.ImageAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		column4.MaxColumnWidth = 0;
		column4.MinimumColumnWidth = 0;
		column4.Name = "Column1x";
		column4.NumericSort = false;
		column4.Text = "Column";
		column4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
		column4.Width = 24;
		this.listCookieData.Columns.AddRange(new GLColumn[] {
			column1,
			column2,
			column3,
			column4});
		this.listCookieData.ControlStyle = GLControlStyles.SuperFlat;
		this.listCookieData.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.listCookieData.ForeColor = System.Drawing.Color.WhiteSmoke;
		this.listCookieData.FullRowSelect = true;
		this.listCookieData.GridColor = System.Drawing.Color.FromArgb(120, 240, 240, 240);
		this.listCookieData.GridColorHorizontal = System.Drawing.Color.FromArgb(120, 240, 240, 240);
		this.listCookieData.GridLines = GLGridLines.gridBoth;
		this.listCookieData.GridLinesInHeader = true;
		this.listCookieData.GridLineStyle = GLGridLineStyles.gridSolid;
		this.listCookieData.GridLineWidth = 1F;
		this.listCookieData.GridTypes = GLGridTypes.gridOnExists;
		this.listCookieData.HeaderContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
		this.listCookieData.HeaderFont = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.listCookieData.HeaderHeight = 24;
		this.listCookieData.HeaderVisible = true;
		this.listCookieData.HeaderWordWrap = false;
		this.listCookieData.HideHorizontalScroll = false;
		this.listCookieData.HotColumnTracking = false;
		this.listCookieData.HotItemTracking = false;
		this.listCookieData.HotTrackingColor = System.Drawing.Color.LightGray;
		this.listCookieData.HoverEvents = true;
		this.listCookieData.HoverTime = 1;
		this.listCookieData.ImageColumnAccending = null;
		this.listCookieData.ImageColumnDescending = null;
		this.listCookieData.ImageList = this.imageList;
		this.listCookieData.ItemHeight = 24;
		this.listCookieData.ItemWordWrap = false;
		this.listCookieData.ListStates = ListStates.stateNone;
		this.listCookieData.Location = new System.Drawing.Point(8, 113);
		this.listCookieData.MinimalnaSirinaKolone = 0;
		this.listCookieData.Name = "listCookieData";
		this.listCookieData.RadioButton = false;
		this.listCookieData.RadioChecked = null;
		this.listCookieData.RadioUnchecked = null;
		this.listCookieData.RadioUncheckedDisabled = null;
		this.listCookieData.Selectable = true;
		this.listCookieData.SelectedTextColor = System.Drawing.Color.White;
		this.listCookieData.SelectionColor = System.Drawing.Color.SlateGray;
		this.listCookieData.ShowBorder = false;
		this.listCookieData.ShowFocusRect = false;
		this.listCookieData.Size = new System.Drawing.Size(485, 144);
		this.listCookieData.SortType = SortTypes.InsertionSort;
		this.listCookieData.SuperFlatClickedColor = System.Drawing.Color.FromArgb(80, 240, 240, 240);
		this.listCookieData.SuperFlatHeaderColor = System.Drawing.Color.FromArgb(40, 240, 240, 240);
		this.listCookieData.TabIndex = 79;
		this.listCookieData.HoverEvent += new GlacialList.CellEventHandler(this.listCookieData_HoverEvent);
		this.listCookieData.MouseOverCell += new GlacialList.CellEventHandler(this.listCookieData_MouseOverCell);
		// 
		// chkCleanAllNewCookies
		// 
		this.chkCleanAllNewCookies.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.chkCleanAllNewCookies.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkCleanAllNewCookies.BackColor = System.Drawing.Color.Transparent;
		this.chkCleanAllNewCookies.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkCleanAllNewCookies.ForeColor = System.Drawing.Color.White;
		this.chkCleanAllNewCookies.SetUncheckedPressedImage(null);
		this.chkCleanAllNewCookies.SetDisabledCheckedImage(ImageResources.CheckboxCheck2Disabled());
		this.chkCleanAllNewCookies.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2disabled());
		this.chkCleanAllNewCookies.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkCleanAllNewCookies.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkCleanAllNewCookies.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkCleanAllNewCookies.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkCleanAllNewCookies.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkCleanAllNewCookies.SetImageIndex(-1);
		this.chkCleanAllNewCookies.Location = new System.Drawing.Point(8, 301);
		this.chkCleanAllNewCookies.Margin = new System.Windows.Forms.Padding(0);
		this.chkCleanAllNewCookies.MaximumSize = new System.Drawing.Size(285, 23);
		this.chkCleanAllNewCookies.Name = "chkCleanAllNewCookies";
		this.chkCleanAllNewCookies.SetWordWrap(false);
		this.chkCleanAllNewCookies.Size = new System.Drawing.Size(285, 23);
		this.chkCleanAllNewCookies.TabIndex = 78;
		this.chkCleanAllNewCookies.SetTextOffset(0);
		this.chkCleanAllNewCookies.Text = "Clean all new cookies*";
		this.chkCleanAllNewCookies.SetTextColor(System.Drawing.Color.White);
		this.chkCleanAllNewCookies.AddCheckedChanged(new System.EventHandler(this.chkCleanAllNewCookies_CheckedChanged));
		// 
		// btnDeleteEntry
		// 
		this.btnDeleteEntry.BackColor = System.Drawing.Color.Transparent;
		this.btnDeleteEntry.SetHoverColorsEnabled(false);
		this.btnDeleteEntry.Image = ImageResources.B7Normal();
		this.btnDeleteEntry.SetDisabledImage(null);
		this.btnDeleteEntry.SetNormalImage(ImageResources.B7Normal());
		this.btnDeleteEntry.SetCheckedImage(ImageResources.B7Pressed());
		this.btnDeleteEntry.SetHoverImage(ImageResources.B7Hover());
		this.btnDeleteEntry.SetChecked(false);
		this.btnDeleteEntry.Location = new System.Drawing.Point(293, 293);
		this.btnDeleteEntry.Name = "btnDeleteEntry";
		this.btnDeleteEntry.Size = new System.Drawing.Size(200, 40);
		this.btnDeleteEntry.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.btnDeleteEntry.TabIndex = 77;
		this.btnDeleteEntry.TabStop = false;
		this.btnDeleteEntry.Text = "Delete Cookies*";
		this.btnDeleteEntry.SetTextAlignment(System.Drawing.ContentAlignment.MiddleCenter);
		this.btnDeleteEntry.SetPressedTextColor(System.Drawing.Color.White);
		this.btnDeleteEntry.SetTextColor(System.Drawing.Color.White);
		this.btnDeleteEntry.SetDisabledTextColor(System.Drawing.Color.FromArgb(80, 255, 255, 255));
		this.btnDeleteEntry.SetTextFont(new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))));
		this.btnDeleteEntry.SetHoverTextColor(System.Drawing.Color.White);
		this.btnDeleteEntry.Click += new System.EventHandler(this.btnDeleteEntry_Click);
		// 
		// chkDoNotShowAgain
		// 
		this.chkDoNotShowAgain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
		this.chkDoNotShowAgain.AutoSize = true;
		this.chkDoNotShowAgain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.chkDoNotShowAgain.BackColor = System.Drawing.Color.Transparent;
		this.chkDoNotShowAgain.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		this.chkDoNotShowAgain.ForeColor = System.Drawing.Color.White;
		this.chkDoNotShowAgain.SetUncheckedPressedImage(null);
		this.chkDoNotShowAgain.SetDisabledCheckedImage(ImageResources.CheckboxCheck2Disabled());
		this.chkDoNotShowAgain.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2disabled());
		this.chkDoNotShowAgain.SetCheckedImage(ImageResources.CheckboxCheck2());
		this.chkDoNotShowAgain.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		this.chkDoNotShowAgain.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		this.chkDoNotShowAgain.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		this.chkDoNotShowAgain.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		this.chkDoNotShowAgain.SetImageIndex(-1);
		this.chkDoNotShowAgain.Location = new System.Drawing.Point(8, 270);
		this.chkDoNotShowAgain.Margin = new System.Windows.Forms.Padding(0);
		this.chkDoNotShowAgain.MaximumSize = new System.Drawing.Size(285, 23);
		this.chkDoNotShowAgain.Name = "chkDoNotShowAgain";
		this.chkDoNotShowAgain.SetWordWrap(false);
		this.chkDoNotShowAgain.Size = new System.Drawing.Size(205, 23);
		this.chkDoNotShowAgain.TabIndex = 78;
		this.chkDoNotShowAgain.SetTextOffset(0);
		this.chkDoNotShowAgain.Text = "Do not show this dialog again*";
		this.chkDoNotShowAgain.SetTextColor(System.Drawing.Color.White);
		this.chkDoNotShowAgain.AddCheckedChanged(new System.EventHandler(this.chkDoNotShowAgain_CheckedChanged));
		// 
		// CookiePopup
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.BackgroundImage = ImageResources.Popup51();
		this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.ClientSize = new System.Drawing.Size(500, 340);
		this.Controls.Add(this.listCookieData);
		this.Controls.Add(this.btnClose);
		this.Controls.Add(this.chkDoNotShowAgain);
		this.Controls.Add(this.chkCleanAllNewCookies);
		this.Controls.Add(this.btnDeleteEntry);
		this.Controls.Add(this.lTitle);
		this.Controls.Add(this.lAttention);
		this.Controls.Add(this.lAddedCookies);
		this.Controls.Add(this.lMessage);
		this.DoubleBuffered = true;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = "CookiePopup";
		this.ShowInTaskbar = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		this.Text = "PC Registry Shield";
		this.TopMost = true;
		this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CookiePopup_MouseMove);
		((System.ComponentModel.ISupportInitialize)(this.btnDeleteEntry)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	#endregion
}
