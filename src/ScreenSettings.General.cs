/*
 * Keeps the settings screen's general and scan-area options in step with the static LocalSettings
 * store: it themes every control, copies stored values into the checkboxes, spinners and date
 * pickers, tracks whether the screen now differs from the store, and writes the values back when
 * the user applies them. LoadScreen and the tab radio buttons call the Load methods, which
 * overwrite the controls from LocalSettings. Change handlers then call HasGeneralChanges and
 * IsLanguageChanged to enable btnApplyGeneral, and btnApplyGeneral_Click saves the values and
 * starts follow-up work on the main window. Two fields carry state between these steps: IsLoaded
 * holds the pending-language-change result, and IsDirty records whether the NotifierTask option
 * differs from the store.
 */
using Setup;
using SecretumDominum;
using DalleTec.UI.ListView;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using Util;

public sealed partial class ScreenSettings : UserControl, IScreenHost, ILocalizable
{
	/// <summary>
	/// Standard Win32 extended window style that makes the window paint its children composited and
	/// double-buffered; CreateParams adds it to this control's window.
	/// </summary>
	private const int WS_EX_COMPOSITED = 0x02000000;

	/// <summary>
	/// Pushes the current theme palette onto every list, calendar, radio button, checkbox, label,
	/// text box and button on the screen. It also applies DPI scaling. The scaling multiplies the
	/// current sizes rather than the designer sizes, so every call scales them again: an item
	/// height of 20 at dpiScale 1.5 becomes 30, and 45 on a second call.
	/// </summary>
	private void ApplyThemeColors()
	{
		// listScheduler receives the colours but, unlike the other three lists, is left out of the
		// scaling loop below.
		foreach (GlacialList list in new GlacialList[] { this.listLang, this.listLog, this.listSchd, this.listScheduler })
		{
			list.ForeColor = ThemeColors.ColorPalette.color_4;
			list.BackColor = ThemeColors.ColorPalette.color_0;
			list.SuperFlatClickedColor = ThemeColors.ColorPalette.color_2;
			list.SuperFlatHeaderColor = ThemeColors.ColorPalette.color_1;
			list.GridColor = ThemeColors.ColorPalette.color_5;
			list.BorderColor = ThemeColors.ColorPalette.color_3;
			list.SelectionColor = ThemeColors.ColorPalette.color_6;
			list.SelectedTextColor = ThemeColors.ColorPalette.color_7;
		}
		foreach (GlacialList list in new GlacialList[] { this.listLang, this.listLog, this.listSchd })
		{
			// The cast truncates the scaled size, so a header height of 17 at dpiScale 1.25 gives
			// 21.25, which is stored as 21. Only the first column's width is scaled.
			list.HeaderHeight = (int) (list.HeaderHeight * MainWindow.dpiScale);
			list.ItemHeight = (int) (list.ItemHeight * MainWindow.dpiScale);
			list.Columns.ColumnAt(0).Width = (int) (list.Columns.ColumnAt(0).Width * MainWindow.dpiScale);
		}
		// Both calendar controls get the same styling, with one palette entry for each date state:
		// selected, disabled, focus, normal day, pressed and trailing.
		foreach (CalendarControl calendarControl in new CalendarControl[] { this.calendar, this.calendarSchd })
		{
			calendarControl.SetTextColor(ThemeColors.CalendarColors.color_0);
			calendarControl.SetBorderColor(ThemeColors.CalendarColors.color_1);
			calendarControl.SetShowWeeknumbers(ThemeColors.CalendarColors.ShowWeeknumbers);
			calendarControl.SetShowTrailing(ThemeColors.CalendarColors.ShowTrailing);
			calendarControl.SetBorderWidth(ThemeColors.CalendarColors.BorderWidth);
			calendarControl.BackColor = ThemeColors.CalendarColors.color_2;
			// The today marker is set once, from the date when the theme is applied, and it is not
			// advanced while the screen stays open.
			calendarControl.SetTodayDate(DateTime.Today.Date);
			// The month background gets the same colour for both of its two back colours, which
			// gives it a single solid colour.
			calendarControl.GetMonthStyle().GetColors().SetBackColor1(ThemeColors.CalendarColors.color_2);
			calendarControl.GetMonthStyle().GetColors().SetBackColor2(ThemeColors.CalendarColors.color_2);
			calendarControl.GetMonthStyle().GetColors().GetSelectedColors().SetBackColor(ThemeColors.CalendarColors.color_3);
			calendarControl.GetMonthStyle().GetColors().GetSelectedColors().SetBackColor2(ThemeColors.CalendarColors.color_3);
			calendarControl.GetMonthStyle().GetColors().GetSelectedColors().SetBorderColor(ThemeColors.CalendarColors.color_4);
			calendarControl.GetMonthStyle().GetColors().GetSelectedColors().SetDateTextColor(ThemeColors.CalendarColors.color_5);
			calendarControl.GetMonthStyle().GetColors().GetSelectedColors().SetTextColor(ThemeColors.CalendarColors.color_6);
			// The disabled, pressed and trailing states use one palette entry for both border and
			// background, so those cells have no visible border.
			calendarControl.GetMonthStyle().GetColors().GetDisabledColors().SetBorderColor(ThemeColors.CalendarColors.color_7);
			calendarControl.GetMonthStyle().GetColors().GetDisabledColors().SetBackColor(ThemeColors.CalendarColors.color_7);
			calendarControl.GetMonthStyle().GetColors().GetDisabledColors().SetDateTextColor(ThemeColors.CalendarColors.color_8);
			calendarControl.GetMonthStyle().GetColors().GetDisabledColors().SetTextColor(ThemeColors.CalendarColors.color_9);
			calendarControl.GetMonthStyle().GetColors().GetFocusColors().SetBackColor(ThemeColors.CalendarColors.color_10);
			calendarControl.GetMonthStyle().GetColors().GetFocusColors().SetBorderColor(ThemeColors.CalendarColors.color_11);
			calendarControl.GetMonthStyle().GetColors().GetFocusColors().SetDateTextColor(ThemeColors.CalendarColors.color_12);
			calendarControl.GetMonthStyle().GetColors().GetFocusColors().SetTextColor(ThemeColors.CalendarColors.color_13);
			calendarControl.GetMonthStyle().GetColors().GetDayColors().SetBackColor(ThemeColors.CalendarColors.color_14);
			calendarControl.GetMonthStyle().GetColors().GetDayColors().SetBorderColor(ThemeColors.CalendarColors.color_15);
			calendarControl.GetMonthStyle().GetColors().GetDayColors().SetDateTextColor(ThemeColors.CalendarColors.color_16);
			calendarControl.GetMonthStyle().GetColors().GetDayColors().SetTextColor(ThemeColors.CalendarColors.color_17);
			calendarControl.GetMonthStyle().GetColors().GetPressedColors().SetBorderColor(ThemeColors.CalendarColors.color_18);
			calendarControl.GetMonthStyle().GetColors().GetPressedColors().SetBackColor(ThemeColors.CalendarColors.color_18);
			calendarControl.GetMonthStyle().GetColors().GetPressedColors().SetDateTextColor(ThemeColors.CalendarColors.color_19);
			calendarControl.GetMonthStyle().GetColors().GetPressedColors().SetTextColor(ThemeColors.CalendarColors.color_20);
			calendarControl.GetMonthStyle().GetColors().GetTrailingColors().SetBorderColor(ThemeColors.CalendarColors.color_21);
			calendarControl.GetMonthStyle().GetColors().GetTrailingColors().SetBackColor(ThemeColors.CalendarColors.color_21);
			calendarControl.GetMonthStyle().GetColors().GetTrailingColors().SetDateTextColor(ThemeColors.CalendarColors.color_22);
			calendarControl.GetMonthStyle().GetColors().GetTrailingColors().SetTextColor(ThemeColors.CalendarColors.color_23);
			calendarControl.GetWeekdays().SetBackColor1(ThemeColors.CalendarColors.color_24);
			calendarControl.GetWeekdays().SetBackColor2(ThemeColors.CalendarColors.color_24);
			calendarControl.GetWeekdays().SetBorderColor(ThemeColors.CalendarColors.color_26);
			calendarControl.GetWeekdays().SetTextColor(ThemeColors.CalendarColors.color_25);
			calendarControl.GetWeeknumbers().SetBackColor1(ThemeColors.CalendarColors.color_27);
			calendarControl.GetWeeknumbers().SetBackColor2(ThemeColors.CalendarColors.color_27);
			calendarControl.GetWeeknumbers().SetTextColor(ThemeColors.CalendarColors.color_28);
			calendarControl.GetWeeknumbers().SetBorderColor(ThemeColors.CalendarColors.color_29);
			calendarControl.GetFooter().SetBackColor1(ThemeColors.CalendarColors.color_30);
			calendarControl.GetFooter().SetBackColor2(ThemeColors.CalendarColors.color_30);
			calendarControl.GetFooter().SetTextColor(ThemeColors.CalendarColors.color_31);
			calendarControl.GetHeader().SetBackColor1(ThemeColors.CalendarColors.color_32);
			calendarControl.GetHeader().SetBackColor2(ThemeColors.CalendarColors.color_32);
			calendarControl.GetHeader().SetTextColor(ThemeColors.CalendarColors.color_33);
		}
		// These four radio buttons act as the tab strip. rbScheduler_Click switches panels
		// according to which of them raised the click.
		foreach (RadioButton radioButton in new RadioButton[] { this.rbGeneral, this.rbScanAreas, this.rbLog, this.rbScheduler })
		{
			radioButton.ForeColor = ThemeColors.color_0;
			radioButton.BackColor = ThemeColors.RadioButtonColors.color_0;
			radioButton.FlatAppearance.BorderColor = ThemeColors.RadioButtonColors.color_1;
			radioButton.FlatAppearance.CheckedBackColor = ThemeColors.RadioButtonColors.color_2;
			radioButton.FlatAppearance.MouseDownBackColor = ThemeColors.RadioButtonColors.color_3;
			radioButton.FlatAppearance.MouseOverBackColor = ThemeColors.RadioButtonColors.color_4;
		}
		// The weekday checkboxes use the primary checkbox text colour. The six category checkboxes
		// that follow use the secondary colour, and so does the label pair set just after them.
		this.chkMonday.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkTuesday.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkWednesday.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkThursday.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkFriday.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkSunday.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkSaturday.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkUserAndPassword.SetTextColor(ThemeColors.CheckBoxColors.color_1);
		this.chkIMHistory.SetTextColor(ThemeColors.CheckBoxColors.color_1);
		this.chkProfile.SetTextColor(ThemeColors.CheckBoxColors.color_1);
		this.chkCookies.SetTextColor(ThemeColors.CheckBoxColors.color_1);
		this.chkLocalTraceFiles.SetTextColor(ThemeColors.CheckBoxColors.color_1);
		this.chkBrowserHistory.SetTextColor(ThemeColors.CheckBoxColors.color_1);
		// Only for the culture string "no", the cookies checkbox is switched to the default font
		// at 10 points. Every other culture keeps the designer font.
		if (Setup.Helper.MyCultureInfo() == "no")
		{
			this.chkCookies.Font = Setup.Helper.GetDefaultFont(10f);
		}
		this.lUserPass.ForeColor = ThemeColors.CheckBoxColors.color_1;
		this.lLocalTraceFiles.ForeColor = ThemeColors.CheckBoxColors.color_1;
		this.lLanguage.ForeColor = ThemeColors.color_0;
		this.lMediaPlayerRecent.ForeColor = ThemeColors.color_0;
		this.lPaintRecent.ForeColor = ThemeColors.color_0;
		this.lRunAs.ForeColor = ThemeColors.color_0;
		this.lRunTask.ForeColor = ThemeColors.color_0;
		this.lSecurityOptions.ForeColor = ThemeColors.color_0;
		this.lStartRunHist.ForeColor = ThemeColors.color_0;
		this.lTaskName.ForeColor = ThemeColors.color_0;
		this.lTo.ForeColor = ThemeColors.color_0;
		this.lTollFree.ForeColor = ThemeColors.color_0;
		this.lWinTmpFiles.ForeColor = ThemeColors.color_0;
		this.lWithPassword.ForeColor = ThemeColors.color_0;
		this.lWordPadRecent.ForeColor = ThemeColors.color_0;
		this.lClipboard.ForeColor = ThemeColors.color_0;
		this.lBrokenShortcuts.ForeColor = ThemeColors.color_0;
		this.lClean.ForeColor = ThemeColors.color_0;
		this.lDocsHist.ForeColor = ThemeColors.color_0;
		this.lAt.ForeColor = ThemeColors.color_0;
		this.lOn.ForeColor = ThemeColors.color_0;
		this.txtName.ForeColor = ThemeColors.TextBoxColors.color_0;
		this.txtPassword.ForeColor = ThemeColors.TextBoxColors.color_0;
		this.chkAutoCheckForUpdates.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkAutoCleanNewCookies.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkBrokenShorts.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkChromeCookies.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkChromeHist.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkChromeProfile.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkChromeUnP.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkCleanAllData.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkCleanByDate.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkClipboard.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkDaily.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkDocumentsHist.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkFileHist.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkFirefoxCookies.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkFirefoxHist.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkFirefoxProfile.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkFirefoxUnP.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkICQ.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkIeCookies.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkIeHist.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkIeUnP.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkMediaPlayerRecent.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkMinimizeAfterCleaning.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkMonthly.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkOnce.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkOnlyLogin.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkOoVoo.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkPaintRecent.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkPlaySounds.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkShowSplash.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkRecycleBin.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkRunAtStartup.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkRunWhether.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkSchdBrowserHist.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkSchdCookies.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkSchdImHist.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkSchdLocalTraceFiles.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkSchdPasswords.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkSchdProfiles.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkShowCookieWarning.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkShowPasswordPopup.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkRecetWebsiteLoginRecords.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkSkype.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkStartRunHist.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkStartScanAfterStartup.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkTrillian.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkWeekly.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkWindowsTmp.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkWordPadRecent.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkYahoo.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkHidePasswords.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		this.chkDisableProductMessages.SetTextColor(ThemeColors.CheckBoxColors.color_0);
		// btnGoBack and btnClean use their own button palette entries. The remaining buttons share
		// the first one.
		this.btnAddSchd.SetTextColor(ThemeColors.ButtonColors.color_0);
		this.btnRemoveSchd.SetTextColor(ThemeColors.ButtonColors.color_0);
		this.btnApplySchd.SetTextColor(ThemeColors.ButtonColors.color_0);
		this.btnGoBack.SetTextColor(ThemeColors.ButtonColors.color_1);
		this.btnApply.SetTextColor(ThemeColors.ButtonColors.color_0);
		this.btnApplyGeneral.SetTextColor(ThemeColors.ButtonColors.color_0);
		this.btnClean.SetTextColor(ThemeColors.ButtonColors.color_3);
		this.cbUser.ForeColor = ThemeColors.color_0;
		// These buttons are the ones the screen enables and disables, so each is given the themed
		// disabled text colour.
		this.btnApplyGeneral.SetDisabledTextColor(ThemeColors.color_10);
		this.btnApply.SetDisabledTextColor(ThemeColors.color_10);
		this.btnApplySchd.SetDisabledTextColor(ThemeColors.color_10);
		this.btnRemoveSchd.SetDisabledTextColor(ThemeColors.color_10);
		this.btnAddSchd.SetDisabledTextColor(ThemeColors.color_10);
		this.btnResetMaster.SetDisabledTextColor(ThemeColors.color_10);
		this.btnChangeMaster.SetDisabledTextColor(ThemeColors.color_10);
		// Raises the checkbox in the z-order so that it draws above any sibling that overlaps it.
		this.chkAutoCleanNewCookies.BringToFront();
	}

