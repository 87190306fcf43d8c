/*
 * Scan-area options, the cleaning log and scheduled cleaning tasks for the settings screen are
 * handled here. Scan-area checkboxes form parent/child groups: a parent mirrors whether all its
 * children are checked, a parent click pushes its state down, and both handlers detach each other
 * while setting values so the two never feed back into one another. Applying copies every child
 * checkbox into LocalSettings and rebinds the scan/clean panels of the main window. The log view
 * reads the main log file newest-first and can truncate it. The scheduler part lists this
 * program's Windows Task Scheduler tasks, builds and registers new ones from the form, and removes
 * them, falling back to an external helper when deletion is refused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32.TaskScheduler;
using Perpetuum;
using SecretumDominum;
using Setup;
using DalleTec.UI.ListView;
using Util;

public sealed partial class ScreenSettings : UserControl, IScreenHost, ILocalizable
{
    /// <summary>
    /// Copies each child scan checkbox into LocalSettings, then re-selects cookie and local
    /// scanners on the privacy engine and rebinds the cookie and local panels so the scan screen
    /// reflects the new choices. The apply button is left disabled afterwards; it is re-enabled
    /// only when a checkbox handler finds pending changes.
    /// </summary>
    private void btnApply_Click(object sender, EventArgs e)
    {
        try
        {
            Cursor = Cursors.WaitCursor;
            btnApply.Enabled = false;

            // The assignments are bracketed by BeginUpdate and EndUpdate so the settings object
            // receives them as one batch.
            LocalSettings.BeginUpdate();
            LocalSettings.ScanFirefox = chkFirefoxHist.GetChecked();
            LocalSettings.ScanChrome = chkChromeHist.GetChecked();
            LocalSettings.ScanIe = chkIeHist.GetChecked();

            LocalSettings.ScanFirefoxCookies = chkFirefoxCookies.GetChecked();
            LocalSettings.ScanChromeCookies = chkChromeCookies.GetChecked();
            LocalSettings.ScanIeCookies = chkIeCookies.GetChecked();

            LocalSettings.ScanFirefoxUserPass = chkFirefoxUnP.GetChecked();
            LocalSettings.ScanChromeUserPass = chkChromeUnP.GetChecked();
            LocalSettings.ScanIeUserPass = chkIeUnP.GetChecked();

            LocalSettings.ScanYahoo = chkYahoo.GetChecked();
            LocalSettings.ScanSkype = chkSkype.GetChecked();
            LocalSettings.ScanIcq = chkICQ.GetChecked();
            LocalSettings.ScanTrillian = chkTrillian.GetChecked();
            LocalSettings.ScanOoVoo = chkOoVoo.GetChecked();

            LocalSettings.ScanChromeProfiles = chkChromeProfile.GetChecked();
            LocalSettings.ScanFirefoxProfiles = chkFirefoxProfile.GetChecked();

            LocalSettings.ScanWinTemp = chkWindowsTmp.GetChecked();
            LocalSettings.ScanStartRun = chkStartRunHist.GetChecked();
            LocalSettings.ScanClipboard = chkClipboard.GetChecked();
            LocalSettings.ScanDocHistory = chkDocumentsHist.GetChecked();
            LocalSettings.ScanPaintRecent = chkPaintRecent.GetChecked();
            LocalSettings.ScanMediaRecent = chkMediaPlayerRecent.GetChecked();
            LocalSettings.ScanWordpadRecent = chkWordPadRecent.GetChecked();
            LocalSettings.ScanBrokenShorts = chkBrokenShorts.GetChecked();
            LocalSettings.ScanFileHist = chkFileHist.GetChecked();
            LocalSettings.ScanRecycle = chkRecycleBin.GetChecked();
            LocalSettings.EndUpdate();

            // The engine selection runs after EndUpdate so it sees the complete set of new flags.
            LocalSettings.SelectCookies(GetMainWindow().GetPrivacyEngine());
            LocalSettings.SelectLocal(GetMainWindow().GetPrivacyEngine());

            GetMainWindow().scrScanClean.pnlCookies.BindScanners(GetMainWindow());
            GetMainWindow().scrScanClean.pnlLocal.BindToMainWindow(GetMainWindow());
        }
        finally
        {
            // Only the cursor is restored here; the button state is left to the checkbox handlers.
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Sets a parent checkbox while its OnParentOptionChanged handler is detached, so a change
    /// event raised by SetChecked cannot push the parent's value back down and overwrite the
    /// children that produced it.
    /// </summary>
    private void SetCheckedSilently(CustomCheckBox chk, bool check)
    {
        chk.RemoveCheckedChanged(OnParentOptionChanged);
        chk.SetChecked(check);
        chk.AddCheckedChanged(OnParentOptionChanged);
    }

    /// <summary>
    /// Mirror of SetCheckedSilently for children: UpdateParentOptions is detached while the child
    /// is set, so setting several children in a row does not recompute every parent after each one.
    /// </summary>
    private void SetChildChecked(CustomCheckBox chk, bool check)
    {
        chk.RemoveCheckedChanged(UpdateParentOptions);
        chk.SetChecked(check);
        chk.AddCheckedChanged(UpdateParentOptions);
    }

    /// <summary>
    /// Handler attached to child checkboxes. Each parent becomes checked only when all of its
    /// children are checked; for example, with Firefox and Chrome history on but IE history off,
    /// the browser-history parent is cleared.
    /// </summary>
    private void UpdateParentOptions(object sender, EventArgs e)
    {
        SetCheckedSilently(chkBrowserHistory,
            chkFirefoxHist.GetChecked() && chkIeHist.GetChecked() &&
            chkChromeHist.GetChecked());

        SetCheckedSilently(chkProfile, chkFirefoxProfile.GetChecked() && chkChromeProfile.GetChecked());

        SetCheckedSilently(chkUserAndPassword,
            chkFirefoxUnP.GetChecked() && chkIeUnP.GetChecked() &&
            chkChromeUnP.GetChecked());

        SetCheckedSilently(chkCookies,
            chkFirefoxCookies.GetChecked() && chkIeCookies.GetChecked() &&
            chkChromeCookies.GetChecked());

        SetCheckedSilently(chkIMHistory,
            chkYahoo.GetChecked() && chkSkype.GetChecked() && chkOoVoo.GetChecked() && chkTrillian.GetChecked() && chkICQ
            .GetChecked());

        SetCheckedSilently(chkLocalTraceFiles,
            chkWindowsTmp.GetChecked() &&
            chkStartRunHist.GetChecked() && chkClipboard.GetChecked() &&
            chkDocumentsHist.GetChecked() && chkPaintRecent.GetChecked() &&
            chkMediaPlayerRecent.GetChecked() && chkWordPadRecent.GetChecked() &&
            chkBrokenShorts.GetChecked() && chkFileHist.GetChecked() &&
            chkRecycleBin.GetChecked());

        // Apply is enabled only when HasScanChanges reports a difference from the stored settings.
        btnApply.Enabled = HasScanChanges();
    }

    /// <summary>
    /// Handler attached to parent checkboxes: the sender picks the group, and every child in that
    /// group takes the parent's state. A sender that matches no group only refreshes the apply
    /// button.
    /// </summary>
    private void OnParentOptionChanged(object sender, EventArgs e)
    {
        if (sender == chkUserAndPassword)
        {
            SetChildChecked(chkFirefoxUnP, chkUserAndPassword.GetChecked());
            SetChildChecked(chkChromeUnP, chkUserAndPassword.GetChecked());
            SetChildChecked(chkIeUnP, chkUserAndPassword.GetChecked());
        }
        else if (sender == chkProfile)
        {
            SetChildChecked(chkFirefoxProfile, chkProfile.GetChecked());
            SetChildChecked(chkChromeProfile, chkProfile.GetChecked());
        }
        else if (sender == chkBrowserHistory)
        {
            SetChildChecked(chkFirefoxHist, chkBrowserHistory.GetChecked());
            SetChildChecked(chkChromeHist, chkBrowserHistory.GetChecked());
            SetChildChecked(chkIeHist, chkBrowserHistory.GetChecked());
        }
        else if (sender == chkCookies)
        {
            SetChildChecked(chkFirefoxCookies, chkCookies.GetChecked());
            SetChildChecked(chkChromeCookies, chkCookies.GetChecked());
            SetChildChecked(chkIeCookies, chkCookies.GetChecked());
        }
        else if (sender == chkLocalTraceFiles)
        {
            SetChildChecked(chkWindowsTmp, chkLocalTraceFiles.GetChecked());
            SetChildChecked(chkStartRunHist, chkLocalTraceFiles.GetChecked());
            SetChildChecked(chkClipboard, chkLocalTraceFiles.GetChecked());
            SetChildChecked(chkDocumentsHist, chkLocalTraceFiles.GetChecked());
            SetChildChecked(chkPaintRecent, chkLocalTraceFiles.GetChecked());
            SetChildChecked(chkMediaPlayerRecent, chkLocalTraceFiles.GetChecked());
            SetChildChecked(chkWordPadRecent, chkLocalTraceFiles.GetChecked());
            SetChildChecked(chkBrokenShorts, chkLocalTraceFiles.GetChecked());
            SetChildChecked(chkFileHist, chkLocalTraceFiles.GetChecked());
            SetChildChecked(chkRecycleBin, chkLocalTraceFiles.GetChecked());
        }
        else if (sender == chkIMHistory)
        {
            SetChildChecked(chkYahoo, chkIMHistory.GetChecked());
            SetChildChecked(chkSkype, chkIMHistory.GetChecked());
            SetChildChecked(chkICQ, chkIMHistory.GetChecked());
            SetChildChecked(chkTrillian, chkIMHistory.GetChecked());
            SetChildChecked(chkOoVoo, chkIMHistory.GetChecked());
        }

        btnApply.Enabled = HasScanChanges();
    }

    /// <summary>
    /// Shared by option labels: the label's Tag holds the checkbox it stands for, and a click
    /// toggles that checkbox, which in turn raises its own change handlers.
    /// </summary>
    private void lClipboard_Click(object sender, EventArgs e)
    {
        var chk = (CustomCheckBox)((Label)sender).Tag;
        chk.SetChecked(!chk.GetChecked());
    }

    /// <summary>
    /// Rebuilds the log list from the main log file; with no file the list stays empty, and the
    /// clean button is enabled only when at least one entry was shown.
    /// </summary>
    private void LoadLog()
    {
        listLog.Items.Clear();
        if (File.Exists(Helper.MainLogPath))
        {
            ReadLogEntries();
        }

        btnClean.Enabled = listLog.Items.Count > 0;
    }

    /// <summary>
    /// Reads every line, reverses the order so the last-written line appears first, and adds one
    /// row per line. Any read failure is logged and leaves whatever rows were already added.
    /// </summary>
    private void ReadLogEntries()
    {
        try
        {
            var lst = new ArrayList();
            foreach (string line in File.ReadAllLines(Helper.MainLogPath))
            {
                lst.Add(line);
            }

            lst.Reverse();
            foreach (string line in lst)
            {
                // Only lines with exactly two '|'-separated fields become rows: "a|b" is shown,
                // while "a|b|c" or a line without '|' is skipped silently.
                var texts = line.Split('|');
                if (texts.Length == 2)
                {
                    var lsi = new DalleTec.UI.ListView.GLItem();
                    // The row colour is the theme font colour with alpha 205, so the first column
                    // is drawn slightly faded next to the fully opaque second column.
                    lsi.ForeColor = Color.FromArgb(205, ThemeColors.ColorPalette.BlackFontColor);
                    var sub1 = new DalleTec.UI.ListView.GLSubItem { Text = texts[0] };
                    var sub2 = new DalleTec.UI.ListView.GLSubItem { Text = texts[1], ForeColor = ThemeColors.ColorPalette.BlackFontColor };
                    lsi.SubItems.AddRange(new[] { sub1, sub2 });
                    listLog.Items.AddItem(lsi);
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Write("Settings.ReadLog:", ex.ToString());
        }
    }

    /// <summary>
    /// Empties the visible list first and repaints before truncating the log file to zero length.
    /// The clean button stays disabled until LoadLog runs again and finds entries.
    /// </summary>
    private void btnClean_Click(object sender, EventArgs e)
    {
        try
        {
            btnClean.Enabled = false;
            Cursor = Cursors.WaitCursor;
            listLog.Items.Clear();
            // Refresh forces the cleared list to paint before the file write.
            Refresh();
            File.WriteAllText(Helper.MainLogPath, string.Empty);
        }
        catch (Exception ex)
        {
            Logger.Write("Settings.Log.OnClearClick()", ex.ToString());
        }
        finally
        {
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Removes the first selected scheduled task after a confirmation. The button is disabled up
    /// front and re-enabled only on the paths that keep a selection.
    /// </summary>
    private void btnRemoveSchd_Click(object sender, EventArgs e)
    {
        btnRemoveSchd.Enabled = false;
        if (listScheduler.SelectedItems.Count == 0)
        {
            LocalSettings.ShowWarning(Strings.SelectTaskMessage(), Strings.RemoveButton(), false, false, GetMainWindow());
            return;
        }

        var r = LocalSettings.ShowWarning(Strings.RemoveConfirmationMessage(), Strings.RemoveButton(), true, false, GetMainWindow());
        if (r != DialogResult.Yes)
        {
            btnRemoveSchd.Enabled = listScheduler.SelectedItems.Count > 0;
            return;
        }

        // The first column of a scheduler row holds the task's Name, which is the name passed to
        // the task service.
        var taskName = ((DalleTec.UI.ListView.GLItem)listScheduler.SelectedItems[0]).Text;

        RemoveTask(taskName);
        try
        {
            // The list is rebuilt even if removal failed, so it reflects what the scheduler
            // actually holds.
            ListScheduledTasks();
        }
        catch (Exception ex)
        {
            Logger.Write(ex.ToString(), false);
        }
        finally
        {
            // The name box is cleared in every case so a later apply does not reuse the removed
            // task's name.
            txtName.Text = string.Empty;
            listScheduler.Invalidate();
        }
    }

    /// <summary>
    /// Deletes a task from the root scheduler folder. When the service refuses with
    /// UnauthorizedAccessException, TaskTools.exe from the application folder is started with the
    /// task name and the main window handle as arguments, and this method blocks until it exits.
    /// Any other failure, or a failure to start the helper, is logged and shown as a warning.
    /// </summary>
    private void RemoveTask(string taskName)
    {
        TaskService ts = null;
        try
        {
            ts = new TaskService();

            // The wait cursor is set inside the outer try so the finally block always restores it,
            // including when the helper process is waited on.
            Cursor = Cursors.WaitCursor;
            try
            {
                ts.RootFolder.DeleteTask(taskName, true);
            }
            catch (UnauthorizedAccessException ex)
            {
                Logger.Write("OnRemoveSchdClick():", ex.ToString());
                try
                {
                    var psi = new ProcessStartInfo
                              {
                                  CreateNoWindow = true,
                                  Arguments =
                                      string.Format("{0} {1}", taskName,
                                          GetMainWindow().Handle.ToInt32()),
                                  FileName =
                                      Path.Combine(Application.StartupPath,
                                          "TaskTools.exe")
                              };
                    using (Process p = Process.Start(psi))
                    {
                        p.WaitForExit();
                    }
                }
                catch (Exception exception)
                {
                    Logger.Write("OnRemoveSchdClick() - On Unautorized Access Exception: ",
                        exception.ToString());
                    LocalSettings.ShowWarning(Strings.RemoveUnauthorizedMessage(), Strings.WarningOkButton(), false, false,
                        GetMainWindow());

                    btnRemoveSchd.Enabled = listScheduler.SelectedItems.Count > 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Write("OnRemoveSchdClick():", ex.ToString());
                LocalSettings.ShowWarning(Strings.RemoveUnknownErrorMessage(), Strings.WarningOkButton(), false, false,
                    GetMainWindow());
                btnRemoveSchd.Enabled = listScheduler.SelectedItems.Count > 0;
            }
        }
        finally
        {
            // The task service is disposed here rather than by using so the same finally also
            // resets the cursor.
            if (ts != null)
            {
                ts.Dispose();
            }

            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Fills the scheduler list from tasks in the root folder. A task is shown only if its
    /// description contains LabelNameNoSpace, ignoring case, and does not contain
    /// "&lt;label&gt;_Master", "popup" or ScheduledTasks.SummaryPassReport; tasks created by
    /// btnApplySchd_Click carry a description ending in LabelNameNoSpace and therefore pass.
    /// Exceptions propagate to the caller.
    /// </summary>
    private void ListScheduledTasks()
    {
        listScheduler.Items.Clear();
        using (var ts = new TaskService())
        {
            foreach (Task supportTask in ts.RootFolder.Tasks)
            {
                if (supportTask.Definition.RegistrationInfo.Description != null &&
                    supportTask.Definition.RegistrationInfo.Description.ContainsCaseInsensitive(
                        LabelSetup.LabelNameNoSpace) &&
                    !supportTask.Definition.RegistrationInfo.Description.ContainsCaseInsensitive(
                        string.Format("{0}_Master", LabelSetup.LabelNameNoSpace))
                    && !supportTask.Definition.RegistrationInfo.Description.ToLower().Contains("popup")
                    && !supportTask.Definition.RegistrationInfo.Description.ContainsCaseInsensitive(
                        ScheduledTasks.SummaryPassReport))
                {
                    AddTaskRow(supportTask);
                }
            }
        }
    }

    /// <summary>
    /// Reloads the user list and the task list. If listing tasks throws, the add button is disabled
    /// and a troubleshooting message is shown, since the scheduler cannot be used; the remove
    /// button always ends up matching the selection.
    /// </summary>
    private void RefreshSchedules()
    {
        LoadScheduleUsers();
        try
        {
            ListScheduledTasks();
        }
        catch (Exception ex)
        {
            Logger.Write(ex.ToString(), false);
            btnAddSchd.Enabled = false;
            MessageBox.Show(GetMainWindow(), Strings.SchedulerTroubleshootingMessage(), LabelSetup.LabelName, MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
        finally
        {
            btnRemoveSchd.Enabled = listScheduler.SelectedItems.Count > 0;
        }
    }

    /// <summary>
    /// Lists local user names for the run-as choice and preselects the first. It also re-applies
    /// the weekday enabling and the run-as visibility so the form matches the current checkbox
    /// states.
    /// </summary>
    private void LoadScheduleUsers()
    {
        listSchd.Items.Clear();
        foreach (var users in Helper.EnumerateUserNames())
        {
            AddListItem(listSchd, users);
        }

        if (listSchd.Items.Count > 0)
        {
            cbUser.Text = listSchd.Items.ItemAt(0).Text;
        }

        // The weekday handler is called directly with null arguments; it ignores both.
        SyncWeekdayChecks(null, null);
        lRunAs.Visible = lWithPassword.Visible = cbUser.Visible = pnlPass.Visible = chkRunWhether.GetChecked();
    }

    /// <summary>
    /// Adds one row for a task: name, next run, state, and an unchecked fourth cell.
    /// </summary>
    private void AddTaskRow(Task task)
    {
        var lst = new DalleTec.UI.ListView.GLItem();
        lst.ForeColor = ThemeColors.ColorPalette.BlackFontColor;
        // A next run time dated before 2012 is shown as the once-schedule text instead of a date.
        var nextRun = task.NextRunTime.Year < 2012
            ? Strings.OnceSchedule()
            : task.NextRunTime.ToShortDateString() + " " + task.NextRunTime.ToShortTimeString();
        var sub1 = new DalleTec.UI.ListView.GLSubItem { Text = task.Name };
        var sub2 = new DalleTec.UI.ListView.GLSubItem { Text = nextRun };
        var sub3 = new DalleTec.UI.ListView.GLSubItem { Text = task.State.ToString() };
        var sub4 = new DalleTec.UI.ListView.GLSubItem { Checked = false };
        lst.SubItems.AddRange(new[] { sub1, sub2, sub3, sub4 });

        listScheduler.Items.AddItem(lst);
    }

    /// <summary>
    /// Weekday checkboxes are enabled only while the weekly option is on; the apply button is then
    /// re-evaluated because the weekday choice affects it.
    /// </summary>
    private void SyncWeekdayChecks(object sender, EventArgs e)
    {
        chkMonday.SetEnabledState(chkWeekly.GetChecked());
        chkTuesday.SetEnabledState(chkWeekly.GetChecked());
        chkWednesday.SetEnabledState(chkWeekly.GetChecked());
        chkThursday.SetEnabledState(chkWeekly.GetChecked());
        chkFriday.SetEnabledState(chkWeekly.GetChecked());
        chkSaturday.SetEnabledState(chkWeekly.GetChecked());
        chkSunday.SetEnabledState(chkWeekly.GetChecked());

        btnApplySchd.Enabled = CanApplySchedule();
    }

    /// <summary>
    /// Validates the new-schedule form. It requires at least one cleaning area, a non-empty name
    /// made only of letters, digits and '_', and, for weekly schedules, at least one weekday. For
    /// example, "Night_1" passes, while "Night 1" fails on the space, and weekly with no day ticked
    /// gives weekDays 0 and fails.
    /// </summary>
    private bool CanApplySchedule()
    {
        var chkBrowsers = chkSchdBrowserHist.GetChecked() || chkSchdCookies.GetChecked() || chkSchdImHist.GetChecked() ||
                          chkSchdLocalTraceFiles.GetChecked() || chkSchdProfiles.GetChecked() || chkSchdPasswords.GetChecked();

        DaysOfTheWeek weekDays;
        if (chkWeekly.GetChecked())
        {
            weekDays =
                (chkMonday.GetChecked() ? DaysOfTheWeek.Monday : 0) |
                (chkTuesday.GetChecked() ? DaysOfTheWeek.Tuesday : 0) |
                (chkWednesday.GetChecked() ? DaysOfTheWeek.Wednesday : 0) |
                (chkThursday.GetChecked() ? DaysOfTheWeek.Thursday : 0) |
                (chkFriday.GetChecked() ? DaysOfTheWeek.Friday : 0) |
                (chkSaturday.GetChecked() ? DaysOfTheWeek.Saturday : 0) |
                (chkSunday.GetChecked() ? DaysOfTheWeek.Sunday : 0);
        }
        else
        {
            // Non-weekly schedules count as all days so the weekday rule does not block them.
            weekDays = DaysOfTheWeek.AllDays;
        }

        var hasInvalidChar = false;

        foreach (var chr in txtName.Text)
        {
            if (char.IsLetterOrDigit(chr) || chr == '_')
            {
                continue;
            }

            hasInvalidChar = true;

            break;
        }

        return chkBrowsers && !hasInvalidChar && !string.IsNullOrEmpty(txtName.Text) && weekDays != 0;
    }

    /// <summary>
    /// Builds a task definition from the form and registers it. Unregistered copies with an expired
    /// trial are sent to the registration screen instead. On success the old task is removed when
    /// the name was changed, the form is cleared and the view returns to the task list; validation
    /// or registration failures return early and leave the form as it is.
    /// </summary>
    private void btnApplySchd_Click(object sender, EventArgs e)
    {
        if (!LocalSettings.Regged)
        {
            if (GetMainWindow().IsTrialExpired())
            {
                GetMainWindow().NavigateTo(AppScreen.Register);
                return;
            }
        }

        using (var ts = new TaskService())
        {
            // The registered name is the label without spaces, an underscore and the typed name;
            // with LabelNameNoSpace "Lbl" and name "Nightly" it becomes "Lbl_Nightly".
            var fulltaskname = string.Format("{0}_{1}", LabelSetup.LabelNameNoSpace,
                txtName.Text);
            var task = GetTaskByName(fulltaskname);
            var editing = task != null;

            var td = ts.NewTask();
            // The task runs with highest privileges and keeps running on battery power and after
            // idle ends.
            td.Principal.RunLevel = TaskRunLevel.Highest;
            td.Settings.StopIfGoingOnBatteries = false;
            td.Settings.DisallowStartIfOnBatteries = false;
            td.Settings.IdleSettings.StopOnIdleEnd = false;

            // The start moment combines the date from the date picker with the hour, minute and
            // second from the time picker.
            var runon = new DateTime(dtSchdOn.GetDate().Year, dtSchdOn.GetDate().Month, dtSchdOn.GetDate().Day,
                dtSchdAt.GetCurrentTime().Hour, dtSchdAt.GetCurrentTime().Minute, dtSchdAt.GetCurrentTime().Second);

            // Exactly one trigger is added, chosen by the first checked frequency; if none is
            // checked the task gets no trigger.
            if (chkOnce.GetChecked())
            {
                td.Triggers.Add(new TimeTrigger(runon));
            }
            else if (chkDaily.GetChecked())
            {
                td.Triggers.Add(new DailyTrigger(1) { StartBoundary = runon });
            }
            else if (chkWeekly.GetChecked())
            {
                DaysOfTheWeek weekDays;
                if (chkWeekly.GetChecked())
                {
                    weekDays =
                        (chkMonday.GetChecked() ? DaysOfTheWeek.Monday : 0) |
                        (chkTuesday.GetChecked() ? DaysOfTheWeek.Tuesday : 0) |
                        (chkWednesday.GetChecked() ? DaysOfTheWeek.Wednesday : 0) |
                        (chkThursday.GetChecked() ? DaysOfTheWeek.Thursday : 0) |
                        (chkFriday.GetChecked() ? DaysOfTheWeek.Friday : 0) |
                        (chkSaturday.GetChecked() ? DaysOfTheWeek.Saturday : 0) |
                        (chkSunday.GetChecked() ? DaysOfTheWeek.Sunday : 0);
                }
                else
                {
                    weekDays = DaysOfTheWeek.AllDays;
                }

                if (weekDays != 0)
                {
                    // The constructor's Sunday is replaced by the DaysOfWeek assignment; the
                    // interval of 1 means every week.
                    var trigger = new WeeklyTrigger(DaysOfTheWeek.Sunday, 1)
                                  {
                                      StartBoundary = runon,
                                      DaysOfWeek = weekDays
                                  };
                    td.Triggers.Add(trigger);
                }
                else
                {
                    MessageBox.Show("Select at least one day of the week.", LabelSetup.LabelName, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (chkMonthly.GetChecked())
            {
                // Runs on the start date's day number in every month, e.g. a start on the 15th
                // fires on the 15th of each month.
                td.Triggers.Add(new MonthlyTrigger(runon.Day, MonthsOfTheYear.AllMonths) {StartBoundary = runon});
            }

            // This description is what ListScheduledTasks matches on to show the task later.
            td.RegistrationInfo.Description = Strings.StartButton() + " " +
                                              LabelSetup.LabelNameNoSpace;
            // With run-only-when-logged-on, the task uses the interactive token and is hidden;
            // otherwise a user name and password are required before anything is registered.
            if (chkOnlyLogin.GetChecked())
            {
                td.Principal.LogonType = TaskLogonType.InteractiveToken;
                td.Settings.Hidden = true;
            }
            else
            {
                if (string.IsNullOrEmpty(cbUser.Text))
                {
                    LocalSettings.ShowWarning(Strings.UsernameEmptyMessage(), string.Empty, false, false, GetMainWindow());
                    return;
                }

                if (string.IsNullOrEmpty(txtPassword.GetPlainText()))
                {
                    LocalSettings.ShowWarning(Strings.PasswordEmptyMessage(), string.Empty, false, false, GetMainWindow());
                    return;
                }

                td.Principal.LogonType = TaskLogonType.Password;
            }

            // Each checked area adds its flag; the combined value is passed to the cleaner as one
            // decimal integer argument.
            var sel = Selection.None;

            if (chkSchdBrowserHist.GetChecked())
            {
                sel |= Selection.BrowserHistory;
            }

            if (chkSchdImHist.GetChecked())
            {
                sel |= Selection.InstantMessaging;
            }

            if (chkSchdPasswords.GetChecked())
            {
                sel |= Selection.Passwords;
            }

            if (chkSchdLocalTraceFiles.GetChecked())
            {
                sel |= Selection.LocalFiles;
            }

            if (chkSchdCookies.GetChecked())
            {
                sel |= Selection.Cookies;
            }

            if (chkSchdProfiles.GetChecked())
            {
                sel |= Selection.Profiles;
            }

            // The cleaner executable is chosen by whether the system is Windows 10 and is expected
            // beside the running assembly.
            var exeName = SysInfo.IsWin10 ? "schedc10.exe" : "schedc.exe";
            var path =
                Path.Combine(
                    Path.GetDirectoryName(Assembly.GetExecutingAssembly()
                                                  .Location),
                    exeName);
            td.Actions.Add(new ExecAction(path, Convert.ToString((int)sel)));

            try
            {
                if (chkOnlyLogin.GetChecked())
                {
                    // The interactive path removes an existing task of the same name before
                    // registering, while the password path uses CreateOrUpdate to replace it in
                    // place with the given credentials.
                    if (editing)
                    {
                        RemoveTask(fulltaskname);
                    }
                    ts.RootFolder.RegisterTaskDefinition(fulltaskname, td);
                }
                else
                {
                    ts.RootFolder.RegisterTaskDefinition(fulltaskname, td, TaskCreation.CreateOrUpdate, cbUser.Text,
                        txtPassword.GetPlainText(), TaskLogonType.Password);
                }
            }
            catch (Exception ex)
            {
                // Only the text before the first '(' of the exception message is shown.
                LocalSettings.ShowWarning(Strings.CreateTaskFailedMessage() + Environment.NewLine + ex.Message.Split('(')[0], Strings.SchedulerWarningTitle(), false, false, GetMainWindow());
                return;
            }
        }

        // PendingStatus holds a previously used task name; when it is set and differs from the
        // current name, the task under that old name is deleted so a rename does not leave a
        // duplicate.
        if (PendingStatus != string.Empty && PendingStatus != txtName.Text)
        {
            var oldFulltaskname = string.Format("{0}_{1}", LabelSetup.LabelNameNoSpace, PendingStatus);
            var oldTask = GetTaskByName(oldFulltaskname);
            if (oldTask != null)
            {
                RemoveTask(oldFulltaskname);
            }
        }

        // Clears both the pending name and the name box in one assignment.
        PendingStatus = txtName.Text = string.Empty;

        // The list is refreshed here and again by btnGoBack_Click.
        RefreshSchedules();
        btnGoBack_Click(sender, e);
    }

    //verifica se já existe uma tarefa no agendador com o mesmo nome
    private static Task GetTaskByName(string fullTaskName)
    {
        // Uses its own task service; a lookup that throws is treated as no existing task.
        using (var ts = new TaskService())
        {
            try
            {
                return ts.GetTask(fullTaskName);
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Returns from the edit panel to the task list after reloading it.
    /// </summary>
    private void btnGoBack_Click(object sender, EventArgs e)
    {
        RefreshSchedules();
        pnlScheduler1.BringToFront();
    }

    /// <summary>
    /// Resets the new-schedule form to its defaults with handlers detached, so no change handler
    /// runs per checkbox, then evaluates the apply button once. With the defaults (once, logged-on
    /// only, no areas ticked) apply starts disabled because no area is chosen.
    /// </summary>
    private void btnAddSchd_Click(object sender, EventArgs e)
    {
        SetHandlersAttached(false);
        txtName.Clear();
        chkSchdProfiles.SetChecked(false);
        chkSchdLocalTraceFiles.SetChecked(false);
        chkSchdImHist.SetChecked(false);
        chkSchdCookies.SetChecked(false);
        chkSchdBrowserHist.SetChecked(false);
        chkSchdPasswords.SetChecked(false);
        chkOnlyLogin.SetChecked(true);
        chkRunWhether.SetChecked(false);
        chkOnce.SetChecked(true);
        chkMonthly.SetChecked(false);
        chkWeekly.SetChecked(false);
        chkDaily.SetChecked(false);
        SetHandlersAttached(true);
        btnApplySchd.Enabled = CanApplySchedule();
        pnlScheduler2.BringToFront();
    }

    /// <summary>
    /// The run-as user, password and their labels are shown only when the run-whether-logged-on
    /// option is checked.
    /// </summary>
    private void UpdateRunAsVisibility(object sender, EventArgs e)
    {
        lRunAs.Visible = lWithPassword.Visible = cbUser.Visible = pnlPass.Visible = chkRunWhether.GetChecked();
    }

    /// <summary>
    /// A negative first value means no row is selected, which disables removal.
    /// </summary>
    private void OnScheduleSelectionChanged(object sender, IntPairEventArgs e)
    {
        btnRemoveSchd.Enabled = e.GetFirstValue() >= 0;
    }

    /// <summary>
    /// Selects the general tab and runs the shared tab handler as if it had been clicked.
    /// </summary>
    public void ShowGeneralTab()
    {
        rbGeneral.Checked = true;
        rbScheduler_Click(rbGeneral, EventArgs.Empty);
    }

    /// <summary>
    /// Runs only when the screen becomes visible: it brings the panel of the checked tab to the
    /// front, reloads users for the scheduler tab, and disables all apply buttons until the user
    /// changes something.
    /// </summary>
    private void ScreenSettings_VisibleChanged(object sender, EventArgs e)
    {
        if (!Visible)
        {
            return;
        }
        SetOptionsEnabled(true);
        if (rbGeneral.Checked)
            pnlGeneral.BringToFront();

        if (rbScanAreas.Checked)
            pnlScanAreas.BringToFront();

        if (rbLog.Checked)
            pnlLogDetails.BringToFront();

        if (rbScheduler.Checked)
        {
            LoadScheduleUsers();
            pnlScheduler1.BringToFront();
        }

        btnApply.Enabled = false;
        btnApplyGeneral.Enabled = false;
        btnApplySchd.Enabled = false;
    }

    private void btnCookies_Click(object sender, EventArgs e)
    {
        GetMainWindow().OpenBrowsersExplorer();
    }

    /// <summary>
    /// Shows the text of the hovered scheduler cell as a tooltip; an item index of -1 (no row) and
    /// empty cells are ignored.
    /// </summary>
    private void ShowScheduleTooltip(object sender, CellEventArgs e)
    {
        if (e.GetItemIndex() == -1)
        {
            return;
        }

        var toolTipText = listScheduler.Items.ItemAt(e.GetItemIndex()).SubItems.GetSubItem(e.GetSubItemIndex()).Text;
        if (string.IsNullOrEmpty(toolTipText))
        {
            return;
        }

        HelpToolTip.SetToolTip(listScheduler, toolTipText);
    }

    /// <summary>
    /// Clears every tooltip and replaces the instance, so the next hover starts from a fresh
    /// tooltip.
    /// </summary>
    private void ResetToolTip(object sender, CellEventArgs e)
    {
        HelpToolTip.RemoveAll();
        HelpToolTip = new ToolTip();
    }
}
