/*
 * Shows a list of sandboxed URLs and saves it, then starts a background pass that deletes those
 * URLs from the history of closed browsers. LoadScreen reads UrlManager into savedUrls and builds
 * one row per URL, keeping the URL object in the row's Tag. Column 0 marks rows for delete and
 * select-all, and columns 1 and 2 act as a radio pair whose state ends up in URL.Checked.
 * List_ItemChanged compares the rows with savedUrls to decide whether Save is enabled. Save writes
 * every row's Tag back and then starts guardThread on ClearBrowserHistory. SetMainWindow must run
 * before any handler that calls GetMainWindow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Perpetuum;
using SecretumDominum;
using DalleTec.UI.ListView;
using ItemChangedEventArgs = DalleTec.UI.ListView.ItemChangedEventArgs;
using Util;
using Util.Browser;

/// <summary>
/// Sandbox urls and remove web cache in real time
/// </summary>
public sealed class ScreenSandbox : UserControl, IScreenHost, ILocalizable
{
	#region Constructor

	/// <summary>
	/// InitializeComponent runs first because every later line touches controls it creates. Column
	/// widths and row heights are multiplied by dpiScale and truncated, so a 300px column at a
	/// scale of 1.5 becomes 450.
	/// </summary>
	public ScreenSandbox()
	{
		InitializeComponent();

		toolTip = new ToolTip();
		list.Items.Clear();
		list.SortColumn(0);

		chkSelectAll.Text = Strings.SelectAllLabel();
		btnAdd.Text = Strings.ProtectedListAddButton();
		btnSave.Text = Strings.SaveText();
		btnDelete.Text = Strings.ProtectedListDeleteButton();

		list.Columns.ColumnAt(0).Text = Strings.UserPassWebsiteLabel();
		list.Columns.ColumnAt(1).Text = Strings.AllDomainPagesText();
		list.Columns.ColumnAt(2).Text = Strings.OnlySpecificUrlText();

		//resize if windows zoom
		list.Columns.ColumnAt(0).Width = (int)(list.Columns.ColumnAt(0).Width*MainWindow.dpiScale);
		list.Columns.ColumnAt(1).Width = (int)(list.Columns.ColumnAt(1).Width*MainWindow.dpiScale);
		list.Columns.ColumnAt(2).Width = (int)(list.Columns.ColumnAt(2).Width*MainWindow.dpiScale);
		list.HeaderHeight = (int) (list.HeaderHeight*MainWindow.dpiScale);
		list.ItemHeight = (int)(list.ItemHeight*MainWindow.dpiScale);

		txtEntry.TextChanged += txtEntry_TextChanged;
		lMessage.Text = Strings.SandboxMessageText();
		LocalSkin();

	}

	#endregion Constructor

	#region Member Declarations

	/// <summary>
	/// Worker thread running ClearBrowserHistory; StartGuard replaces it once it has finished.
	/// </summary>
	private Thread guardThread;
	private ToolTip toolTip;

	/// <summary>
	/// Baseline from the last load or save, which List_ItemChanged compares against to enable Save.
	/// </summary>
	private List<URL> savedUrls;

	private IContainer components;
	private BackgroundPanel pnlDetails;
	private ImageButton btnPasswordProtect;
	private ImageButton btnDelete;
	private ImageButton btnSave;
	private CustomCheckBox chkSelectAll;
	private ImageButton btnAdd;
	private Button btnAddPlus;
	private GlacialList list;
	private Label lMessage;
	private BackgroundPanel pnlEntry;
	private TextInput txtEntry;
	private TransparentTableLayout transparentTableLayoutPanel1;
	private TransparentFlowPanel transparentFlowPanelGlavni;
	private TransparentFlowPanel fpTollFree;
	private PictureBox pb24h;
	private Label lTollFree;
	private TransparentFlowPanel transparentFlowPanelOffer;
	private Label lbOffer;
	private MainWindow mainWindow;
	#endregion Member Declarations
	public MainWindow GetMainWindow()
	{
		return mainWindow;
	}

	public void SetMainWindow(MainWindow window)
	{
		mainWindow = window;
	}

	#region CustomColors

	private void LocalSkin()
	{
		list.ForeColor = ThemeColors.ColorPalette.Text;
		list.BackColor = ThemeColors.ColorPalette.Background;
		list.SuperFlatClickedColor = ThemeColors.ColorPalette.Clicked;
		list.SuperFlatHeaderColor = ThemeColors.ColorPalette.Header;
		list.GridColor = ThemeColors.ColorPalette.Grid;
		list.BorderColor = ThemeColors.ColorPalette.Border;
		list.SelectionColor = ThemeColors.ColorPalette.Selection;
		list.SelectedTextColor = ThemeColors.ColorPalette.SelectedText;
		txtEntry.ForeColor = ThemeColors.TextBoxColors.Text;
		btnAdd.SetTextColor(ThemeColors.ButtonColors.Text);
		btnDelete.SetTextColor(ThemeColors.ButtonColors.DeleteText);
		btnSave.SetTextColor(ThemeColors.ButtonColors.SaveText);
		btnPasswordProtect.SetTextColor(ThemeColors.ButtonColors.Text);
		btnAddPlus.ForeColor = ThemeColors.ButtonColors.Text;
		btnAddPlus.BackColor = ThemeColors.AddButtonTheme.Back;
		btnAddPlus.FlatAppearance.BorderColor = ThemeColors.AddButtonTheme.Border;
		btnAddPlus.FlatAppearance.MouseDownBackColor = ThemeColors.AddButtonTheme.MouseDown;
		btnAddPlus.FlatAppearance.MouseOverBackColor = ThemeColors.AddButtonTheme.MouseOver;
		lMessage.ForeColor = ThemeColors.InfoText;
		chkSelectAll.SetTextColor(ThemeColors.InfoText);
		lTollFree.ForeColor = ThemeColors.InfoText;
	}

	#endregion CustomColors

	#region RefreshSelectAllState
	/// <summary>
	/// The select-all box is checked only when every row is marked. The box is
	/// hidden when the list is empty.
	/// </summary>
	public void RefreshSelectAllState()
	{
		// The handler is detached so that setting the box in code does not fire
		// chkSelectAll_Clicked and re-mark every row.
		chkSelectAll.RemoveCheckedChanged(chkSelectAll_Clicked);
		chkSelectAll.SetChecked(list.Items.Count != 0 && CountChecked() == list.Items.Count);
		chkSelectAll.AddCheckedChanged(chkSelectAll_Clicked);

		chkSelectAll.SetCheckBoxVisible(list.Items.Count > 0);
	}

	#endregion RefreshSelectAllState

	#region ScreenSandbox_Load
	private void ScreenSandbox_Load(object sender, EventArgs e)
	{
		LoadScreen();
		btnPasswordProtect.Text = PasswordButtonText();
		RefreshSelectAllState();
	}

	#endregion

	#region LoadScreen

	public void LoadScreen()
	{
		// Detached while rows are rebuilt so that adding items does not run the change logic
		// against a half-built list; it is reattached at the end.
		list.ItemChangedEvent -= List_ItemChanged;
		list.BeginUpdate();
		list.Items.Clear();

		savedUrls = UrlManager.Load();

		foreach (URL url in savedUrls)
		{
			AddItemToGuard(url);
		}

		list.EndUpdate();

		btnDelete.Enabled = (CountChecked() != 0);
		// The Add buttons stay off until txtEntry_TextChanged sees valid text.
		btnAdd.Enabled = false;
		btnAddPlus.Enabled = false;
		list.ItemChangedEvent += List_ItemChanged;
	}

	#endregion LoadScreen

	private string PasswordButtonText()
	{
		if (string.IsNullOrEmpty(LocalSettings.Password))
		{
			return Strings.ProtectWithPasswordLabel();
		}
		return Strings.ChangePasswordLink();
	}

	#region CreateParams

	protected override CreateParams CreateParams
	{
		get
		{
			var param = base.CreateParams;
			param.ExStyle |= 0x02000000;
			return param;
		}
	}

	#endregion CreateParams

	#region FormActions

	#region MoveForm
	private void ScreenSandbox_MouseMove(object sender, MouseEventArgs e)
	{
		Window.Move(GetMainWindow().Handle);
	}
	#endregion MoveForm

	#region AddItemToGuard

	/// <summary>
	/// Exactly one of the radio pair starts checked: column 1 when url.Checked is false and column
	/// 2 when it is true. The Tag holds the URL object itself, so later edits in List_ItemChanged
	/// write straight into it.
	/// </summary>
	private void AddItemToGuard(URL url)
	{
		var item = new GLItem();
		GLSubItem websiteSubItem = new GLSubItem
									{
										Text = url.Url
									};
		GLSubItem allPagesSubItem = new GLSubItem
									{
										Checked = (url.Checked == false)
									};
		GLSubItem specificUrlSubItem = new GLSubItem { Checked = url.Checked };
		item.SubItems.AddRange(new[] { websiteSubItem, allPagesSubItem, specificUrlSubItem });
		item.Tag = url;

		//usually i would use custom colored SubItems but problem here,it would show
		//selection colors of the subitem if selected
		item.ForeColor = ThemeColors.ColorPalette.Text;
		list.Items.AddItem(item);
	}
	#endregion AddItemToGuard

	#region CountChecked
	/// <summary>
	/// Counts only the column 0 marks, not the radio columns.
	/// </summary>
	private int CountChecked()
	{
		int checkedCount = 0;
		foreach (GLItem item in list.Items)
		{
			if (item.SubItems.GetSubItem(0).Checked)
			{
				checkedCount++;
			}
		}
		return checkedCount;
	}
	#endregion CountChecked

	#region btnAdd_Click
	private void btnAdd_Click(object sender, EventArgs e)
	{
		// The duplicate check compares the raw text, before TrimUrl, ignoring case, so typing
		// "EXAMPLE.com" is rejected when "example.com" is already listed.
		if (ItemExists(txtEntry.Text))
		{
			return;
		}
		string trimmedUrl = txtEntry.Text.TrimUrl();

		var url = new URL
						{
							Url = trimmedUrl,
							Checked = false
						};
		AddItemToGuard(url);

		txtEntry.Text = string.Empty;
		list.Refresh();
		btnSave.Enabled = true;
		RefreshSelectAllState();
	}
	#endregion btnAdd_Click

	#region SaveUrls
	/// <summary>
	/// Rows are saved in list order, and then savedUrls is reloaded so that it matches the stored
	/// data as the new baseline. The local list shadows the control, which is reached through
	/// this.list.
	/// </summary>
	public void SaveUrls()
	{
		var list = new List<URL>();
		foreach (GLItem item in this.list.Items)
		{
			list.Add((URL)item.Tag);
		}
		UrlManager.Save(list);
		this.savedUrls = UrlManager.Load();
	}

	#endregion SaveUrls

	#region ItemExists
	private bool ItemExists(string text)
	{
		foreach (GLItem item in list.Items)
		{
			if (String.Equals(item.SubItems.GetSubItem(0).Text, text, StringComparison.InvariantCultureIgnoreCase))
			{
				return true;
			}
		}
		return false;
	}
	#endregion ItemExists

	#region SelectAll
	private void SelectAll(bool value)
	{
		for (int i = 0; i < list.Items.Count; i++)
		{
			list.Items.ItemAt(i).SubItems.GetSubItem(0).Checked = value;
		}
	}
	#endregion SelectAll

	#region btnDelete_Click
	private void btnDelete_Click(object sender, EventArgs e)
	{
		// Only one marked row is removed per pass and the scan restarts, so the collection is
		// never changed while it is being enumerated. The loop ends when CountChecked reaches 0.
		while (CountChecked() > 0)
		{
			GLItem itemToRemove = null;
			foreach (GLItem item in list.Items)
			{
				if (!item.SubItems.GetSubItem(0).Checked)
				{
					continue;
				}
				itemToRemove = item;
				break;
			}
			if (itemToRemove != null)
			{
				list.Items.RemoveItem(itemToRemove);
			}
		}
		if (list.Items.Count == 0)
		{
			chkSelectAll.SetChecked(false);
		}
		if (CountChecked() == 0)
		{
			btnDelete.Enabled = false;
		}
		//want to save automatically
		btnSave_Click(null, null);
		list.Invalidate();
		btnSave.Enabled = (list.Items.Count != 0);
		RefreshSelectAllState();
	}

	#endregion btnDelete_Click

	#region chkSelectAll_Clicked
	private void chkSelectAll_Clicked(object sender, EventArgs e)
	{
		SelectAll(chkSelectAll.GetChecked());
	}
	#endregion chkSelectAll_Clicked

	#region btnPasswordProtect_Click
	/// <summary>
	/// IsPasswordCreated is false during the prompt and set to true once PromptMasterPassword
	/// returns. The button label is then recomputed from LocalSettings.Password.
	/// </summary>
	private void btnPasswordProtect_Click(object sender, EventArgs e)
	{
		LocalSettings.IsPasswordCreated = false;

		GetMainWindow().ShowDimmer();

		GetMainWindow().PromptMasterPassword(true);

		GetMainWindow().HideDimmer();
		LocalSettings.IsPasswordCreated = true;
		btnPasswordProtect.Text = PasswordButtonText();
	}
	#endregion btnPasswordProtect_Click

	#region txtEntry_KeyDown
	private void txtEntry_KeyDown(object sender, KeyEventArgs e)
	{
		// Enter adds only when the text passes ValidUrl. Escape clears the box, and the
		// TextChanged handler then disables both Add buttons.
		if (e.KeyCode == Keys.Enter && ValidUrl(txtEntry.Text))
		{
			btnAdd_Click(this, null);
		}
		else if (e.KeyCode == Keys.Escape)
		{
			txtEntry.Text = string.Empty;
		}
	}

	private void txtEntry_TextChanged(object sender, EventArgs e)
	{
		btnAdd.Enabled = ValidUrl(txtEntry.Text);
		btnAddPlus.Enabled = btnAdd.Enabled;
	}

	#endregion txtEntry_KeyDown

	#region ValidUrl
	/// <summary>
	/// Each character must be in the allowed set, and empty text is rejected. For example, "a b"
	/// fails on the space and "" fails the length test.
	/// </summary>
	private bool ValidUrl(string text)
	{
		const string validChars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789-._~:/?#[]@!$&'()*+,;=%";
		foreach (char c in text)
		{
			if (!validChars.Contains(c))
			{
				return false;
			}
		}
		return text.Length > 0;
	}
	#endregion ValidUrl

	#region List_ItemChanged
	private void List_ItemChanged(object sender, ItemChangedEventArgs e)
	{
		// Only refresh notifications, raised when a cell is toggled, are handled.
		if (e.GetChangeKind() != ItemChangeKind.REFRESH_ITEM)
		{
			return;
		}
		// If a click left both radio columns unchecked, the clicked cell is checked again so that
		// one choice always remains.
		if (!e.GetItem().SubItems.GetSubItem(1).Checked && !e.GetItem().SubItems.GetSubItem(2).Checked)
		{
			e.GetSubItem().Checked = true;
		}
		int totalChecked = CountChecked();
		btnDelete.Enabled = (totalChecked != 0);
		chkSelectAll.RemoveCheckedChanged(chkSelectAll_Clicked);

		if (!e.GetItem().SubItems.GetSubItem(0).Checked)
		{
			chkSelectAll.SetChecked(false);
		}
		else if (e.GetItem().SubItems.GetSubItem(0).Checked)
		{
			// Select-all is checked only when every row is marked; unmarking any row clears it.
			chkSelectAll.SetChecked(list.Items.Count != 0 && list.Items.Count == totalChecked);
		}
		chkSelectAll.AddCheckedChanged(chkSelectAll_Clicked);
		var url = (URL)e.GetItem().Tag;
		// Toggling either radio column sets the other to the opposite value.
		if (e.GetSubItem() == e.GetItem().SubItems.GetSubItem(1))
		{
			e.GetItem().SubItems.GetSubItem(2).Checked = !e.GetSubItem().Checked;
		}
		else if (e.GetSubItem() == e.GetItem().SubItems.GetSubItem(2))
		{
			e.GetItem().SubItems.GetSubItem(1).Checked = !e.GetSubItem().Checked;
		}
		// This reads column 2 after the partner column has been flipped above.
		url.Checked = e.GetItem().SubItems.GetSubItem(2).Checked;

		//check if actual list is different than initial one
		bool itemsHasChanged = !(list.Items.Count == savedUrls.Count);
		if (!itemsHasChanged)
		{
			int matchCount = 0;
			for (int i = 0; i < savedUrls.Count; i++)
			{
				for (int j = 0; j < list.Items.Count; j++)
				{
					if (savedUrls[i].Equals((URL) list.Items.ItemAt(j).Tag) &&
						savedUrls[i].Checked == ((URL) list.Items.ItemAt(j).Tag).Checked)
					{
						matchCount++;
					}
				}
			}
			if (matchCount != list.Items.Count)
			{
				itemsHasChanged = true;
			}
		}
		btnSave.Enabled = itemsHasChanged;
	}
	#endregion List_ItemChanged

	/// <summary>
	/// While disabled, the "+" is drawn again in the theme text color over the default disabled
	/// rendering.
	/// </summary>
	private void btnAddPlus_Paint(object sender, PaintEventArgs e)
	{
		if (!btnAddPlus.Enabled)
		{
			TextRenderer.DrawText(e.Graphics, btnAddPlus.Text, btnAddPlus.Font, btnAddPlus.ClientRectangle,
				ThemeColors.ButtonColors.Text);
		}
	}
	#endregion FormActions

	#region Clear browser history

	/// <summary>
	/// Runs on guardThread. Only watchers whose browser is not running are cleaned, and a process
	/// name outside the four cases is skipped. Any exception is logged so the thread ends without
	/// escaping.
	/// </summary>
	public void ClearBrowserHistory()
	{
		try
		{
			foreach (ProcessWatcher processWatcher in GetMainWindow().GetBrowserMonitor().Watchers)
			{
				if (processWatcher != null && !processWatcher.IsRunning)
				{
					switch (processWatcher.ProcessName)
					{
						case "chrome":
							BrowserWatcher.RemoveFromHistoryCh();
							break;
						case "firefox":
							BrowserWatcher.RemoveFromHistoryFf();
							break;
						case "iexplore":
							BrowserWatcher.RemoveFromHistoryIe();
							break;
						case "MicrosoftEdge":
							BrowserWatcher.RemoveFromHistoryEdge();
							break;
					}
				}
			}
		}
		catch (Exception e)
		{
			Logger.Write("Sandbox: Error in cleaning browser history", e.ToString());
		}
	}

	#endregion Clear browser history

	#region Start/RestartGuard

	/// <summary>
	/// Nothing starts if the monitor or its watchers are null, or if a previous run is still alive.
	/// A finished thread is replaced with a new one, because a Thread cannot be started twice.
	/// </summary>
	private void StartGuard()
	{
		if (GetMainWindow().GetBrowserMonitor() != null && GetMainWindow().GetBrowserMonitor().Watchers != null)
		{
			if (guardThread != null && guardThread.IsAlive)
			{
				if (guardThread.IsAlive)
				{
					return;
				}
			}
			else
			{
				guardThread = new Thread(new ThreadStart(ClearBrowserHistory));
			}
			guardThread.Start();
		}
	}

	#endregion Start/RestartGuard

	#region btnSave_Click
	private void btnSave_Click(object sender, EventArgs e)
	{
		// Unregistered users with an expired trial are sent to the trial screen before anything is
		// saved.
		if (!LocalSettings.Regged && GetMainWindow().IsTrialExpired())
		{
			GetMainWindow().NavigateTo(AppScreen.TrialExpired);
			return;
		}

		try
		{
			// The wait cursor covers the save, the guard start and the one-second pause, and the
			// finally block restores it even if saving throws.
			Cursor = Cursors.WaitCursor;
			btnSave.Enabled = false;

			SaveUrls();
			StartGuard();

			//give time for browser to register window closing
			//thus avoiding instant cleaning of new cache
			Thread.Sleep(1000);
		}
		finally
		{
			Cursor = Cursors.Default;
		}
	}
	#endregion btnSave_Click
	public void ShowOffers(MainWindow window)
	{
		window.SetPhoneLabels(lTollFree, lbOffer, pb24h);
	}
	/// <summary>
	/// Each time the screen is shown, the Add buttons are rechecked against the current text. This
	/// is skipped before the window handle exists.
	/// </summary>
	private void ScreenSandbox_VisibleChanged(object sender, EventArgs e)
	{
		if (!IsHandleCreated)
		{
			return;
		}

		if (Visible)
		{
			txtEntry_TextChanged(this, null);
		}
	}

	#region list_ShowTooltip
	/// <summary>
	/// The hovered cell's text becomes the tooltip. An index of -1 means no row is under the
	/// pointer, and empty cells show nothing.
	/// </summary>
	private void list_ShowTooltip(object sender, CellEventArgs e)
	{
		if (e.GetItemIndex() == -1)
		{
			return;
		}

		string strTooltip = list.Items.ItemAt(e.GetItemIndex()).SubItems.GetSubItem(e.GetSubItemIndex()).Text;
		if (string.IsNullOrEmpty(strTooltip))
		{
			return;
		}

		toolTip.SetToolTip(list, strTooltip);
	}
	#endregion list_ShowTooltip

	/// <summary>
	/// A new ToolTip replaces the old one so that moving to another cell drops the previous text.
	/// </summary>
	private void list_MouseOverCell(object sender, CellEventArgs e)
	{
		toolTip.RemoveAll();
		toolTip = new ToolTip();
	}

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
	/// Designer layout. The texts ending in "*" and the message text are replaced with localized
	/// strings in the constructor, and the password button's text is set on Load.
	/// </summary>
	private void InitializeComponent()
	{
		GLColumn column1 = new GLColumn();
		GLColumn column2 = new GLColumn();
		GLColumn column3 = new GLColumn();
		btnAddPlus = new Button();
		lMessage = new Label();
		pnlEntry = new BackgroundPanel();
		txtEntry = new TextInput();
		list = new GlacialList();
		chkSelectAll = new CustomCheckBox();
		btnAdd = new ImageButton();
		btnDelete = new ImageButton();
		btnSave = new ImageButton();
		btnPasswordProtect = new ImageButton();
		pnlDetails = new BackgroundPanel();
		transparentTableLayoutPanel1 = new TransparentTableLayout();
		transparentFlowPanelGlavni = new TransparentFlowPanel();
		fpTollFree = new TransparentFlowPanel();
		pb24h = new PictureBox();
		lTollFree = new Label();
		transparentFlowPanelOffer = new TransparentFlowPanel();
		lbOffer = new Label();
		pnlEntry.SuspendLayout();
		((ISupportInitialize)btnAdd).BeginInit();
		((ISupportInitialize)btnDelete).BeginInit();
		((ISupportInitialize)btnSave).BeginInit();
		((ISupportInitialize)btnPasswordProtect).BeginInit();
		pnlDetails.SuspendLayout();
		transparentTableLayoutPanel1.SuspendLayout();
		transparentFlowPanelGlavni.SuspendLayout();
		fpTollFree.SuspendLayout();
		((ISupportInitialize)pb24h).BeginInit();
		transparentFlowPanelOffer.SuspendLayout();
		SuspendLayout();
		// btnAddPlus
		btnAddPlus.BackColor = Color.FromArgb(40, 4, 4, 4);
		btnAddPlus.FlatAppearance.BorderColor = Color.FromArgb(80, 240, 240, 240);
		btnAddPlus.FlatAppearance.BorderSize = 0;
		btnAddPlus.FlatAppearance.MouseDownBackColor = Color.FromArgb(40, 240, 240, 240);
		btnAddPlus.FlatAppearance.MouseOverBackColor = Color.FromArgb(80, 240, 240, 240);
		btnAddPlus.FlatStyle = FlatStyle.Flat;
		btnAddPlus.Font = new Font("Trebuchet MS", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		btnAddPlus.ForeColor = Color.White;
		btnAddPlus.Location = new Point(432, 35);
		btnAddPlus.Name = "btnAddPlus";
		btnAddPlus.Size = new Size(30, 30);
		btnAddPlus.TabIndex = 21;
		btnAddPlus.TabStop = false;
		btnAddPlus.Text = "+";
		btnAddPlus.UseVisualStyleBackColor = false;
		btnAddPlus.Click += btnAdd_Click;
		btnAddPlus.Paint += btnAddPlus_Paint;
		// lMessage
		lMessage.BackColor = Color.Transparent;
		lMessage.Font = new Font("Trebuchet MS", 9f, FontStyle.Italic, GraphicsUnit.Point, 0);
		lMessage.ForeColor = Color.White;
		lMessage.Location = new Point(133, 390);
		lMessage.Name = "lMessage";
		lMessage.Size = new Size(713, 36);
		lMessage.TabIndex = 24;
		lMessage.Text = "*Sandboxed URLs will be constantly cleaned off your PC once the browser has been closed.";
		lMessage.TextAlign = ContentAlignment.MiddleLeft;
		// pnlEntry
		pnlEntry.BackColor = Color.Transparent;
		pnlEntry.BackgroundImage = ImageResources.TextboxSandbox();
		pnlEntry.BackgroundImageLayout = ImageLayout.Stretch;
		pnlEntry.Controls.Add(txtEntry);
		pnlEntry.Location = new Point(133, 35);
		pnlEntry.Name = "pnlEntry";
		pnlEntry.Padding = new Padding(0, 3, 0, 3);
		pnlEntry.Size = new Size(300, 30);
		pnlEntry.TabIndex = 53;
		// txtEntry
		txtEntry.BorderStyle = BorderStyle.None;
		txtEntry.DetectUrls = false;
		txtEntry.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txtEntry.ForeColor = Color.White;
		txtEntry.Location = new Point(5, 6);
		txtEntry.MaxLength = 260;
		txtEntry.Multiline = false;
		txtEntry.Name = "txtEntry";
		txtEntry.SetMaskChar('\0');
		txtEntry.SetHighlightOnFocus(false);
		txtEntry.Size = new Size(288, 19);
		txtEntry.TabIndex = 0;
		txtEntry.Text = string.Empty;
		txtEntry.AddTextChangedHandler(txtEntry_TextChanged);
		txtEntry.KeyDown += txtEntry_KeyDown;
		// list
		list.AllowColumnResize = false;
		list.AllowMultiselect = false;
		list.AlternateBackground = Color.DarkGreen;
		list.AlternatingColors = false;
		list.AutoHeight = false;
		list.BackColor = Color.Transparent;
		list.BackgroundStretchToFit = true;
		list.BorderColor = Color.FromArgb(120, 240, 240, 240);
		list.BorderStyle = FlatStyle.Flat;
		list.BorderWidth = 1;
		list.CheckBoxChecked = ImageResources.CheckboxCheck2();
		list.CheckBoxPenOffsetHorizontal = 0;
		list.CheckBoxUnchecked = ImageResources.CheckboxUncheck2();
		list.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck2Disabled();
		list.CheckBoxUncheckedPen = null;
		column1.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		column1.Asteriks = false;
		column1.CheckBoxes = true;
		column1.CheckBoxInHeader = false;
		column1.Checked = false;
		column1.Enabled = false;
		column1.ImageAlignment = HorizontalAlignment.Left;
		column1.MaxColumnWidth = 0;
		column1.MinimumColumnWidth = 0;
		column1.Name = "Column1";
		column1.NumericSort = false;
		column1.Sortable = true;
		column1.Text = "Website*";
		column1.TextAlignment = ContentAlignment.MiddleCenter;
		column1.Width = 300;
		column2.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		column2.Asteriks = false;
		column2.CheckBoxes = true;
		column2.CheckBoxInHeader = false;
		column2.CheckBoxOnly = true;
		column2.Checked = false;
		column2.Enabled = false;
		column2.ImageAlignment = HorizontalAlignment.Left;
		column2.MaxColumnWidth = 0;
		column2.MinimumColumnWidth = 0;
		column2.Name = "Column2";
		column2.NumericSort = false;
		column2.Text = "All domain pages*";
		column2.TextAlignment = ContentAlignment.MiddleCenter;
		column2.Width = 148;
		column3.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
		column3.Asteriks = false;
		column3.CheckBoxes = true;
		column3.CheckBoxInHeader = false;
		column3.CheckBoxOnly = true;
		column3.Checked = false;
		column3.Enabled = false;
		column3.ImageAlignment = HorizontalAlignment.Left;
		column3.MaxColumnWidth = 0;
		column3.MinimumColumnWidth = 0;
		column3.Name = "Column3";
		column3.NumericSort = false;
		column3.Text = "Only specific URL*";
		column3.TextAlignment = ContentAlignment.MiddleCenter;
		column3.Width = 148;
		list.Columns.AddRange(new GLColumn[] { column1, column2, column3 });
		list.ControlStyle = GLControlStyles.SuperFlat;
		list.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		list.ForeColor = Color.WhiteSmoke;
		list.FullRowSelect = true;
		list.GridColor = Color.FromArgb(120, 240, 240, 240);
		list.GridColorHorizontal = Color.FromArgb(120, 240, 240, 240);
		list.GridLines = GLGridLines.gridBoth;
		list.GridLinesInHeader = true;
		list.GridLineStyle = GLGridLineStyles.gridSolid;
		list.GridLineWidth = 1f;
		list.GridTypes = GLGridTypes.gridOnExists;
		list.HeaderContentAlignment = ContentAlignment.MiddleCenter;
		list.HeaderFont = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		list.HeaderHeight = 24;
		list.HeaderVisible = true;
		list.HeaderWordWrap = false;
		list.HideHorizontalScroll = false;
		list.HotColumnTracking = false;
		list.HotItemTracking = false;
		list.HotTrackingColor = Color.LightGray;
		list.HoverEvents = true;
		list.HoverTime = 1;
		list.ImageColumnAccending = ImageResources.ArrowDown2();
		list.ImageColumnDescending = ImageResources.ArrowUp2();
		list.ImageList = null;
		list.ItemHeight = 25;
		list.ItemWordWrap = false;
		list.ListStates = ListStates.stateNone;
		list.Location = new Point(133, 75);
		list.MinimalnaSirinaKolone = 0;
		list.Name = "list";
		list.RadioButton = true;
		list.RadioChecked = ImageResources.RadioCheck();
		list.RadioUnchecked = ImageResources.RadioUncheck();
		list.RadioUncheckedDisabled = null;
		list.Selectable = true;
		list.SelectedTextColor = Color.White;
		list.SelectionColor = Color.SlateGray;
		list.ShowBorder = true;
		list.ShowFocusRect = false;
		list.Size = new Size(617, 224);
		list.SortType = SortTypes.InsertionSort;
		list.SuperFlatClickedColor = Color.FromArgb(80, 240, 240, 240);
		list.SuperFlatHeaderColor = Color.FromArgb(40, 240, 240, 240);
		list.TabIndex = 23;
		list.HoverEvent += new GlacialList.CellEventHandler(list_ShowTooltip);
		list.MouseOverCell += new GlacialList.CellEventHandler(list_MouseOverCell);
		// chkSelectAll
		chkSelectAll.AutoSize = true;
		chkSelectAll.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		chkSelectAll.BackColor = Color.Transparent;
		chkSelectAll.SetDisplayMode(CustomCheckBox.CheckBoxStyle.Custom);
		chkSelectAll.ForeColor = Color.White;
		chkSelectAll.SetIndeterminateImage(null);
		chkSelectAll.SetDisabledCheckedImage(ImageResources.CheckboxCheck2Disabled());
		chkSelectAll.SetDisabledUncheckedImage(ImageResources.CheckboxUncheck2disabled());
		chkSelectAll.SetCheckedImage(ImageResources.CheckboxCheck2());
		chkSelectAll.SetUncheckedImage(ImageResources.CheckboxUncheck2());
		chkSelectAll.SetPressedImage(ImageResources.CheckboxCheck2pressed());
		chkSelectAll.SetHoverCheckedImage(ImageResources.CheckboxCheck2hover());
		chkSelectAll.SetHoverUncheckedImage(ImageResources.CheckboxUncheck2hover());
		chkSelectAll.SetImageIndex(-1);
		chkSelectAll.Location = new Point(133, 316);
		chkSelectAll.Margin = new Padding(0);
		chkSelectAll.Name = "chkSelectAll";
		chkSelectAll.SetThreeState(false);
		chkSelectAll.Size = new Size(150, 23);
		chkSelectAll.TabIndex = 20;
		chkSelectAll.SetTextOffset(0);
		chkSelectAll.Text = "Choose All*";
		chkSelectAll.SetTextColor(Color.White);
		chkSelectAll.AddCheckedChanged(chkSelectAll_Clicked);
		// btnAdd
		btnAdd.BackColor = Color.Transparent;
		btnAdd.SetHoverColorsEnabled(false);
		btnAdd.Image = ImageResources.B3Normal();
		btnAdd.SetDisabledImage(ImageResources.B3Disabled());
		btnAdd.SetNormalImage(ImageResources.B3Normal());
		btnAdd.SetCheckedImage(ImageResources.B3Pressed());
		btnAdd.SetHoverImage(ImageResources.B3Hover());
		btnAdd.SetChecked(false);
		btnAdd.Location = new Point(484, 35);
		btnAdd.Name = "btnAdd";
		btnAdd.Size = new Size(100, 30);
		btnAdd.SizeMode = PictureBoxSizeMode.StretchImage;
		btnAdd.TabIndex = 17;
		btnAdd.TabStop = false;
		btnAdd.Text = "Add URL*";
		btnAdd.SetTextAlignment(ContentAlignment.MiddleCenter);
		btnAdd.SetPressedTextColor(Color.White);
		btnAdd.SetTextColor(Color.White);
		btnAdd.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		btnAdd.SetTextFont(new Font("Trebuchet MS", 10f));
		btnAdd.SetHoverTextColor(Color.White);
		btnAdd.Click += btnAdd_Click;
		// btnDelete
		btnDelete.BackColor = Color.Transparent;
		btnDelete.Enabled = false;
		btnDelete.SetHoverColorsEnabled(false);
		btnDelete.Image = ImageResources.B3Disabled();
		btnDelete.SetDisabledImage(ImageResources.B3Disabled());
		btnDelete.SetNormalImage(ImageResources.B2Normal());
		btnDelete.SetCheckedImage(ImageResources.B2Pressed());
		btnDelete.SetHoverImage(ImageResources.B2Hover());
		btnDelete.SetChecked(false);
		btnDelete.Location = new Point(248, 352);
		btnDelete.Name = "btnDelete";
		btnDelete.Size = new Size(100, 30);
		btnDelete.SizeMode = PictureBoxSizeMode.StretchImage;
		btnDelete.TabIndex = 17;
		btnDelete.TabStop = false;
		btnDelete.Text = "Delete*";
		btnDelete.SetTextAlignment(ContentAlignment.MiddleCenter);
		btnDelete.SetPressedTextColor(Color.White);
		btnDelete.SetTextColor(Color.White);
		btnDelete.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		btnDelete.SetTextFont(new Font("Trebuchet MS", 10f));
		btnDelete.SetHoverTextColor(Color.White);
		btnDelete.Click += btnDelete_Click;
		// btnSave
		btnSave.BackColor = Color.Transparent;
		btnSave.Enabled = false;
		btnSave.SetHoverColorsEnabled(false);
		btnSave.Image = ImageResources.B3Disabled();
		btnSave.SetDisabledImage(ImageResources.B3Disabled());
		btnSave.SetNormalImage(ImageResources.B1Normal());
		btnSave.SetCheckedImage(ImageResources.B1Pressed());
		btnSave.SetHoverImage(ImageResources.B1Hover());
		btnSave.SetChecked(false);
		btnSave.Location = new Point(133, 352);
		btnSave.Name = "btnSave";
		btnSave.Size = new Size(100, 30);
		btnSave.SizeMode = PictureBoxSizeMode.StretchImage;
		btnSave.TabIndex = 18;
		btnSave.TabStop = false;
		btnSave.Text = "Save*";
		btnSave.SetTextAlignment(ContentAlignment.MiddleCenter);
		btnSave.SetPressedTextColor(Color.White);
		btnSave.SetTextColor(Color.White);
		btnSave.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		btnSave.SetTextFont(new Font("Trebuchet MS", 10f));
		btnSave.SetHoverTextColor(Color.White);
		btnSave.Click += btnSave_Click;
		// btnPasswordProtect
		btnPasswordProtect.SetHoverColorsEnabled(false);
		btnPasswordProtect.Image = ImageResources.B5Normal();
		btnPasswordProtect.SetDisabledImage(null);
		btnPasswordProtect.SetNormalImage(ImageResources.B5Normal());
		btnPasswordProtect.SetCheckedImage(ImageResources.B5Pressed());
		btnPasswordProtect.SetHoverImage(ImageResources.B5Hover());
		btnPasswordProtect.SetChecked(false);
		btnPasswordProtect.Location = new Point(500, 352);
		btnPasswordProtect.Name = "btnPasswordProtect";
		btnPasswordProtect.Size = new Size(250, 30);
		btnPasswordProtect.SizeMode = PictureBoxSizeMode.StretchImage;
		btnPasswordProtect.TabIndex = 16;
		btnPasswordProtect.TabStop = false;
		btnPasswordProtect.Text = "Protect vault with a password*";
		btnPasswordProtect.SetTextAlignment(ContentAlignment.MiddleCenter);
		btnPasswordProtect.SetPressedTextColor(Color.White);
		btnPasswordProtect.SetTextColor(Color.White);
		btnPasswordProtect.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		btnPasswordProtect.SetTextFont(new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, 0));
		btnPasswordProtect.SetHoverTextColor(Color.White);
		btnPasswordProtect.Click += btnPasswordProtect_Click;
		// pnlDetails
		pnlDetails.BackColor = Color.Transparent;
		pnlDetails.BackgroundImage = ImageResources.SideBarShort();
		pnlDetails.BackgroundImageLayout = ImageLayout.Stretch;
		pnlDetails.Controls.Add(transparentTableLayoutPanel1);
		pnlDetails.Location = new Point(623, 0);
		pnlDetails.Name = "pnlDetails";
		pnlDetails.Size = new Size(277, 38);
		pnlDetails.TabIndex = 15;
		// transparentTableLayoutPanel1
		transparentTableLayoutPanel1.ColumnCount = 1;
		transparentTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		transparentTableLayoutPanel1.Controls.Add(transparentFlowPanelGlavni, 0, 0);
		transparentTableLayoutPanel1.Location = new Point(0, 0);
		transparentTableLayoutPanel1.Margin = new Padding(0);
		transparentTableLayoutPanel1.Name = "transparentTableLayoutPanel1";
		transparentTableLayoutPanel1.RowCount = 1;
		transparentTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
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
		lTollFree.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
		lbOffer.Font = new Font("Trebuchet MS", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
		lbOffer.ForeColor = Color.White;
		lbOffer.Location = new Point(0, 0);
		lbOffer.Margin = new Padding(0);
		lbOffer.Name = "lbOffer";
		lbOffer.Size = new Size(161, 16);
		lbOffer.TabIndex = 12;
		lbOffer.Text = "Additional offers may be made.";
		lbOffer.TextAlign = ContentAlignment.MiddleCenter;
		lbOffer.Visible = false;
		// ScreenSandbox
		AutoScaleDimensions = new SizeF(96f, 96f);
		AutoScaleMode = AutoScaleMode.Dpi;
		BackColor = Color.FromArgb(64, 64, 64);
		Controls.Add(pnlEntry);
		Controls.Add(lMessage);
		Controls.Add(list);
		Controls.Add(btnAddPlus);
		Controls.Add(chkSelectAll);
		Controls.Add(btnAdd);
		Controls.Add(btnDelete);
		Controls.Add(btnSave);
		Controls.Add(btnPasswordProtect);
		Controls.Add(pnlDetails);
		DoubleBuffered = true;
		Name = "ScreenSandbox";
		Size = new Size(900, 430);
		Load += ScreenSandbox_Load;
		VisibleChanged += ScreenSandbox_VisibleChanged;
		MouseMove += ScreenSandbox_MouseMove;
		pnlEntry.ResumeLayout(false);
		((ISupportInitialize)btnAdd).EndInit();
		((ISupportInitialize)btnDelete).EndInit();
		((ISupportInitialize)btnSave).EndInit();
		((ISupportInitialize)btnPasswordProtect).EndInit();
		pnlDetails.ResumeLayout(false);
		transparentTableLayoutPanel1.ResumeLayout(false);
		transparentTableLayoutPanel1.PerformLayout();
		transparentFlowPanelGlavni.ResumeLayout(false);
		transparentFlowPanelGlavni.PerformLayout();
		fpTollFree.ResumeLayout(false);
		fpTollFree.PerformLayout();
		((ISupportInitialize)pb24h).EndInit();
		transparentFlowPanelOffer.ResumeLayout(false);
		transparentFlowPanelOffer.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}

	#endregion Designer
}