	/// <summary>
	/// Loads the general, scan-area and log panels in this order. The scheduler panel is not loaded
	/// here; it is loaded only when its tab button is clicked.
	/// </summary>
	public void LoadScreen()
	{
		this.LoadGeneralSettings();
		this.LoadScanSettings();
		this.LoadLog();
	}

	protected override CreateParams CreateParams
	{
		get
		{
			// Starts from the base parameters, so other styles are kept and only the composited
			// bit is added.
			CreateParams createParams = base.CreateParams;
			createParams.ExStyle |= WS_EX_COMPOSITED;
			return createParams;
		}
	}

	/// <summary>
	/// Dragging the mouse over the screen moves the main window itself, by passing its handle to
	/// Window.Move.
	/// </summary>
	private void ScreenSettings_MouseMove(object sender, MouseEventArgs e)
	{
		Window.Move(this.GetMainWindow().Handle);
	}

	/// <summary>
	/// Each calendar's Tag holds the date field it edits. The string from the event is parsed with
	/// DateTime.Parse under the current culture, and text that cannot be parsed throws
	/// FormatException.
	/// </summary>
	private void OnDateValueChanged(object sender, DateChangedEventArgs e)
	{
		CalendarControl control = (CalendarControl) sender;
		TransparentDateTime time = (TransparentDateTime) control.Tag;
		time.SetDate(DateTime.Parse(e.GetDate()));
	}

