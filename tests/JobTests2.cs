/*
 * Tests the vault, settings, scheduler, registration and exit paths, each through a new MainWindow
 * that the constructor opens. That window uses XDG folders under folder and has no settings keys.
 * Modal forms are answered by When, which must be set up before the click that shows them. Fill,
 * Click, Tick and PickRow imitate input by calling protected handlers through reflection, and Get
 * finds fields in base types as well. Classes in the same xUnit collection as this class do not
 * run in parallel with it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalleTec.UI.ListView;
using Microsoft.Win32;
using Microsoft.Win32.TaskScheduler;
using Perpetuum;
using Perpetuum.Manager;
using SecretumDominum;
using Setup;
using Xunit;

/// <summary>The vault, settings, scheduler, registration and exit jobs, each through the main window.</summary>
[Collection("ApplicationData")]
public class JobTests2 : IDisposable
{
	private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

	/// <summary>
	/// These values are read when the fields are set up, before the constructor changes the
	/// variables, so Dispose can restore them.
	/// </summary>
	private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

	private readonly string oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

	private readonly MainWindow window;

	public JobTests2()
	{
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(folder, "config"));
		Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(folder, "data"));
		DeleteSettingsKeys();
		window = new MainWindow();
		window.Show();
		// The constructor waits only for the window's private loaded flag. Each test starts from
		// there.
		Pump(() => (bool)Get(window, "loaded"));
	}

	public void Dispose()
	{
		// The flag lets Close skip the exit offer, which would otherwise wait for an answer.
		Set(window, "closeRequested", true);
		window.Close();
		window.Dispose();
		// Messages still queued after Dispose are handled before the keys and variables are reset.
		Application.DoEvents();
		DeleteSettingsKeys();
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
		Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldDataHome);
		if (Directory.Exists(folder))
		{
			Directory.Delete(folder, true);
		}
	}

	[Fact]
	public void VaultIsCreatedUnlockedAndItsEntriesAddedEditedFoundAndDeleted()
	{
		// With no vault yet, the master-password prompt shows the create form. The form is filled
		// before Create is pressed, and the security question is picked from its dropdown list.
		When<CreateMasterPassword>(form =>
		{
			Fill(form, "txtPassword", "Vault2026x");
			Fill(form, "txtRepeatPassword", "Vault2026x");
			Fill(form, "txtEmail", "owner@example.org");
			Fill(form, "txtRepeatEmail", "owner@example.org");
			Click(form.cbSecurityQuestion, "btnDropdown");
			PickRow(Get<GlacialList>(form, "sqList"), 0);
			Fill(form, "txtAnswer", "Elm Street");
			Click(form, "btnCreate");
		});
		Assert.True(window.ShowEnterMasterPassword());
		Assert.True(window.HasMasterPassword() && window.database.IsOpen);

		// Closing the database locks it, so the next prompt asks for the password through
		// EnterMasterPassword.
		window.database.Close(false, false);
		When<EnterMasterPassword>(form =>
		{
			Fill(form, "txtPassword", "Vault2026x");
			Click(form, "btnOk");
		});
		Assert.True(window.ShowEnterMasterPassword());
		Assert.True(window.database.IsOpen);

		window.NavigateTo(AppScreen.CredentialsManager);
		ScreenCredentialsManager screen = window.scrCredentialsManager;
		AddEntry(screen, "Mail", "https://mail.example.org", "alice", "Secret42");
		AddEntry(screen, "Bank", "https://bank.example.org", "bob", "Money77");
		Assert.Equal(new[] { "alice", "bob" }, Logins());
		// Column 1 of the entry list shows the login, in the same order as the database records.
		Assert.Equal(new[] { "alice", "bob" }, Column(Get<GlacialList>(screen, "list"), 1));

		// Row 1 is bob's entry. The answer renames it to robert once Edit opens the entry form.
		PickRow(Get<GlacialList>(screen, "list"), 1);
		When<EntryMasterPassword>(form =>
		{
			Fill(form, "txtUserName", "robert");
			Click(form, "btnOk");
		});
		Click(screen, "btnEdit");
		// Pump waits because the record and the list may change only after the click has returned.
		Pump(() => Logins().Contains("robert"));
		Pump(() => Column(Get<GlacialList>(screen, "list"), 1).Contains("robert"));

		Fill(screen, "txtSearch", "mail.example");
		// The search text matches only the URL of alice's entry, so the list shrinks to that
		// entry.
		Assert.Equal(new[] { "alice" }, Column(Get<GlacialList>(screen, "list"), 1));

		PickRow(Get<GlacialList>(screen, "list"), 0);
		// The delete is confirmed with OK, so row 0 of the filtered list (alice) is removed and
		// robert is left.
		When<MessageDialog>(dialog => Click(dialog, "btnOk"));
		Click(screen, "btnDelete");
		Assert.Equal(new[] { "robert" }, Logins());
		Assert.Equal(new[] { "robert" }, Column(Get<GlacialList>(screen, "list"), 1));
	}

	[Fact]
	public void CancellingTheFirstCreateOffersItAgainOnTheNextViewVault()
	{
		int offered = 0;
		for (int i = 0; i < 2; i++)
		{
			When<Form>(form =>
			{
				// Each round cancels whichever master-password form shows. A count of 2 means the
				// create form was offered both times.
				offered += form is CreateMasterPassword ? 1 : 0;
				Click(form, "btnCancel");
			}, form => form is CreateMasterPassword || form is EnterMasterPassword);
			Click(window.scrUserPass, "lViewVault");
		}
		Assert.Equal(2, offered);
	}

	[Fact]
	public void ImportPutsEveryRowOfTheFileInItsCategory()
	{
		Assert.True(DatabaseDriver.CreateDatabase("Vault2026x") && window.database.Open("Vault2026x", false));
		// A Bank category is added next to the existing ones, and the Category column of each CSV
		// row decides where its entry goes.
		window.database.AddCategory("Bank", string.Empty, 0);
		window.NavigateTo(AppScreen.CredentialsManager);
		ScreenCredentialsManager screen = window.scrCredentialsManager;
		string file = Path.Combine(folder, "logins.csv");
		File.WriteAllLines(file, new[]
		{
			"Title,Login,Password,About,Url,Extra,Modified,UserField,PassField,Category",
			"Mail,alice,Secret42,,https://mail.example.org,,2026-01-01 10:00:00,,,General",
			"Bank,bob,Money77,,https://bank.example.org,,2026-01-01 10:00:00,,,Bank",
			"Shop,carol,Shop99,,https://shop.example.org,,2026-01-01 10:00:00,,,General"
		});

		// The file is picked in the open dialog: its Open button is pressed once it shows.
		OpenFileDialog picker = Get<OpenFileDialog>(screen, "openFileDialog");
		picker.FileName = file;
		// The dialog keeps its form in a private field. When that form is shown, its Open button
		// is pressed with the file name already set.
		Get<Form>(picker, "form").Shown += (sender, e) => Click(picker, "openSaveButton");
		Click(screen, "btnImport");
		// The import runs on animationWorker, so Pump waits until the worker is no longer busy.
		Pump(() => !Get<System.ComponentModel.BackgroundWorker>(screen, "animationWorker").IsBusy);

		GlacialList categories = Get<GlacialList>(screen, "listCategory");
		PickRow(categories, 0);
		Assert.Equal(new[] { "alice", "carol" }, Column(Get<GlacialList>(screen, "list"), 1));
		PickRow(categories, 1);
		Assert.Equal(new[] { "bob" }, Column(Get<GlacialList>(screen, "list"), 1));
	}

	[Fact]
	public void AnExportAfterACancelledUninstallExportKeepsTheVault()
	{
		Assert.True(DatabaseDriver.CreateDatabase("Vault2026x") && window.database.Open("Vault2026x", false));
		window.NavigateTo(AppScreen.CredentialsManager);
		ScreenCredentialsManager screen = window.scrCredentialsManager;
		AddEntry(screen, "Mail", "https://mail.example.org", "alice", "Secret42");
		SaveFileDialog picker = Get<SaveFileDialog>(screen, "saveFileDialog");
		Form dialog = Get<Form>(picker, "form");
		// The first dialog, opened by RequestUninstallExport, is cancelled. Before the real
		// export, a second answer is set up for the same dialog form.
		When<Form>(form => Click(picker, "cancelButton"), form => form == dialog);
		screen.RequestUninstallExport();

		string file = Path.Combine(folder, "logins.csv");
		picker.InitialDirectory = folder;
		When<Form>(form =>
		{
			Fill(picker, "fileNameComboBox", file);
			Click(picker, "openSaveButton");
		}, form => form == dialog);
		Click(screen, "btnExport");
		Pump(() => !Get<System.ComponentModel.BackgroundWorker>(screen, "animationWorker").IsBusy);

		// The vault still holds alice after both the cancelled export and the completed one, and
		// the file contains her login.
		Assert.Equal(new[] { "alice" }, Logins());
		Assert.Contains("alice", File.ReadAllText(file));
	}

	[Fact]
	public void GeneralTabAppliesAnOptionThatIsKeptInTheRegistry()
	{
		Click(window, "btnSettings");
		ScreenSettings settings = Get<ScreenSettings>(window, "scrSettings");
		// On a new install sounds are on, so one tick turns them off.
		Assert.True(LocalSettings.PlaySounds);
		Tick(Get<CustomCheckBox>(settings, "chkPlaySounds"));
		Click(settings, "btnApplyGeneral");

		Assert.False(LocalSettings.PlaySounds);
		using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LabelSetup.SettingsKeyPath))
		{
			// Assert.Equal compares against a boxed int, so the value must be stored as a number,
			// not as text.
			Assert.Equal(0, key.GetValue("PlaySounds"));
		}
		// After Apply there is nothing left to apply, so the button is disabled.
		Assert.False(Get<Control>(settings, "btnApplyGeneral").Enabled);
	}

	[Fact]
	public void WeeklyScanIsAddedToTheSchedulerAndRemoved()
	{
		Click(window, "btnSettings");
		ScreenSettings settings = Get<ScreenSettings>(window, "scrSettings");
		Click(settings, "rbScheduler");
		Click(settings, "btnAddSchd");
		Fill(settings, "txtName", "Nightly");
		foreach (string box in new[] { "chkWeekly", "chkMonday", "chkThursday", "chkSchdBrowserHist", "chkSchdCookies" })
		{
			Tick(Get<CustomCheckBox>(settings, box));
		}
		Cdtpicker at = Get<Cdtpicker>(settings, "dtSchdAt");
		Click(at, "lbHours");
		// The hour field is selected and raised by one. The expected time is read back from the
		// picker below, not fixed.
		Click(at, "btnUp");
		// The last day of the current month is always in the shown month and never before today;
		// for February 2028 it is the 29th.
		DateTime day = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
		Click(Get<TransparentDateTime>(settings, "dtSchdOn"), "btnDropdown");
		CalendarControl calendar = Get<CalendarControl>(settings, "calendarSchd");
		Rectangle cell = calendar.GetDayRectangle(day);
		MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
		typeof(Control).GetMethod("OnMouseDown", AnyInstance).Invoke(calendar, new object[] { press });
		typeof(Control).GetMethod("OnMouseUp", AnyInstance).Invoke(calendar, new object[] { press });
		Click(settings, "btnApplySchd");

		string name = LabelSetup.LabelNameNoSpace + "_Nightly";
		GlacialList list = Get<GlacialList>(settings, "listScheduler");
		Assert.Equal(new[] { name }, Column(list, 0));
		using (TaskService ts = new TaskService())
		{
			TaskDefinition definition = ts.GetTask(name).Definition;
			WeeklyTrigger trigger = (WeeklyTrigger)definition.Triggers[0];
			Assert.Equal(DaysOfTheWeek.Monday | DaysOfTheWeek.Thursday, trigger.DaysOfWeek);
			Assert.Equal(at.GetCurrentTime().ToString("HH:mm:ss"), trigger.StartBoundary.ToString("HH:mm:ss"));
			Assert.Equal(day, trigger.StartBoundary.Date);
			// The task's argument is the decimal value of the two selection flags joined together.
			Assert.Equal(((int)(Selection.BrowserHistory | Selection.Cookies)).ToString(), ((ExecAction)definition.Actions[0]).Arguments);
		}

		PickRow(list, 0);
		// The removal is confirmed with OK, which empties both the list and the scheduler entry.
		When<MessageDialog>(dialog => Click(dialog, "btnOk"));
		Click(settings, "btnRemoveSchd");
		Assert.Empty(list.Items);
		using (TaskService ts = new TaskService())
		{
			Assert.Null(ts.GetTask(name));
		}
	}

	[Fact]
	public void KeyEnteredInRegisterIsRefusedAndTheProgramStaysUnregistered()
	{
		// The key is split at its dashes, and each part goes into txtLic1 to txtLic4.
		string key = "AB12C-3DE4F-G5H6J-7K8L9";
		string told = null;
		When<OverlayWindow>(overlay =>
		{
			ScreenRegister register = Get<ScreenRegister>(overlay, "scrRegister");
			string[] parts = key.Split('-');
			for (int i = 0; i < parts.Length; i++)
			{
				Fill(register, "txtLic" + (i + 1), parts[i]);
			}
			// The outcome answer is set up inside the overlay answer, before Activate opens the
			// outcome form. The overlay is closed only after that form has been answered.
			When<RegOutcome>(outcome =>
			{
				told = Get<Control>(outcome, "lbMessage").Text;
				Click(outcome, "btnOk");
			});
			Click(register, "btnActivate");
			Click(overlay, "btnClose");
		});
		// Navigating to Register opens the overlay; the answers above run while it shows.
		window.NavigateTo(AppScreen.Register);

		Assert.Equal(Strings.LicenseInvalidMessage(), told);
		Assert.False(LocalSettings.Regged);
		Assert.NotEqual(key, Helper.RegisteredKey);
	}

	[Fact]
	public void ClosingWhileUnregisteredShowsTheExitOffer()
	{
		bool offered = false;
		When<OverlayWindow>(overlay =>
		{
			ScreenClosing closing = Get<ScreenClosing>(overlay, "scrClosing");
			// The overlay must show the closing screen and keep the register screen hidden.
			offered = closing.Visible && !Get<Control>(overlay, "scrRegister").Visible;
			Click(closing, "btnQuit");
		});
		// closeRequested is not set, so Close goes through the exit offer.
		window.Close();

		Assert.True(offered);
		// After Quit the window is hidden, not disposed.
		Assert.False(window.IsDisposed || window.Visible);
	}

	private void AddEntry(ScreenCredentialsManager screen, string title, string url, string login, string password)
	{
		When<EntryMasterPassword>(form =>
		{
			Fill(form, "txtTitle", title);
			Fill(form, "txtURl", url);
			Fill(form, "txtUserName", login);
			Fill(form, "txtPassword", password);
			Fill(form, "txtRepeatPassword", password);
			Click(form, "btnOk");
		});
		Click(screen, "btnAdd");
	}

	private List<string> Logins()
	{
		List<string> logins = new List<string>();
		// BeginRecordRead starts a pass over the records, and GetNextRecord moves to the next one
		// until none is left.
		window.database.BeginRecordRead();
		while (window.database.GetNextRecord())
		{
			logins.Add(window.database.CurrentRecord.Login);
		}
		return logins;
	}

	private static List<string> Column(GlacialList list, int column)
	{
		List<string> texts = new List<string>();
		foreach (GLItem item in list.Items)
		{
			texts.Add(item.SubItems.GetSubItem(column).Text);
		}
		return texts;
	}

	/// <summary>Answers the next modal form of type T that fits once it shows (a modal loop still runs timers).</summary>
	private static void When<T>(Action<T> answer, Func<T, bool> fits = null) where T : Form
	{
		// This is the Forms timer: it ticks on the UI thread, inside modal loops too.
		Timer timer = new Timer { Interval = 100 };
		Stopwatch clock = Stopwatch.StartNew();
		timer.Tick += (sender, e) =>
		{
			T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (fits == null || fits(f)));
			// After 20 seconds the timer stops without answering, so a form that never shows makes
			// a later wait or assertion fail instead.
			if (form != null || clock.Elapsed.TotalSeconds > 20)
			{
				timer.Stop();
				timer.Dispose();
				if (form != null)
				{
					answer(form);
				}
			}
		};
		timer.Start();
	}

	private static void Pump(Func<bool> until)
	{
		Stopwatch clock = Stopwatch.StartNew();
		while (!until())
		{
			// A 20-second limit, a third of the limit in JobTests.
			Assert.True(clock.Elapsed.TotalSeconds < 20, "timed out");
			Application.DoEvents();
			System.Threading.Thread.Sleep(20);
		}
	}

	private static void Fill(object owner, string box, string text)
	{
		// Setting Text raises TextChanged as typing would, but sends no key events.
		Get<Control>(owner, box).Text = text;
	}

	/// <summary>A click as the user makes it: only on an enabled control.</summary>
	private static void Click(object owner, string name)
	{
		Control control = Get<Control>(owner, name);
		// A disabled control fails the test here instead of taking a click that the user could not
		// make.
		Assert.True(control.Enabled, name + " is disabled");
		typeof(Control).GetMethod("OnClick", AnyInstance).Invoke(control, new object[] { EventArgs.Empty });
	}

	/// <summary>Presses and releases the mouse on a check box's glyph.</summary>
	private static void Tick(CustomCheckBox box)
	{
		Control glyph = Get<Control>(box, "imgGlyph");
		Assert.True(glyph.Enabled, box.Name + " is disabled");
		// The point (2, 2) lies inside the glyph. Down and up are sent as one tick.
		MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0);
		typeof(Control).GetMethod("OnMouseDown", AnyInstance).Invoke(glyph, new object[] { press });
		typeof(Control).GetMethod("OnMouseUp", AnyInstance).Invoke(glyph, new object[] { press });
	}

	/// <summary>Presses the mouse on a row of a list, then clicks it.</summary>
	private static void PickRow(GlacialList list, int row)
	{
		// The private GetCellRectangle gives the cell of column 1 when there are several columns,
		// else of column 0. The middle of that cell is pressed.
		Rectangle cell = (Rectangle)typeof(GlacialList).GetMethod("GetCellRectangle", AnyInstance).Invoke(list, new object[] { row, list.Columns.Count > 1 ? 1 : 0, false });
		Point point = new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
		typeof(Control).GetMethod("OnMouseDown", AnyInstance).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0) });
		typeof(Control).GetMethod("OnClick", AnyInstance).Invoke(list, new object[] { EventArgs.Empty });
	}

	private static T Get<T>(object owner, string name)
	{
		return (T)Get(owner, name);
	}

	private static object Get(object owner, string name)
	{
		// GetField does not return private fields declared in base types, so each type up the
		// chain is searched in turn.
		for (Type type = owner.GetType(); type != null; type = type.BaseType)
		{
			FieldInfo field = type.GetField(name, AnyInstance);
			if (field != null)
			{
				return field.GetValue(owner);
			}
		}
		throw new MissingFieldException(owner.GetType().Name, name);
	}

	private static void Set(object owner, string name, object value)
	{
		// Unlike Get, Set looks only at the runtime type.
		owner.GetType().GetField(name, AnyInstance).SetValue(owner, value);
	}

	private static void DeleteSettingsKeys()
	{
		Registry.CurrentUser.DeleteSubKeyTree(LabelSetup.SettingsKeyPath, false);
		Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\" + LabelSetup.LabelNameNoSpace + "Validity", false);
	}
}
