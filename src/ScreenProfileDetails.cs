/*
 * Shows the main window's selected browser profile in two tables. One holds addresses, cities,
 * states, countries and zip codes, and the other holds phones, e-mails and credit cards. Each time
 * the control becomes visible, LoadScreen rebuilds both tables. It sizes each table to its longest
 * list, adds blank rows, fills them column by column, masks card numbers under some label keys,
 * scales sizes for DPI once and applies theme colours. SetMainWindow must be called first, because
 * the button and mouse handlers use the main window without a null check. The buttons go back to
 * the profile screen or delete the profile, with a trial prompt first in some cases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Setup;
using Util;
using Util.Browser;
using SecretumDominum;
using DalleTec.UI.ListView;

/// <summary>
/// Screen that shows the browser profile chosen in the main window, split into an address table and
/// a contact table.
/// </summary>
public sealed class ScreenProfileDetails : UserControl, IScreenHost
{
	private IContainer components;

	private ImageButton btnGoBack;

	private Label lName;

	/// <summary>
	/// Contact table, with columns 0 to 2: phone, e-mail and credit card.
	/// </summary>
	private GlacialList list2;

	/// <summary>
	/// Address table, with columns 0 to 4: address, city, state, country and zip code.
	/// </summary>
	private GlacialList list1;

	private ImageButton btnDelete;

	private MainWindow mainWindow;

	/// <summary>
	/// Becomes true after the first scaling in LoadScreen and is never reset.
	/// </summary>
	private bool columnsScaled;

	public ScreenProfileDetails()
	{
		this.InitializeComponent();
		// Localized texts replace the designer placeholder texts as soon as the controls exist.
		this.btnDelete.Text = Strings.DeleteProfileText();
		this.btnGoBack.Text = Strings.GoBackText();
		// Only the se-FI culture gets a smaller Go Back font. Every other culture keeps the 10pt
		// font set in InitializeComponent.
		string culture = Helper.MyCultureInfo();
		if (culture != null)
		{
			if (culture == "se-FI")
			{
				this.btnGoBack.SetTextFont(new Font("Trebuchet MS", 9f));
				return;
			}
		}
	}

	public MainWindow GetMainWindow()
	{
		return this.mainWindow;
	}

	public void SetMainWindow(MainWindow value)
	{
		this.mainWindow = value;
	}

	/// <summary>
	/// Does nothing unless a main window is set and it has a selected profile. Each call clears
	/// both tables and refills them from scratch.
	/// </summary>
	public void LoadScreen()
	{
		if (this.GetMainWindow() != null && this.GetMainWindow().GetSelectedBrowserProfile() != null)
		{
			BrowserProfile profile = this.GetMainWindow().GetSelectedBrowserProfile();
			this.list1.Columns.ColumnAt(0).Text = Strings.AddressText();
			this.list1.Columns.ColumnAt(1).Text = Strings.CityText();
			this.list1.Columns.ColumnAt(2).Text = Strings.StateText();
			this.list1.Columns.ColumnAt(3).Text = Strings.CountryText();
			this.list1.Columns.ColumnAt(4).Text = Strings.ZipCodeText();
			this.list2.Columns.ColumnAt(0).Text = Strings.PhoneText();
			this.list2.Columns.ColumnAt(1).Text = Strings.EmailText();
			this.list2.Columns.ColumnAt(2).Text = Strings.CreditCardText();
			// Clearing must come first because AddEmptyRow only appends. Without it, each reload
			// would stack new rows under the old ones.
			this.list1.Items.Clear();
			this.list2.Items.Clear();
			this.lName.Text = profile.Name;
			// The address table needs as many rows as the longest of its five lists. For example,
			// 2 addresses and 3 cities give 3 rows, and the missing address cell stays blank.
			int addressRows = profile.Addresses.Count;
			if (profile.Cities.Count > addressRows)
			{
				addressRows = profile.Cities.Count;
			}
			if (profile.States.Count > addressRows)
			{
				addressRows = profile.States.Count;
			}
			if (profile.Countries.Count > addressRows)
			{
				addressRows = profile.Countries.Count;
			}
			if (profile.ZipCodes.Count > addressRows)
			{
				addressRows = profile.ZipCodes.Count;
			}
			// The contact table is sized the same way, from phones, e-mails and cards.
			int contactRows = profile.Phones.Count;
			if (profile.Emails.Count > contactRows)
			{
				contactRows = profile.Emails.Count;
			}
			if (profile.CreditCards.Count > contactRows)
			{
				contactRows = profile.CreditCards.Count;
			}
			// Every row must exist before FillColumn runs, because FillColumn indexes rows by
			// position and does not add any.
			for (int i = 0; i < addressRows; i++)
			{
				this.AddEmptyRow(this.list1);
			}
			for (int j = 0; j < contactRows; j++)
			{
				this.AddEmptyRow(this.list2);
			}
			// GetCreditCardStrings builds a new list, so the Clear and AddRange below change only
			// this copy and never profile.CreditCards.
			List<string> creditCards = GetCreditCardStrings(profile);
			List<string> maskedCards = new List<string>();
			int? customKey = LabelSetup.GetCustom1Key();
			// A missing custom key counts as 0, so card masking is off.
			int labelKey = customKey.HasValue ? customKey.GetValueOrDefault() : 0;
			// Only label keys 6 and 7 mask card numbers.
			if (labelKey == 6 || labelKey == 7)
			{
				if (creditCards != null)
				{
					foreach (string card in creditCards)
					{
						if (!string.IsNullOrEmpty(card) && card.Contains(";"))
						{
							string[] parts = card.Split(new char[]
							{
								';'
							});
							if (parts.Length != 2)
							{
								break;
							}
							// Masks the part before ';' with '●', passing 4 to MaskString, and
							// keeps the part after ';' as it is.
							string masked = StringExtensions.MaskString(parts[0], true, 4, '●');
							maskedCards.Add(masked + parts[1]);
						}
					}
				}
				// The card list is replaced in place, so the masked strings are what gets filled
				// into the table below.
				if (creditCards != null)
				{
					creditCards.Clear();
					creditCards.AddRange(maskedCards);
				}
			}
			// Column indexes must match the header order set above. A list shorter than the row
			// count leaves its cells blank in the lower rows.
			this.FillColumn(this.list1, 0, profile.Addresses);
			this.FillColumn(this.list1, 1, profile.Cities);
			this.FillColumn(this.list1, 2, profile.States);
			this.FillColumn(this.list1, 3, profile.Countries);
			this.FillColumn(this.list1, 4, profile.ZipCodes);
			this.FillColumn(this.list2, 0, profile.Phones);
			this.FillColumn(this.list2, 1, profile.Emails);
			// This holds the masked strings when the label key is 6 or 7, and otherwise the plain
			// ToString form of each card.
			this.FillColumn(this.list2, 2, creditCards);
			// Column widths and row heights are scaled by dpiScale only once. Without this flag,
			// each reload would multiply them again. For example, at a scale of 1.25 the 184 px
			// address column becomes 230 px, then 287 px on the next load.
			if (!this.columnsScaled)
			{
				// The int cast truncates. For example, 128 px at 1.25 gives exactly 160, but 184
				// px at 1.1 gives 202.4, which becomes 202.
				this.list1.Columns.ColumnAt(0).Width = (int)((float)this.list1.Columns.ColumnAt(0).Width * MainWindow.dpiScale);
				this.list1.Columns.ColumnAt(1).Width = (int)((float)this.list1.Columns.ColumnAt(1).Width * MainWindow.dpiScale);
				this.list1.Columns.ColumnAt(2).Width = (int)((float)this.list1.Columns.ColumnAt(2).Width * MainWindow.dpiScale);
				this.list1.Columns.ColumnAt(3).Width = (int)((float)this.list1.Columns.ColumnAt(3).Width * MainWindow.dpiScale);
				this.list1.Columns.ColumnAt(4).Width = (int)((float)this.list1.Columns.ColumnAt(4).Width * MainWindow.dpiScale);
				// Header and row heights scale with the widths, so 24 px at 1.5 becomes 36.
				this.list1.HeaderHeight = (int)((float)this.list1.HeaderHeight * MainWindow.dpiScale);
				this.list1.ItemHeight = (int)((float)this.list1.ItemHeight * MainWindow.dpiScale);
				this.list2.Columns.ColumnAt(0).Width = (int)((float)this.list2.Columns.ColumnAt(0).Width * MainWindow.dpiScale);
				this.list2.Columns.ColumnAt(1).Width = (int)((float)this.list2.Columns.ColumnAt(1).Width * MainWindow.dpiScale);
				this.list2.Columns.ColumnAt(2).Width = (int)((float)this.list2.Columns.ColumnAt(2).Width * MainWindow.dpiScale);
				this.list2.HeaderHeight = (int)((float)this.list2.HeaderHeight * MainWindow.dpiScale);
				this.list2.ItemHeight = (int)((float)this.list2.ItemHeight * MainWindow.dpiScale);
				this.columnsScaled = true;
			}
			// The theme is applied after filling because the theme colours override the designer
			// colours.
			this.ApplyTheme();
			return;
		}
	}

	/// <summary>
	/// Turns each card into its ToString form. The list has the same count and order as
	/// profile.CreditCards.
	/// </summary>
	private static List<string> GetCreditCardStrings(BrowserProfile profile)
	{
		List<string> list = new List<string>(profile.CreditCards.Count);
		foreach (CreditCardInfo card in profile.CreditCards)
		{
			list.Add(card.ToString());
		}
		return list;
	}

	private void ApplyTheme()
	{
		// Both tables get the same palette settings, and the loop writes each setting once for
		// each list.
		GlacialList[] lists = new GlacialList[]
		{
			this.list1,
			this.list2
		};
		for (int i = 0; i < lists.Length; i++)
		{
			GlacialList glacialList = lists[i];
			glacialList.ForeColor = ThemeColors.ColorPalette.color_4;
			glacialList.BackColor = ThemeColors.ColorPalette.color_0;
			glacialList.SuperFlatClickedColor = ThemeColors.ColorPalette.color_2;
			glacialList.SuperFlatHeaderColor = ThemeColors.ColorPalette.color_1;
			glacialList.GridColor = ThemeColors.ColorPalette.color_5;
			glacialList.GridLineWidth = ThemeColors.ColorPalette.GridLineWidth;
			glacialList.BorderColor = ThemeColors.ColorPalette.color_3;
			glacialList.SelectionColor = ThemeColors.ColorPalette.color_6;
			glacialList.SelectedTextColor = ThemeColors.ColorPalette.color_7;
		}
		this.btnDelete.SetTextColor(ThemeColors.ButtonColors.color_3);
		this.lName.BackColor = ThemeColors.ColorPalette.color_1;
		this.lName.ForeColor = ThemeColors.color_0;
		this.btnGoBack.SetTextColor(ThemeColors.ButtonColors.color_1);
	}

	/// <summary>
	/// Adds one item with one blank subitem per column, so every column index is valid for
	/// FillColumn.
	/// </summary>
	private void AddEmptyRow(GlacialList list)
	{
		// The row text colour comes from the same palette entry that ApplyTheme gives the list's
		// ForeColor.
		GLItem gLItem = new GLItem();
		gLItem.ForeColor = ThemeColors.ColorPalette.color_4;
		// The column count gives five subitems in the address table and three in the contact
		// table.
		for (int i = 0; i < list.Columns.Count; i++)
		{
			gLItem.SubItems.Add(new GLSubItem());
		}
		list.Items.AddItem(gLItem);
	}

	/// <summary>
	/// Writes values top-down into one column. The list must already hold at least values.Count
	/// rows.
	/// </summary>
	private void FillColumn(GlacialList list, int column, List<string> values)
	{
		// An empty list writes nothing and leaves the column blank in every row.
		for (int i = 0; i < values.Count; i++)
		{
			list.Items.ItemAt(i).SubItems.GetSubItem(column).Text = values[i];
		}
	}

	public void btnGoBack_Click(object sender, EventArgs e)
	{
		// Nothing is saved or changed here. The tables are rebuilt from the selected profile the
		// next time this screen is shown.
		this.GetMainWindow().NavigateTo(AppScreen.Profile);
	}

	private void btnDelete_Click(object sender, EventArgs e)
	{
		// The prompt appears only during an active, unregistered trial. An expired trial or a
		// registered copy deletes the profile directly.
		if (!this.GetMainWindow().IsTrialExpired() && !LocalSettings.Regged)
		{
			// The localized message is formatted with the trial's remaining days.
			PopTrial popTrial = new PopTrial(this.GetMainWindow(), Strings.ProtectedListDeleteButton(), string.Format(Strings.TrialProtectsProfilesText(), this.GetMainWindow().GetTrial().DaysRemaining.ToString()), PopTrial.TrialNoticeKind.DeleteProfiles);
			popTrial.ShowDialog();
			// Ignore means the user chose to register, so the screen goes to registration and
			// nothing is deleted. Cancel aborts. Any other result falls through to deletion.
			if (popTrial.DialogResult == DialogResult.Ignore)
			{
				this.GetMainWindow().NavigateTo(AppScreen.Register);
				return;
			}
			if (popTrial.DialogResult == DialogResult.Cancel)
			{
				return;
			}
		}
		// Takes no argument, so the main window decides which profile is deleted.
		this.GetMainWindow().DeleteBrowserProfile();
	}

	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams createParams = base.CreateParams;
			// Sets WS_EX_COMPOSITED so the window and its child controls are painted
			// double-buffered, which reduces flicker.
			createParams.ExStyle |= 33554432;
			return createParams;
		}
	}

	private void ScreenProfileDetails_MouseMove(object sender, MouseEventArgs e)
	{
		// Dragging anywhere on the screen's background moves the whole main window.
		Util.Window.Move(this.GetMainWindow().Handle);
	}

	private void ScreenProfileDetails_VisibleChanged(object sender, EventArgs e)
	{
		// The profile is reloaded every time the screen is shown, so it always reflects the
		// current selection.
		if (base.Visible)
		{
			this.LoadScreen();
		}
		// BringToFront runs on both show and hide, so this control stays above its siblings in the
		// parent.
		base.BringToFront();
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
	/// Texts and colours set here for lName and the tables are placeholders that LoadScreen and
	/// ApplyTheme overwrite. The widths and heights set here are the base values that dpiScale
	/// multiplies.
	/// </summary>
	private void InitializeComponent()
	{
		this.lName = new Label();
		this.btnDelete = new ImageButton();
		this.list1 = new GlacialList();
		this.list2 = new GlacialList();
		this.btnGoBack = new ImageButton();
		((ISupportInitialize)this.btnDelete).BeginInit();
		((ISupportInitialize)this.btnGoBack).BeginInit();
		base.SuspendLayout();
		this.lName.BackColor = Color.FromArgb(40, 240, 240, 240);
		this.lName.Font = new Font("Trebuchet MS", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.lName.ForeColor = Color.White;
		this.lName.Location = new Point(21, 79);
		this.lName.Name = "lName";
		this.lName.Size = new Size(138, 144);
		this.lName.TabIndex = 1;
		this.lName.Text = "Captain John Smith";
		this.lName.TextAlign = ContentAlignment.MiddleCenter;
		this.btnDelete.BackColor = Color.Transparent;
		this.btnDelete.SetHoverColorsEnabled(false);
		this.btnDelete.Image = ImageResources.B11Normal();
		this.btnDelete.SetDisabledImage(null);
		this.btnDelete.SetNormalImage(ImageResources.B11Normal());
		this.btnDelete.SetCheckedImage(ImageResources.B11Pressed());
		this.btnDelete.SetHoverImage(ImageResources.B11Hover());
		this.btnDelete.SetChecked(false);
		this.btnDelete.Location = new Point(375, 386);
		this.btnDelete.Name = "btnDelete";
		this.btnDelete.Size = new Size(150, 30);
		this.btnDelete.SizeMode = PictureBoxSizeMode.StretchImage;
		this.btnDelete.TabIndex = 6;
		this.btnDelete.TabStop = false;
		this.btnDelete.Text = "Delete Profile*";
		this.btnDelete.SetTextAlignment(ContentAlignment.MiddleCenter);
		this.btnDelete.SetPressedTextColor(Color.White);
		this.btnDelete.SetTextColor(Color.White);
		this.btnDelete.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		this.btnDelete.SetTextFont(new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0));
		this.btnDelete.SetHoverTextColor(Color.White);
		this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
		this.list1.AllowColumnResize = false;
		this.list1.AllowMultiselect = false;
		this.list1.AlternateBackground = Color.DarkGreen;
		this.list1.AlternatingColors = false;
		this.list1.AutoHeight = false;
		this.list1.BackColor = Color.Transparent;
		this.list1.BackgroundStretchToFit = true;
		this.list1.BorderColor = Color.FromArgb(120, 240, 240, 240);
		this.list1.BorderStyle = FlatStyle.Flat;
		this.list1.BorderWidth = 1;
		this.list1.CheckBoxChecked = ImageResources.CheckboxCheck2();
		this.list1.CheckBoxPenOffsetHorizontal = 0;
		this.list1.CheckBoxUnchecked = ImageResources.CheckboxUncheck2();
		this.list1.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck2Disabled();
		this.list1.CheckBoxUncheckedPen = null;
		this.list1.Columns.AddRange(new GLColumn[]
		{
			new GLColumn
			{
				ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None,
				Asteriks = false,
				CheckBoxes = false,
				CheckBoxInHeader = false,
				Checked = false,
				Enabled = false,
				ImageAlignment = HorizontalAlignment.Left,
				MaxColumnWidth = 0,
				MinimumColumnWidth = 0,
				Name = "Address",
				NumericSort = false,
				Text = "Address*",
				TextAlignment = ContentAlignment.MiddleCenter,
				Width = 184
			},
			new GLColumn
			{
				ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None,
				Asteriks = false,
				CheckBoxes = false,
				CheckBoxInHeader = false,
				Checked = false,
				Enabled = false,
				ImageAlignment = HorizontalAlignment.Left,
				MaxColumnWidth = 0,
				MinimumColumnWidth = 0,
				Name = "City",
				NumericSort = false,
				Text = "City*",
				TextAlignment = ContentAlignment.MiddleCenter,
				Width = 128
			},
			new GLColumn
			{
				ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None,
				Asteriks = false,
				CheckBoxes = false,
				CheckBoxInHeader = false,
				Checked = false,
				Enabled = false,
				ImageAlignment = HorizontalAlignment.Right,
				MaxColumnWidth = 0,
				MinimumColumnWidth = 0,
				Name = "State",
				NumericSort = false,
				Text = "State*",
				TextAlignment = ContentAlignment.MiddleCenter,
				Width = 128
			},
			new GLColumn
			{
				ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None,
				Asteriks = false,
				CheckBoxes = false,
				CheckBoxInHeader = false,
				Checked = false,
				Enabled = false,
				ImageAlignment = HorizontalAlignment.Left,
				MaxColumnWidth = 0,
				MinimumColumnWidth = 0,
				Name = "Country",
				NumericSort = false,
				Text = "Country*",
				TextAlignment = ContentAlignment.MiddleCenter,
				Width = 128
			},
			new GLColumn
			{
				ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None,
				Asteriks = false,
				CheckBoxes = false,
				CheckBoxInHeader = false,
				Checked = false,
				Enabled = false,
				ImageAlignment = HorizontalAlignment.Left,
				MaxColumnWidth = 0,
				MinimumColumnWidth = 0,
				Name = "Zip Code",
				NumericSort = false,
				Text = "Zip Code*",
				TextAlignment = ContentAlignment.MiddleCenter,
				Width = 128
			}
		});
		this.list1.ControlStyle = GLControlStyles.SuperFlat;
		this.list1.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.list1.ForeColor = Color.WhiteSmoke;
		this.list1.FullRowSelect = true;
		this.list1.GridColor = Color.FromArgb(40, 240, 240, 240);
		this.list1.GridColorHorizontal = Color.FromArgb(120, 240, 240, 240);
		this.list1.GridLines = GLGridLines.gridVertical;
		this.list1.GridLinesInHeader = true;
		this.list1.GridLineStyle = GLGridLineStyles.gridSolid;
		this.list1.GridLineWidth = 4f;
		this.list1.GridTypes = GLGridTypes.gridOnExists;
		this.list1.HeaderContentAlignment = ContentAlignment.MiddleCenter;
		this.list1.HeaderFont = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.list1.HeaderHeight = 24;
		this.list1.HeaderVisible = true;
		this.list1.HeaderWordWrap = false;
		this.list1.HideHorizontalScroll = false;
		this.list1.HotColumnTracking = false;
		this.list1.HotItemTracking = false;
		this.list1.HotTrackingColor = Color.LightSkyBlue;
		this.list1.HoverEvents = false;
		this.list1.HoverTime = 1;
		this.list1.ImageColumnAccending = null;
		this.list1.ImageColumnDescending = null;
		this.list1.ImageList = null;
		this.list1.ItemHeight = 24;
		this.list1.ItemWordWrap = false;
		this.list1.ListStates = ListStates.stateNone;
		this.list1.Location = new Point(165, 79);
		this.list1.MinimalnaSirinaKolone = 20;
		this.list1.Name = "list1";
		this.list1.RadioButton = false;
		this.list1.RadioChecked = null;
		this.list1.RadioUnchecked = null;
		this.list1.RadioUncheckedDisabled = null;
		this.list1.Selectable = true;
		this.list1.SelectedTextColor = Color.White;
		this.list1.SelectionColor = Color.SlateGray;
		this.list1.ShowBorder = false;
		this.list1.ShowFocusRect = false;
		this.list1.Size = new Size(714, 144);
		this.list1.SortType = SortTypes.InsertionSort;
		this.list1.SuperFlatClickedColor = Color.FromArgb(80, 240, 240, 240);
		this.list1.SuperFlatHeaderColor = Color.FromArgb(40, 240, 240, 240);
		this.list1.TabIndex = 2;
		this.list2.AllowColumnResize = false;
		this.list2.AllowMultiselect = false;
		this.list2.AlternateBackground = Color.DarkGreen;
		this.list2.AlternatingColors = false;
		this.list2.AutoHeight = false;
		this.list2.BackColor = Color.Transparent;
		this.list2.BackgroundStretchToFit = true;
		this.list2.BorderColor = Color.FromArgb(120, 240, 240, 240);
		this.list2.BorderStyle = FlatStyle.Flat;
		this.list2.BorderWidth = 1;
		this.list2.CheckBoxChecked = ImageResources.CheckboxCheck2();
		this.list2.CheckBoxPenOffsetHorizontal = 0;
		this.list2.CheckBoxUnchecked = ImageResources.CheckboxUncheck2();
		this.list2.CheckBoxUncheckedDisabled = ImageResources.CheckboxUncheck2Disabled();
		this.list2.CheckBoxUncheckedPen = null;
		this.list2.Columns.AddRange(new GLColumn[]
		{
			new GLColumn
			{
				ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None,
				Asteriks = false,
				CheckBoxes = false,
				CheckBoxInHeader = false,
				Checked = false,
				Enabled = false,
				ImageAlignment = HorizontalAlignment.Left,
				MaxColumnWidth = 0,
				MinimumColumnWidth = 0,
				Name = "Phone",
				NumericSort = false,
				Text = "Phone*",
				TextAlignment = ContentAlignment.MiddleCenter,
				Width = 226
			},
			new GLColumn
			{
				ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None,
				Asteriks = false,
				CheckBoxes = false,
				CheckBoxInHeader = false,
				Checked = false,
				Enabled = false,
				ImageAlignment = HorizontalAlignment.Left,
				MaxColumnWidth = 0,
				MinimumColumnWidth = 0,
				Name = "Email",
				NumericSort = false,
				Text = "e-mail*",
				TextAlignment = ContentAlignment.MiddleCenter,
				Width = 324
			},
			new GLColumn
			{
				ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None,
				Asteriks = false,
				CheckBoxes = false,
				CheckBoxInHeader = false,
				Checked = false,
				Enabled = false,
				ImageAlignment = HorizontalAlignment.Right,
				MaxColumnWidth = 0,
				MinimumColumnWidth = 0,
				Name = "CreditCard",
				NumericSort = false,
				Text = "Credit Card*",
				TextAlignment = ContentAlignment.MiddleCenter,
				Width = 290
			}
		});
		this.list2.ControlStyle = GLControlStyles.SuperFlat;
		this.list2.Font = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.list2.ForeColor = Color.WhiteSmoke;
		this.list2.FullRowSelect = true;
		this.list2.GridColor = Color.FromArgb(40, 240, 240, 240);
		this.list2.GridColorHorizontal = Color.FromArgb(120, 240, 240, 240);
		this.list2.GridLines = GLGridLines.gridVertical;
		this.list2.GridLinesInHeader = true;
		this.list2.GridLineStyle = GLGridLineStyles.gridSolid;
		this.list2.GridLineWidth = 4f;
		this.list2.GridTypes = GLGridTypes.gridOnExists;
		this.list2.HeaderContentAlignment = ContentAlignment.MiddleCenter;
		this.list2.HeaderFont = new Font("Trebuchet MS", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.list2.HeaderHeight = 24;
		this.list2.HeaderVisible = true;
		this.list2.HeaderWordWrap = false;
		this.list2.HideHorizontalScroll = false;
		this.list2.HotColumnTracking = false;
		this.list2.HotItemTracking = false;
		this.list2.HotTrackingColor = Color.LightGray;
		this.list2.HoverEvents = false;
		this.list2.HoverTime = 1;
		this.list2.ImageColumnAccending = null;
		this.list2.ImageColumnDescending = null;
		this.list2.ImageList = null;
		this.list2.ItemHeight = 24;
		this.list2.ItemWordWrap = false;
		this.list2.ListStates = ListStates.stateNone;
		this.list2.Location = new Point(21, 228);
		this.list2.MinimalnaSirinaKolone = 20;
		this.list2.Name = "list2";
		this.list2.RadioButton = false;
		this.list2.RadioChecked = null;
		this.list2.RadioUnchecked = null;
		this.list2.RadioUncheckedDisabled = null;
		this.list2.Selectable = true;
		this.list2.SelectedTextColor = Color.White;
		this.list2.SelectionColor = Color.SlateGray;
		this.list2.ShowBorder = false;
		this.list2.ShowFocusRect = false;
		this.list2.Size = new Size(859, 144);
		this.list2.SortType = SortTypes.InsertionSort;
		this.list2.SuperFlatClickedColor = Color.FromArgb(80, 240, 240, 240);
		this.list2.SuperFlatHeaderColor = Color.FromArgb(40, 240, 240, 240);
		this.list2.TabIndex = 2;
		this.btnGoBack.SetHoverColorsEnabled(false);
		this.btnGoBack.Image = ImageResources.GoBack();
		this.btnGoBack.SetDisabledImage(null);
		this.btnGoBack.SetNormalImage(ImageResources.GoBack());
		this.btnGoBack.SetCheckedImage(ImageResources.GoBackPressed());
		this.btnGoBack.SetHoverImage(ImageResources.GoBackHover());
		this.btnGoBack.SetChecked(false);
		this.btnGoBack.Location = new Point(400, 31);
		this.btnGoBack.Margin = new Padding(34, 3, 3, 3);
		this.btnGoBack.Name = "btnGoBack";
		this.btnGoBack.Size = new Size(102, 30);
		this.btnGoBack.SizeMode = PictureBoxSizeMode.StretchImage;
		this.btnGoBack.TabIndex = 0;
		this.btnGoBack.TabStop = false;
		this.btnGoBack.Text = "Go Back*";
		this.btnGoBack.SetTextAlignment(ContentAlignment.MiddleLeft);
		this.btnGoBack.SetPressedTextColor(Color.White);
		this.btnGoBack.SetTextColor(Color.White);
		this.btnGoBack.SetDisabledTextColor(Color.FromArgb(80, 255, 255, 255));
		this.btnGoBack.SetTextAutoSize(true);
		this.btnGoBack.SetTextFont(new Font("Trebuchet MS", 10f));
		this.btnGoBack.SetHoverTextColor(Color.White);
		this.btnGoBack.Click += new EventHandler(this.btnGoBack_Click);
		base.AutoScaleDimensions = new SizeF(96f, 96f);
		base.AutoScaleMode = AutoScaleMode.Dpi;
		this.BackColor = Color.FromArgb(64, 64, 64);
		base.Controls.Add(this.btnDelete);
		base.Controls.Add(this.list1);
		base.Controls.Add(this.list2);
		base.Controls.Add(this.lName);
		base.Controls.Add(this.btnGoBack);
		base.DoubleBuffered = true;
		base.Margin = new Padding(6, 3, 3, 3);
		base.Name = "ScreenProfileDetails";
		base.Size = new Size(900, 430);
		base.VisibleChanged += new EventHandler(this.ScreenProfileDetails_VisibleChanged);
		base.MouseMove += new MouseEventHandler(this.ScreenProfileDetails_MouseMove);
		((ISupportInitialize)this.btnDelete).EndInit();
		((ISupportInitialize)this.btnGoBack).EndInit();
		base.ResumeLayout(false);
	}
}