	/// <summary>
	/// Plays the startup sound on every change and then recomputes whether Apply should be enabled.
	/// The sound plays even when the change brings the screen back to the stored values.
	/// </summary>
	private void OnSettingsChanged(object sender, EventArgs e)
	{
		this.GetMainWindow().PlaySound(this.GetMainWindow().GetStartupSound());
		this.btnApplyGeneral.Enabled = this.HasGeneralChanges();
	}

	/// <summary>
	/// When the list loses focus, all open drop-downs on the screen are closed. The scheduled start
	/// date is also pulled forward to today if it lies in the past, so a schedule can never start
	/// before today.
	/// </summary>
	private void listLang_Leave(object sender, EventArgs e)
	{
		this.dtFrom.CloseDropdown();
		this.dtTo.CloseDropdown();
		this.dtSchdOn.CloseDropdown();
		this.cbUser.HideList();
		this.cbLanguage.HideList();
		if (this.dtSchdOn.GetDate() < DateTime.Now.Date)
		{
			this.dtSchdOn.SetDate(DateTime.Now.Date);
		}
	}

	/// <summary>
	/// The visible text goes into a sub-item and not into the item itself. The item's fore colour
	/// is taken from the palette at the moment it is added, so a later theme change does not
	/// recolour existing rows.
	/// </summary>
	private void AddListItem(GlacialList list, string text)
	{
		GLItem item = new GLItem();
		GLSubItem subItem = new GLSubItem();
		item.ForeColor = ThemeColors.ColorPalette.color_4;
		subItem.Text = text;
		item.SubItems.Add(subItem);
		list.Items.AddItem(item);
	}

