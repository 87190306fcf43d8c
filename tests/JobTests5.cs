/*
 * Exercises the main window end to end under xUnit, each fact on a fresh install: the constructor
 * redirects the two folder variables into a new root and clears the settings and validity keys,
 * and Dispose closes any window and undoes both. Facts plant browser databases or files, open the
 * window and drive its private controls with Get, Click and Enter, then check the files, databases
 * and screens. When arms a timer that answers a matching form even inside a modal loop, so it must
 * be called before the action that shows that form. Pump runs the message loop until a condition
 * holds or 60 seconds pass.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DalleTec.UI.ListView;
using Microsoft.Win32;
using Perpetuum;
using Setup;
using Util.Browser;
using Xunit;

/// <summary>
/// The user and password screen, the history replace, the session switch, the update check, the
/// sandbox password, the trial expiry gate, the crash reporter and the tray menu, each through the
/// main window on a new install with temporary application-data folders.
/// </summary>
[Collection("ApplicationData")]
public class JobTests5 : IDisposable
{
	/// <summary>
	/// The flags used by every reflective lookup in this class.
	/// </summary>
	private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	private static readonly string[] Variables = { "XDG_CONFIG_HOME", "XDG_DATA_HOME" };

	private readonly string root = Path.Combine(Path.GetTempPath(), "job-tests5-" + Guid.NewGuid().ToString("N"));

	/// <summary>
	/// Index i holds the old value of Variables[i], or null where the variable was unset.
	/// </summary>
	private readonly string[] saved = new string[Variables.Length];

	/// <summary>
	/// Null until Open runs; Dispose closes it only when it was set.
	/// </summary>
	private MainWindow window;

	public JobTests5()
	{
		for (int i = 0; i < Variables.Length; i++)
		{
			saved[i] = Environment.GetEnvironmentVariable(Variables[i]);
			Environment.SetEnvironmentVariable(Variables[i], Directory.CreateDirectory(Path.Combine(root, Variables[i])).FullName);
		}
		DeleteSettingsKeys();
	}

	public void Dispose()
	{
		if (window != null)
		{
			window.GetType().GetField("closeRequested", AnyInstance).SetValue(window, true);
			window.Close();
			window.Dispose();
			// Processes the messages that closing and disposing the window leave queued.
			Application.DoEvents();
		}
		// The keys are removed before the variables are restored, the reverse of the constructor's
		// order.
		DeleteSettingsKeys();
		for (int i = 0; i < Variables.Length; i++)
		{
			Environment.SetEnvironmentVariable(Variables[i], saved[i]);
		}
		Directory.Delete(root, true);
	}

	[Fact]
	public void ATickedLoginIsKeptInTheVaultAndRemovedFromTheBrowser()
	{
		// Two logins whose passwords are protected for the current user as "pw-" plus the host.
		string logins = PlantLogins("https://bank.example.org/", "https://shop.example.org/");
		Open();
		Scan();
		window.NavigateTo(AppScreen.UserPass);
		ScreenUserPass screen = Get<ScreenUserPass>(window, "scrUserPass");
		CheckBox all = Get<CheckBox>(screen, "chkSelectAll");
		// Toggling Select All on and then off clears every tick before only the bank row is
		// ticked.
		all.Checked = true;
		all.Checked = false;
		ListView list = Get<ListView>(screen, "list");
		list.Items.Cast<ListViewItem>().First(item => item.Text == "https://bank.example.org/").Checked = true;

		// All three answers are armed before the click; CreateVault fills and submits the master
		// password form.
		When<MessageDialog>(dialog => Click(dialog, "btnOk"));
		When<CleaningPopup>(popup => Click(popup, "btnClean"));
		When<CreateMasterPassword>(CreateVault);
		Click(screen, "btnEncrypt");
		Pump(() => window.GetScanState() == ScanState.Idle && window.GetPrivacyEngine().ChromeUserPassScanner.Scanned);

		// The vault must hold exactly one record, the bank login with its readable password
		// "pw-bank.example.org".
		window.database.BeginRecordRead();
		Assert.True(window.database.GetNextRecord());
		Assert.Equal("https://bank.example.org/", window.database.CurrentRecord.Url);
		Assert.Equal("pw-bank.example.org", window.database.CurrentRecord.Password);
		Assert.False(window.database.GetNextRecord());
		// Only the unticked shop login is left in the browser's store.
		Assert.Equal(new object[] { "https://shop.example.org/" }, BrowserDatabase.Read(logins, "SELECT origin_url FROM logins").ConvertAll(row => row[0]));
	}

	[Fact]
	public void ReplaceOnTheBrowserHistoryScreenWritesTheNewAddressToChromeHistory()
	{
		string history = PlantHistory("https://old.example.org/page", "https://other.example.org/");
		Open();
		Scan();
		window.NavigateTo(AppScreen.BrowserHistory);
		ScreenBrowserHist screen = Get<ScreenBrowserHist>(window, "scrBrowserHist");
		Get<TextBox>(screen, "txtUrlToReplace").Text = "old.example";
		Get<TextBox>(screen, "txtReplaceWith").Text = "new.example";

		When<MessageDialog>(dialog => Click(dialog, "btnOk"));
		Click(screen, "btnReplace");
		Pump(() => window.GetScanState() == ScanState.Idle);

		Assert.Equal(new object[] { "https://new.example.org/page", "https://other.example.org/" }, BrowserDatabase.Read(history, "SELECT url FROM urls ORDER BY id").ConvertAll(row => row[0]));
	}

	[Fact]
	public void TheSessionButtonPutsChromeSessionAsideAndAgainBringsItBack()
	{
		string session = Path.Combine(Chrome.DefaultProfileFolder, "Current Session");
		// The file is written before launch, so the window starts with a session on disk.
		Directory.CreateDirectory(Chrome.DefaultProfileFolder);
		File.WriteAllText(session, "tabs");
		Open();
		ScreenStatus status = Get<ScreenStatus>(window, "scrStatus");

		// The filter skips a dialog while its progress animation is visible and answers it only
		// once that animation is hidden.
		When<MessageDialog>(dialog => Click(dialog, "btnOk"), dialog => !Get<Control>(dialog, "progressGif").Visible);
		status.btnSession_Click(null, EventArgs.Empty);
		Pump(() => window.GetPrivacyEngine().IsAnySessionActive && Application.OpenForms.OfType<MessageDialog>().All(dialog => !dialog.Visible));
		Assert.False(File.Exists(session));
		// The session file is moved into the Documents Sessions folder, under Chrome and the name
		// "0", with its content intact.
		Assert.Equal("tabs", File.ReadAllText(Path.Combine(Helper.DocumentsFolder, "Sessions", "Chrome", "0")));

		status.btnSession_Click(null, EventArgs.Empty);
		// A second click reverses the switch and brings the file back to the profile.
		Pump(() => !window.GetPrivacyEngine().IsAnySessionActive && File.Exists(session));
		Assert.Equal("tabs", File.ReadAllText(session));
	}

	[Fact]
	public void HelpUpdateSaysTheProgramIsUpToDate()
	{
		Open();
		string told = null;
		When<MessageDialog>(dialog =>
		{
			told = Get<Control>(dialog, "lMessage").Text;
			Click(dialog, "btnOk");
		});
		Get<ToolStripMenuItem>(window, "toolStripMenuItemUpdate").PerformClick();

		// The expected message is the up-to-date text formatted with the label's name.
		Assert.Equal(string.Format(Strings.UpToDateMessage(), LabelSetup.LabelName), told);
		// The window stays shown and is not disposed after the check.
		Assert.True(window.Visible && !window.IsDisposed);
	}

	[Fact]
	public void TheSandboxPasswordIsCreatedFromTwoEqualEntriesAndOpensItOnlyWhenTypedAgain()
	{
		Open();
		DialogResult refused = DialogResult.OK;
		When<PasswordDialog>(dialog =>
		{
			TextInput password = Get<TextInput>(dialog, "txtPassword"), repeat = Get<TextInput>(dialog, "txtRepeatPassword");
			// With the caret at index 6, inserting "0" turns "Sandy224" into "Sandy2024".
			Enter(dialog, "txtPassword", "Sandy224");
			password.Select(6, 0);
			password.SelectedText = "0";
			Enter(dialog, "txtRepeatPassword", "Sandy2025");
			Click(dialog, "btnOk");
			// DialogResult is read after OK; it stays None when "Sandy2025" does not match the
			// first entry.
			refused = dialog.DialogResult;
			// Removing the first character turns "SSandy2024" into "Sandy2024", which matches the
			// first entry.
			Enter(dialog, "txtRepeatPassword", "SSandy2024");
			repeat.Select(0, 1);
			repeat.SelectedText = string.Empty;
			Click(dialog, "btnOk");
			// The dialog is closed if it is still open, so a failed fact cannot leave it blocking
			// the test.
			if (dialog.DialogResult == DialogResult.None)
			{
				Click(dialog, "btnClose");
			}
		});
		Click(window, "btnSandbox");
		Assert.Equal(DialogResult.None, refused);
		Assert.Equal(AppScreen.Sandbox, window.GetScreenHistory().Current);

		// The window is closed and opened again, so the next dialog has to check the stored
		// password.
		window.GetType().GetField("closeRequested", AnyInstance).SetValue(window, true);
		window.Close();
		window.Dispose();
		Open();
		refused = DialogResult.OK;
		When<PasswordDialog>(dialog =>
		{
			// Armed inside the answer, so the message shown after the wrong password is dismissed.
			When<MessageDialog>(message => Click(message, "btnOk"));
			Enter(dialog, "txtPassword", "Wrongpas9");
			Click(dialog, "btnOk");
			// None here means the wrong password left the dialog open.
			refused = dialog.DialogResult;
			Enter(dialog, "txtPassword", "Sandy2024");
			Click(dialog, "btnOk");
		});
		Click(window, "btnSandbox");
		Assert.Equal(DialogResult.None, refused);
		Assert.Equal(AppScreen.Sandbox, window.GetScreenHistory().Current);
	}

	[Fact]
	public void TheSandboxDeletesOnlyTheMarkedSiteAfterAnotherIsAdded()
	{
		// The list of sites is saved and the password flag is set before launch; this fact arms no
		// PasswordDialog answer.
		UrlManager.Save(new System.Collections.Generic.List<URL> { new URL { Url = "news.com" }, new URL { Url = "shop.com" } });
		SecretumDominum.LocalSettings.IsPasswordCreated = true;
		Open();
		Click(window, "btnSandbox");
		ScreenSandbox sandbox = Get<ScreenSandbox>(window, "scrSandbox");
		GlacialList list = Get<GlacialList>(sandbox, "list");
		// Toggles the check on row 0, column 0, which is the first saved site.
		typeof(GlacialList).GetMethod("ToggleCheck", AnyInstance).Invoke(list, new object[] { list.Items.ItemAt(0), 0 });
		Get<TextInput>(sandbox, "txtEntry").Text = "mail.com";
		Click(sandbox, "btnAdd");
		Click(sandbox, "btnDelete");

		// The URLs are sorted, so the comparison does not depend on the order in which they were
		// stored.
		Assert.Equal(new[] { "mail.com", "shop.com" }, UrlManager.Load().Select(url => url.Url).OrderBy(url => url));
	}

	[Fact]
	public void CleaningFromTheScanScreenPastTheTrialMeetsTheTrialExpiredOverlay()
	{
		string temp = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Temp", "a.tmp");
		Directory.CreateDirectory(Path.GetDirectoryName(temp));
		File.WriteAllText(temp, "x");
		// The first-run date lies exactly TrialDays days in the past.
		SecretumDominum.LocalSettings.FirstRunDate = DateTime.Now.AddDays(-new LabelConfig().TrialDays);
		Open();
		window.NavigateTo(AppScreen.ScanClean);

		bool gated = false;
		// Matches either an overlay or a trial popup; gated is true only for an overlay with its
		// register screen visible, and the form is closed in both cases.
		When<Form>(form =>
		{
			gated = form is OverlayWindow && Get<Control>(form, "scrRegister").Visible;
			form.Close();
		}, form => form is OverlayWindow || form is PopTrial);
		Get<ScanElement>(Get<ScreenScanClean>(window, "scrScanClean"), "seLocal").btnAction_Click(null, EventArgs.Empty);

		Assert.True(gated);
		// The gate stops the clean, so the temp file remains.
		Assert.True(File.Exists(temp));
	}

	[Fact]
	public void TheCrashReporterShowsTheExceptionAndLogsItsFailedSend()
	{
		Open();
		Exception thrown;
		try
		{
			// Throwing and catching fills in the exception's stack trace before it is handed to
			// the reporter.
			throw new InvalidOperationException("Broken on purpose");
		}
		catch (Exception e)
		{
			thrown = e;
		}
		string report = null;
		When<CrashReporter>(form =>
		{
			report = Get<Control>(form, "txtExcMsg").Text;
			form.Close();
		});
		// ShowDialog blocks until the answer armed above closes the form.
		new CrashReporter(thrown).ShowDialog();

		Assert.Contains("Type #0 System.InvalidOperationException", report);
		Assert.Contains("Message #0: Broken on purpose", report);
		// The failed send leaves exactly two log lines that name SendBugReport.
		Assert.Equal(2, File.ReadAllLines(Helper.MainLogPath).Count(line => line.Contains("CrashReporter.SendBugReport()")));
	}

	[Fact]
	public void TheTrayMenuSwitchesTheSessionAndStartsAScanInTheWindow()
	{
		PlantHistory("https://a.example.org/", "https://b.example.org/");
		string session = Path.Combine(Chrome.DefaultProfileFolder, "Current Session");
		// PlantHistory has already created the profile folder for this file.
		File.WriteAllText(session, "tabs");
		Open();
		window.SetWindowVisibility(true, false);

		When<MessageDialog>(dialog => Click(dialog, "btnOk"), dialog => !Get<Control>(dialog, "progressGif").Visible);
		Get<ToolStripMenuItem>(window, "cmiSwitchSession").PerformClick();
		Pump(() => window.GetPrivacyEngine().IsAnySessionActive && Application.OpenForms.OfType<MessageDialog>().All(dialog => !dialog.Visible));
		Assert.False(File.Exists(session));
		Assert.Equal("tabs", File.ReadAllText(Path.Combine(Helper.DocumentsFolder, "Sessions", "Chrome", "0")));

		Get<ToolStripMenuItem>(window, "cmiStartScan").PerformClick();
		Pump(() => window.GetPrivacyEngine().ChromeScanner.Scanned && window.GetScanState() == ScanState.Idle);
		Assert.True(window.Visible);
		Assert.Equal(AppScreen.ScanClean, window.GetScreenHistory().Current);
		// The two planted history URLs count as two issues.
		Assert.Equal(2, Get<ScanElement>(Get<ScreenScanClean>(window, "scrScanClean"), "seBrowserHist").GetIssueCount());
	}

	private void Open()
	{
		window = new MainWindow();
		window.Show();
		Pump(() => Get<bool>(window, "loaded") && window.GetTrial() != null);
	}

	private void Scan()
	{
		window.NavigateTo(AppScreen.ScanClean);
		Get<ScreenScanClean>(window, "scrScanClean").btnScan_Click(null, EventArgs.Empty);
		// Done once the browser scanner has run and the scan state is Idle again.
		Pump(() => window.GetPrivacyEngine().ChromeScanner.Scanned && window.GetScanState() == ScanState.Idle);
	}

	private static void CreateVault(CreateMasterPassword form)
	{
		foreach (string box in new[] { "txtPassword", "txtRepeatPassword" })
		{
			Get<Control>(form, box).Text = "Vault2026x";
		}
		foreach (string box in new[] { "txtEmail", "txtRepeatEmail" })
		{
			Get<Control>(form, box).Text = "owner@example.org";
		}
		// Opening the dropdown shows sqList, where a question is chosen.
		Click(form.cbSecurityQuestion, "btnDropdown");
		GlacialList questions = Get<GlacialList>(form, "sqList");
		// The cell of row 0, in column 1 when the list has more than one column, otherwise in
		// column 0.
		Rectangle cell = (Rectangle)typeof(GlacialList).GetMethod("GetCellRectangle", AnyInstance).Invoke(questions, new object[] { 0, questions.Columns.Count > 1 ? 1 : 0, false });
		// A mouse-down at the cell's centre and then a click pick that row as the user would.
		typeof(Control).GetMethod("OnMouseDown", AnyInstance).Invoke(questions, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0) });
		typeof(Control).GetMethod("OnClick", AnyInstance).Invoke(questions, new object[] { EventArgs.Empty });
		Get<Control>(form, "txtAnswer").Text = "Elm Street";
		Click(form, "btnCreate");
	}

	/// <summary>Chrome's Login Data with passwords protected for the current user, as the browser keeps them.</summary>
	private static string PlantLogins(params string[] urls)
	{
		string path = NewDatabase(Path.Combine(Chrome.DefaultProfileFolder, "Login Data"), "CREATE TABLE logins (origin_url VARCHAR NOT NULL, action_url VARCHAR, username_element VARCHAR, username_value VARCHAR, password_element VARCHAR, password_value BLOB, submit_element VARCHAR, signon_realm VARCHAR NOT NULL, date_created INTEGER NOT NULL, blacklisted_by_user INTEGER NOT NULL, scheme INTEGER NOT NULL, times_used INTEGER, id INTEGER PRIMARY KEY AUTOINCREMENT)");
		// Loaded by its assembly-qualified name; passing true throws if the type cannot be found.
		Type protectedData = Type.GetType("System.Security.Cryptography.ProtectedData, System.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", true);
		MethodInfo protect = protectedData.GetMethod("Protect");
		// The third parameter of Protect is an enum, parsed here to its CurrentUser value.
		object scope = Enum.Parse(protect.GetParameters()[2].ParameterType, "CurrentUser");
		foreach (string url in urls)
		{
			byte[] password = (byte[])protect.Invoke(null, new object[] { Encoding.UTF8.GetBytes("pw-" + new Uri(url).Host), null, scope });
			BrowserDatabase.Execute(path, "INSERT INTO logins (origin_url, username_value, password_value, signon_realm, date_created, blacklisted_by_user, scheme) VALUES (@p0, 'ann', @p1, @p0, 13300000000000000, 0, 0)", url, password);
		}
		return path;
	}

	private static string PlantHistory(params string[] urls)
	{
		string path = NewDatabase(Path.Combine(Chrome.DefaultProfileFolder, "History"),
			"CREATE TABLE urls(id INTEGER PRIMARY KEY AUTOINCREMENT,url LONGVARCHAR,title LONGVARCHAR,visit_count INTEGER DEFAULT 0 NOT NULL,typed_count INTEGER DEFAULT 0 NOT NULL,last_visit_time INTEGER NOT NULL,hidden INTEGER DEFAULT 0 NOT NULL);" +
			"CREATE TABLE visits(id INTEGER PRIMARY KEY AUTOINCREMENT,url INTEGER NOT NULL,visit_time INTEGER NOT NULL,from_visit INTEGER,transition INTEGER DEFAULT 0 NOT NULL,segment_id INTEGER,visit_duration INTEGER DEFAULT 0 NOT NULL,incremented_omnibox_typed_score BOOLEAN DEFAULT FALSE NOT NULL);");
		foreach (string url in urls)
		{
			BrowserDatabase.Execute(path, "INSERT INTO urls (url, title, visit_count, last_visit_time) VALUES (@p0, '', 1, 13300000000000000)", url);
		}
		return path;
	}

	/// <summary>
	/// Unlike a store that is reused when present, an existing file here is overwritten with an
	/// empty one before the schema runs.
	/// </summary>
	private static string NewDatabase(string path, string schema)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(path));
		File.WriteAllBytes(path, new byte[0]);
		BrowserDatabase.Execute(path, schema);
		return path;
	}

	/// <summary>Answers the next shown modal form of type T that fits (a modal loop still runs timers).</summary>
	private static void When<T>(Action<T> answer, Func<T, bool> fits = null) where T : Form
	{
		// A Windows Forms timer, so its ticks also arrive while a modal dialog runs its own
		// message loop.
		Timer timer = new Timer { Interval = 100 };
		Stopwatch clock = Stopwatch.StartNew();
		timer.Tick += (sender, e) =>
		{
			// Requiring an opacity of 1.0 skips forms that are still fading in.
			T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Opacity == 1.0 && (fits == null || fits(f)));
			// After 60 seconds the timer stops without answering; the fact then fails on its own
			// checks.
			if (form != null || clock.Elapsed.TotalSeconds > 60)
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

	private static void Pump(Func<bool> done)
	{
		Stopwatch clock = Stopwatch.StartNew();
		while (!done())
		{
			// Fails with "timed out" once 60 seconds have passed without the condition holding.
			Assert.True(clock.Elapsed.TotalSeconds < 60, "timed out");
			Application.DoEvents();
			System.Threading.Thread.Sleep(20);
		}
	}

	/// <summary>A click as the user makes it: only on an enabled control.</summary>
	private static void Click(object owner, string name)
	{
		Control control = Get<Control>(owner, name);
		// Clicking a disabled control fails the fact instead of raising Click.
		Assert.True(control.Enabled, name + " is disabled");
		typeof(Control).GetMethod("OnClick", AnyInstance).Invoke(control, new object[] { EventArgs.Empty });
	}

	/// <summary>Empties a masked box and types the text into it a key at a time.</summary>
	private static void Enter(Form dialog, string box, string text)
	{
		TextInput input = Get<TextInput>(dialog, box);
		// Each character then goes in as SelectedText at the caret, as if it were typed.
		input.ClearText();
		foreach (char key in text)
		{
			input.SelectedText = key.ToString();
		}
	}

	private static T Get<T>(object owner, string name)
	{
		// Base types are walked because a lookup with NonPublic does not return private fields
		// declared on a base class.
		for (Type type = owner.GetType(); type != null; type = type.BaseType)
		{
			FieldInfo field = type.GetField(name, AnyInstance);
			if (field != null)
			{
				return (T)field.GetValue(owner);
			}
		}
		// Throws with the owner's type name when no type in the chain declares the field.
		throw new MissingFieldException(owner.GetType().Name, name);
	}

	private static void DeleteSettingsKeys()
	{
		// With false as the second argument, keys that are already missing are ignored.
		Registry.CurrentUser.DeleteSubKeyTree(LabelSetup.SettingsKeyPath, false);
		Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\" + LabelSetup.LabelNameNoSpace + "Validity", false);
	}
}