	/// <summary>
	/// The list's Tag is the combo box it feeds. Clicking a row copies that row's text into the
	/// combo, and a click with no selection does nothing.
	/// </summary>
	private void listLang_Click(object sender, EventArgs e)
	{
		GlacialList list = (GlacialList) sender;
		if (list.SelectedItems.Count > 0)
		{
			((TransparentCombo) list.Tag).Text = ((GLItem) list.SelectedItems[0]).Text;
		}
	}

	/// <summary>
	/// One handler serves all four tab buttons. Each branch reloads its panel from storage before
	/// showing it, so any unapplied edits on that panel are replaced by the stored values.
	/// </summary>
	private void rbScheduler_Click(object sender, EventArgs e)
	{
		if (sender == this.rbGeneral)
		{
			this.LoadGeneralSettings();
			this.pnlGeneral.BringToFront();
		}
		if (sender == this.rbScanAreas)
		{
			this.LoadScanSettings();
			this.pnlScanAreas.BringToFront();
		}
		if (sender == this.rbLog)
		{
			this.LoadLog();
			this.pnlLogDetails.BringToFront();
		}
		if (sender == this.rbScheduler)
		{
			this.RefreshSchedules();
			this.pnlScheduler1.BringToFront();
		}
	}

	/// <summary>
	/// Copies every general option from LocalSettings into its control.
	/// </summary>
	public void LoadGeneralSettings()
	{
		string languageName;
		// The current culture code is looked up in LanguageLookup. An unknown code falls back to
		// the first entry of LanguageNames.
		if (!this.LanguageLookup.TryGetValue(Setup.Helper.MyCultureInfo(), out languageName))
		{
			languageName = this.LanguageNames[0];
		}
		this.cbLanguage.Text = languageName;
		this.chkCleanByDate.SetChecked(LocalSettings.CleanByDate);
		this.dtFrom.SetDate(LocalSettings.CleanDateFrom);
		this.dtTo.SetDate(LocalSettings.CleanDateTo);
		this.chkRunAtStartup.SetChecked(LocalSettings.LaunchAtStartup);
		this.chkMinimizeAfterCleaning.SetChecked(LocalSettings.CloseAfterClean);
		this.chkAutoCheckForUpdates.SetChecked(LocalSettings.CheckForUpdate);
		// The scan-on-start option shows as checked only when launch-at-startup is also stored as
		// on, which matches the rule btnApplyGeneral_Click uses when saving.
		this.chkStartScanAfterStartup.SetChecked(LocalSettings.ScanOnStart && LocalSettings.LaunchAtStartup);
		this.chkShowPasswordPopup.SetChecked(LocalSettings.ShowPasswordPopup);
		this.chkShowCookieWarning.SetChecked(LocalSettings.ShowCookiePopup);
		this.chkAutoCleanNewCookies.SetChecked(LocalSettings.CleanAllNewCookies);
		this.chkPlaySounds.SetChecked(LocalSettings.PlaySounds);
		// chkShowSplash is bound to DisableScanNotificationPopup and chkDisableProductMessages to
		// NotifierTask. The same pairs are compared in HasGeneralChanges and saved in
		// btnApplyGeneral_Click.
		this.chkShowSplash.SetChecked(LocalSettings.DisableScanNotificationPopup);
		this.numHours.Value = LocalSettings.CookieInterval;
		this.chkHidePasswords.SetChecked(LocalSettings.HidePasswords);
		this.chkRecetWebsiteLoginRecords.SetChecked(LocalSettings.RecentLoginsPopupEnabled);
		this.chkDisableProductMessages.SetChecked(LocalSettings.NotifierTask);
		// Both master-password buttons are usable only when the main window reports that a master
		// password exists.
		this.btnChangeMaster.Enabled = this.btnResetMaster.Enabled = this.GetMainWindow().HasMasterPassword();
	}

	private void numHours_ValueChanged(object sender, EventArgs e)
	{
		// Calling IsLanguageChanged first stores its result in IsLoaded, so the IsLoaded term that
		// follows repeats it. Apply is enabled when the language, the spinner value or any other
		// general option differs from the store; for example, a stored interval of 24 with the
		// spinner at 12 enables it.
		this.btnApplyGeneral.Enabled = (this.IsLanguageChanged() || this.IsLoaded || (LocalSettings.CookieInterval != ((int) this.numHours.Value))) || this.HasGeneralChanges();
	}

	/// <summary>
	/// Works out whether the language chosen in cbLanguage differs from the current culture.
	/// LanguageNames and LanguageCodes are parallel arrays, and the first name that exactly matches
	/// the combo text supplies the code.
	/// </summary>
	private bool IsLanguageChanged()
	{
		string currentCulture = Setup.Helper.MyCultureInfo();
		string chosenCode = "";
		for (int i = 0; i < this.LanguageNames.Length; i++)
		{
			if (this.LanguageNames[i] == this.cbLanguage.Text)
			{
				chosenCode = this.LanguageCodes[i];
				break;
			}
		}
		// The result is also kept in IsLoaded, where HasGeneralChanges and btnApplyGeneral_Click
		// read it later.
		this.IsLoaded = currentCulture != chosenCode;
		return this.IsLoaded;
	}

	private bool HasGeneralChanges()
	{
		// The date settings are grouped here; otherChanged below holds every other general option. Either
		// group differing, or a pending language change, enables Apply.
		bool dateChanged = ((LocalSettings.CleanByDate != this.chkCleanByDate.GetChecked()) || (LocalSettings.CleanDateFrom != this.dtFrom.GetDate())) || (LocalSettings.CleanDateTo != this.dtTo.GetDate());
		bool otherChanged = (((((((((((((LocalSettings.LaunchAtStartup != this.chkRunAtStartup.GetChecked()) || (LocalSettings.CloseAfterClean != this.chkMinimizeAfterCleaning.GetChecked())) || (LocalSettings.CheckForUpdate != this.chkAutoCheckForUpdates.GetChecked())) || (LocalSettings.ScanOnStart != this.chkStartScanAfterStartup.GetChecked())) || (LocalSettings.ShowPasswordPopup != this.chkShowPasswordPopup.GetChecked())) || (LocalSettings.ShowCookiePopup != this.chkShowCookieWarning.GetChecked())) || (LocalSettings.CleanAllNewCookies != this.chkAutoCleanNewCookies.GetChecked())) || (LocalSettings.ShowPasswordPopup != this.chkShowPasswordPopup.GetChecked())) || (LocalSettings.PlaySounds != this.chkPlaySounds.GetChecked())) || (LocalSettings.DisableScanNotificationPopup != this.chkShowSplash.GetChecked())) || (LocalSettings.CookieInterval != Convert.ToInt32(this.numHours.Value))) || (LocalSettings.RecentLoginsPopupEnabled != this.chkRecetWebsiteLoginRecords.GetChecked())) || (LocalSettings.HidePasswords != this.chkHidePasswords.GetChecked())) || (LocalSettings.NotifierTask != this.chkDisableProductMessages.GetChecked());
		// IsDirty tracks only the NotifierTask option. btnApplyGeneral_Click reads it to decide
		// whether to run the notifier, so it reflects the most recent call to this method.
		this.IsDirty = LocalSettings.NotifierTask != this.chkDisableProductMessages.GetChecked();
		// When no option differs, the returned value is whatever IsLoaded held from the last
		// IsLanguageChanged call. This method does not re-check the language itself.
		if (!(otherChanged || dateChanged))
		{
			return this.IsLoaded;
		}
		return true;
	}

	/// <summary>
	/// The from/to labels and date pickers follow the clean-by-date checkbox exactly. The calendar
	/// is hidden when clean-all-data is checked, and it is not shown again here.
	/// </summary>
	private void UpdateDateControlsVisibility(object sender, EventArgs e)
	{
		this.lFrom.Visible = this.lTo.Visible = this.dtFrom.Visible = this.dtTo.Visible = this.chkCleanByDate.GetChecked();
		if (this.chkCleanAllData.GetChecked())
		{
			this.calendar.Visible = false;
		}
	}

	/// <summary>
	/// Saves every general option to LocalSettings and then starts whatever follow-up each change
	/// needs. The wait cursor is shown while this runs.
	/// </summary>
	private void btnApplyGeneral_Click(object sender, EventArgs e)
	{
		try
		{
			this.Cursor = Cursors.WaitCursor;
			string currentCulture = Setup.Helper.MyCultureInfo();
			string chosenCode = "";
			// Uses the same name-to-code lookup as IsLanguageChanged, so the saved code is the one
			// that comparison saw.
			for (int i = 0; i < this.LanguageNames.Length; i++)
			{
				if (this.LanguageNames[i] == this.cbLanguage.Text)
				{
					chosenCode = this.LanguageCodes[i];
					break;
				}
			}
			// Clears the pending-language flag before saving. The language code is saved on every
			// apply, whether or not it changed.
			this.IsLoaded = false;
			Setup.Helper.SaveLang(chosenCode);
			// Each "changed" flag is taken before its setting is overwritten. Comparing after the
			// assignment would always give false.
			bool splashChanged = LocalSettings.DisableScanNotificationPopup != this.chkShowSplash.GetChecked();
			LocalSettings.DisableScanNotificationPopup = this.chkShowSplash.GetChecked();
			LocalSettings.CleanByDate = this.chkCleanByDate.GetChecked();
			// The date range is stored only while clean-by-date is checked. Otherwise the stored
			// dates are left as they were, and they come back on the next load.
			if (this.chkCleanByDate.GetChecked())
			{
				LocalSettings.CleanDateFrom = this.dtFrom.GetDate();
				LocalSettings.CleanDateTo = this.dtTo.GetDate();
			}
			bool hidePasswordsChanged = LocalSettings.HidePasswords != this.chkHidePasswords.GetChecked();
			LocalSettings.LaunchAtStartup = this.chkRunAtStartup.GetChecked();
			LocalSettings.CloseAfterClean = this.chkMinimizeAfterCleaning.GetChecked();
			LocalSettings.CleanAllNewCookies = this.chkAutoCleanNewCookies.GetChecked();
			LocalSettings.CheckForUpdate = this.chkAutoCheckForUpdates.GetChecked();
			// This relies on LaunchAtStartup being assigned first: with launch-at-startup off,
			// scan-on-start is saved as false even if its box is checked.
			LocalSettings.ScanOnStart = this.chkStartScanAfterStartup.GetChecked() && LocalSettings.LaunchAtStartup;
			LocalSettings.ShowPasswordPopup = this.chkShowPasswordPopup.GetChecked();
			LocalSettings.ShowCookiePopup = this.chkShowCookieWarning.GetChecked();
			LocalSettings.ShowPasswordPopup = this.chkShowPasswordPopup.GetChecked();
			LocalSettings.ShowCookiePopup = this.chkShowCookieWarning.GetChecked();
			LocalSettings.PlaySounds = this.chkPlaySounds.GetChecked();
			LocalSettings.CookieInterval = Convert.ToInt32(this.numHours.Value);
			LocalSettings.HidePasswords = this.chkHidePasswords.GetChecked();
			bool recentLoginsChanged = LocalSettings.RecentLoginsPopupEnabled != this.chkRecetWebsiteLoginRecords.GetChecked();
			LocalSettings.RecentLoginsPopupEnabled = this.chkRecetWebsiteLoginRecords.GetChecked();
			LocalSettings.NotifierTask = this.chkDisableProductMessages.GetChecked();
			// Restarts the notifier only when the last change check found that the NotifierTask
			// option differed from the stored value.
			if (this.IsDirty)
			{
				MainWindow.RunNotifier();
			}
			// With update checks on, one check is started at once by calling the timer callback
			// directly with a null argument.
			if (LocalSettings.CheckForUpdate)
			{
				this.GetMainWindow().OnUpdateTimerElapsed(null);
			}
			// The startup registration is refreshed on every apply, using the LaunchAtStartup
			// value just stored.
			MainWindow.RegisterInStartup();
			if (recentLoginsChanged || splashChanged)
			{
				// Tasks are rescheduled only when the recent-logins or scan-notification option
				// actually changed.
				this.GetMainWindow().RescheduleTasksAfterScan();
			}
			// A language change asks the main window to restart the application. This happens
			// after every setting above has been stored.
			if (currentCulture != chosenCode)
			{
				this.GetMainWindow().RestartApplication(null);
			}
			if (hidePasswordsChanged)
			{
				// When the hide-passwords option changes, the user/password screen is reloaded so
				// that it shows the new setting.
				this.GetMainWindow().scrUserPass.LoadAllSettings();
			}
			this.btnApplyGeneral.Enabled = false;
		}
		finally
		{
			// The cursor is restored even if a step above throws. Such exceptions are not caught
			// here and propagate to the caller.
			this.Cursor = Cursors.Default;
		}
	}

	/// <summary>
	/// Passes the toll-free label, the offer label and the 24h picture box to the main window,
	/// which fills them in.
	/// </summary>
	public void ShowOffers(MainWindow mainWindow)
	{
		mainWindow.SetPhoneLabels(this.lTollFree, this.lbOffer, this.pb24h);
	}

	/// <summary>
	/// Enables or disables the options that depend on registration together. It then clears their
	/// stored values if the copy is not registered.
	/// </summary>
	public void SetOptionsEnabled(bool enabled)
	{
		this.chkRunAtStartup.SetEnabledState(enabled);
		this.chkMinimizeAfterCleaning.SetEnabledState(enabled);
		this.chkStartScanAfterStartup.SetEnabledState(enabled);
		this.chkShowPasswordPopup.SetEnabledState(enabled);
		this.chkShowCookieWarning.SetEnabledState(enabled);
		this.numHours.Enabled = enabled;
		this.chkAutoCleanNewCookies.SetEnabledState(enabled);
		this.chkHidePasswords.SetEnabledState(enabled);
		this.ResetUnregisteredOptions();
	}

	/// <summary>
	/// For an unregistered copy, close-after-clean and auto-clean-new-cookies are forced off in
	/// LocalSettings. The checkboxes are left as they are until the next LoadGeneralSettings call.
	/// </summary>
	private void ResetUnregisteredOptions()
	{
		if (!LocalSettings.Regged)
		{
			bool flag = false;
			LocalSettings.CloseAfterClean = false;
			LocalSettings.CleanAllNewCookies = flag;
		}
	}

	/// <summary>
	/// Repaints the six registration-dependent checkboxes so that a change to their enabled state
	/// shows at once.
	/// </summary>
	public void RefreshCheckBoxes()
	{
		this.chkRunAtStartup.Invalidate();
		this.chkMinimizeAfterCleaning.Invalidate();
		this.chkStartScanAfterStartup.Invalidate();
		this.chkShowPasswordPopup.Invalidate();
		this.chkShowCookieWarning.Invalidate();
		this.chkAutoCleanNewCookies.Invalidate();
	}

	/// <summary>
	/// Does nothing without a main window. An unregistered copy whose trial has expired is sent to
	/// the trial-expired screen instead of the password change.
	/// </summary>
	private void btnChangeMaster_Click(object sender, EventArgs e)
	{
		if (this.GetMainWindow() != null)
		{
			if (!LocalSettings.Regged && this.GetMainWindow().IsTrialExpired())
			{
				this.GetMainWindow().NavigateTo(AppScreen.TrialExpired);
			}
			else
			{
				this.GetMainWindow().ChangeMasterPassword();
			}
		}
	}

	/// <summary>
	/// Follows the same registration and trial checks as btnChangeMaster_Click, but calls the reset
	/// on the main window's password form.
	/// </summary>
	private void btnResetMaster_Click(object sender, EventArgs e)
	{
		if (this.GetMainWindow() != null)
		{
			if (!LocalSettings.Regged && this.GetMainWindow().IsTrialExpired())
			{
				this.GetMainWindow().NavigateTo(AppScreen.TrialExpired);
			}
			else
			{
				this.GetMainWindow().enterPasswordForm.ResetMasterPassword();
			}
		}
	}

	/// <summary>
	/// Copies each of the 26 scan-area flags into its child checkbox. UpdateParentOptions runs
	/// last, after all of them are set, so it sees the final child states.
	/// </summary>
	private void LoadScanSettings()
	{
		this.SetChildChecked(this.chkFirefoxHist, LocalSettings.ScanFirefox);
		this.SetChildChecked(this.chkChromeHist, LocalSettings.ScanChrome);
		this.SetChildChecked(this.chkIeHist, LocalSettings.ScanIe);
		this.SetChildChecked(this.chkFirefoxCookies, LocalSettings.ScanFirefoxCookies);
		this.SetChildChecked(this.chkChromeCookies, LocalSettings.ScanChromeCookies);
		this.SetChildChecked(this.chkIeCookies, LocalSettings.ScanIeCookies);
		this.SetChildChecked(this.chkFirefoxProfile, LocalSettings.ScanFirefoxProfiles);
		this.SetChildChecked(this.chkChromeProfile, LocalSettings.ScanChromeProfiles);
		this.SetChildChecked(this.chkFirefoxUnP, LocalSettings.ScanFirefoxUserPass);
		this.SetChildChecked(this.chkChromeUnP, LocalSettings.ScanChromeUserPass);
		this.SetChildChecked(this.chkIeUnP, LocalSettings.ScanIeUserPass);
		this.SetChildChecked(this.chkYahoo, LocalSettings.ScanYahoo);
		this.SetChildChecked(this.chkSkype, LocalSettings.ScanSkype);
		this.SetChildChecked(this.chkICQ, LocalSettings.ScanIcq);
		this.SetChildChecked(this.chkTrillian, LocalSettings.ScanTrillian);
		this.SetChildChecked(this.chkOoVoo, LocalSettings.ScanOoVoo);
		this.SetChildChecked(this.chkWindowsTmp, LocalSettings.ScanWinTemp);
		this.SetChildChecked(this.chkStartRunHist, LocalSettings.ScanStartRun);
		this.SetChildChecked(this.chkClipboard, LocalSettings.ScanClipboard);
		this.SetChildChecked(this.chkDocumentsHist, LocalSettings.ScanDocHistory);
		this.SetChildChecked(this.chkPaintRecent, LocalSettings.ScanPaintRecent);
		this.SetChildChecked(this.chkMediaPlayerRecent, LocalSettings.ScanMediaRecent);
		this.SetChildChecked(this.chkWordPadRecent, LocalSettings.ScanWordpadRecent);
		this.SetChildChecked(this.chkBrokenShorts, LocalSettings.ScanBrokenShorts);
		this.SetChildChecked(this.chkFileHist, LocalSettings.ScanFileHist);
		this.SetChildChecked(this.chkRecycleBin, LocalSettings.ScanRecycle);
		this.UpdateParentOptions(this, null);
	}

	/// <summary>
	/// Reports whether any of the 26 scan-area checkboxes differs from its stored flag; these are
	/// the same pairs LoadScanSettings fills. The chain of || stops at the first difference it
	/// finds.
	/// </summary>
	private bool HasScanChanges()
	{
		return (((((((((((((((((((((((((LocalSettings.ScanFirefox != this.chkFirefoxHist.GetChecked()) || (LocalSettings.ScanChrome != this.chkChromeHist.GetChecked())) || (LocalSettings.ScanIe != this.chkIeHist.GetChecked())) || (LocalSettings.ScanFirefoxCookies != this.chkFirefoxCookies.GetChecked())) || (LocalSettings.ScanChromeCookies != this.chkChromeCookies.GetChecked())) || (LocalSettings.ScanIeCookies != this.chkIeCookies.GetChecked())) || (LocalSettings.ScanFirefoxUserPass != this.chkFirefoxUnP.GetChecked())) || (LocalSettings.ScanChromeUserPass != this.chkChromeUnP.GetChecked())) || (LocalSettings.ScanIeUserPass != this.chkIeUnP.GetChecked())) || (LocalSettings.ScanYahoo != this.chkYahoo.GetChecked())) || (LocalSettings.ScanSkype != this.chkSkype.GetChecked())) || (LocalSettings.ScanIcq != this.chkICQ.GetChecked())) || (LocalSettings.ScanTrillian != this.chkTrillian.GetChecked())) || (LocalSettings.ScanOoVoo != this.chkOoVoo.GetChecked())) || (LocalSettings.ScanChromeProfiles != this.chkChromeProfile.GetChecked())) || (LocalSettings.ScanFirefoxProfiles != this.chkFirefoxProfile.GetChecked())) || (LocalSettings.ScanWinTemp != this.chkWindowsTmp.GetChecked())) || (LocalSettings.ScanStartRun != this.chkStartRunHist.GetChecked())) || (LocalSettings.ScanClipboard != this.chkClipboard.GetChecked())) || (LocalSettings.ScanDocHistory != this.chkDocumentsHist.GetChecked())) || (LocalSettings.ScanPaintRecent != this.chkPaintRecent.GetChecked())) || (LocalSettings.ScanMediaRecent != this.chkMediaPlayerRecent.GetChecked())) || (LocalSettings.ScanWordpadRecent != this.chkWordPadRecent.GetChecked())) || (LocalSettings.ScanBrokenShorts != this.chkBrokenShorts.GetChecked())) || (LocalSettings.ScanFileHist != this.chkFileHist.GetChecked())) || (LocalSettings.ScanRecycle != this.chkRecycleBin.GetChecked());
	}
}
