using DalleTec.UI.ListView;
using Microsoft.Win32.TaskScheduler;
using Perpetuum;
using Setup;
using System;
using System.Windows.Forms;
using ItemChangedEventArgs = DalleTec.UI.ListView.ItemChangedEventArgs;

public sealed partial class ScreenSettings : System.Windows.Forms.UserControl, IScreenHost, ILocalizable
{
    #region Scheduler

    private void OnScheduleItemClicked(object sender, ItemChangedEventArgs e)
    {
        if (e.GetChangeKind() == ItemChangeKind.CheckChanged && e.GetSubItem().Checked)
        {
            // The checkbox is flipped straight back so it works as a one-shot click. Only a change
            // to checked gets past the test above, so the reverse change this line raises does
            // nothing here.
            e.GetSubItem().Checked = !e.GetSubItem().Checked;

            string taskName = e.GetItem().SubItems.GetSubItem(0).Text;

            if (string.IsNullOrEmpty(taskName))
                return;

            Microsoft.Win32.TaskScheduler.Task task = GetTaskByName(taskName);

            if (task == null)
                return;

            var list = new[] { chkSunday, chkMonday, chkTuesday, chkWednesday, chkThursday, chkFriday, chkSaturday };
            // Weekday boxes are reset before the trigger is read, so days from a previously shown
            // task don't stay ticked when this one has fewer or no weekly days.
            Array.ForEach(list, c => c.SetChecked(false));

            #region Task Frequency

            if (task.Definition.Triggers[0].TriggerType == Microsoft.Win32.TaskScheduler.TaskTriggerType.Daily)
            {
                chkDaily.SetChecked(true);
            }
            if (task.Definition.Triggers[0].TriggerType == Microsoft.Win32.TaskScheduler.TaskTriggerType.Monthly)
            {
                chkMonthly.SetChecked(true);
            }
            if (task.Definition.Triggers[0].TriggerType == Microsoft.Win32.TaskScheduler.TaskTriggerType.Time)
            {
                chkOnce.SetChecked(true);
            }
            if (task.Definition.Triggers[0].TriggerType == Microsoft.Win32.TaskScheduler.TaskTriggerType.Weekly)
            {
                chkWeekly.SetChecked(true);
                // Days are gathered from every trigger, so the boxes show the union of all weekly
                // triggers. This loop runs only when the first trigger is weekly.
                foreach (Microsoft.Win32.TaskScheduler.Trigger trigger in task.Definition.Triggers)
                {
                    var triggerTask = trigger as Microsoft.Win32.TaskScheduler.WeeklyTrigger;
                    if (triggerTask == null)
                        continue;
                    // DaysOfWeek is a flags enum, so ToString gives names joined by commas, e.g.
                    // "Monday, Wednesday". The case of all seven days comes out as the single name
                    // "AllDays", not as a list.
                    var value = triggerTask.DaysOfWeek.ToString();

                    // Splitting on ',' leaves a leading space on every name after the first, which
                    // is why each piece is trimmed before the switch.
                    var result = value.Split(new[] { ',' });
                    foreach (var v in result)
                    {
                        switch (v.Trim())
                        {
                            case "Sunday":
                                chkSunday.SetChecked(true);
                                break;
                            case "Monday":
                                chkMonday.SetChecked(true);
                                break;
                            case "Tuesday":
                                chkTuesday.SetChecked(true);
                                break;
                            case "Wednesday":
                                chkWednesday.SetChecked(true);
                                break;
                            case "Thursday":
                                chkThursday.SetChecked(true);
                                break;
                            case "Friday":
                                chkFriday.SetChecked(true);
                                break;
                            case "Saturday":
                                chkSaturday.SetChecked(true);
                                break;
                            case "AllDays":
                                chkSunday.SetChecked(true);
                                chkMonday.SetChecked(true);
                                chkTuesday.SetChecked(true);
                                chkWednesday.SetChecked(true);
                                chkThursday.SetChecked(true);
                                chkFriday.SetChecked(true);
                                chkSaturday.SetChecked(true);
                                break;
                        }
                    }
                } 
            }

            #endregion

            var checkBoxes = new[] { chkSchdProfiles, chkSchdPasswords, chkSchdLocalTraceFiles, chkSchdImHist, chkSchdCookies, chkSchdBrowserHist };
            // The cleanup-item boxes are cleared first so nothing left from a previously shown
            // task stays ticked. They stay cleared when the first action is not an ExecAction.
            Array.ForEach(checkBoxes, c => c.SetChecked(false));

            var action = task.Definition.Actions[0] as Microsoft.Win32.TaskScheduler.ExecAction;
            if (action != null)
            {
                // The action's argument string is read as the integer value of the Selection
                // flags. Each flag below is tested for all of its bits, so one value can tick
                // several boxes.
                var selection = (Selection)int.Parse(action.Arguments);

                if ((selection & Selection.Profiles) == Selection.Profiles)
                {
                    chkSchdProfiles.SetChecked(true);
                }
                if ((selection & Selection.Passwords) == Selection.Passwords)
                {
                    chkSchdPasswords.SetChecked(true);
                }
                if ((selection & Selection.LocalFiles) == Selection.LocalFiles)
                {
                    chkSchdLocalTraceFiles.SetChecked(true);
                }
                if ((selection & Selection.InstantMessaging) == Selection.InstantMessaging)
                {
                    chkSchdImHist.SetChecked(true);
                }
                if ((selection & Selection.Cookies) == Selection.Cookies)
                {
                    chkSchdCookies.SetChecked(true);
                }
                if ((selection & Selection.BrowserHistory) == Selection.BrowserHistory)
                {
                    chkSchdBrowserHist.SetChecked(true);
                }
            }

            // A Password logon type maps to the "run whether logged on or not" option. The user
            // row whose first column equals the task's UserId is selected. If several rows match,
            // all are selected and cbUser takes the last one.
            if (task.Definition.Principal.LogonType == Microsoft.Win32.TaskScheduler.TaskLogonType.Password)
            {
                chkRunWhether.SetChecked(true);
                chkOnlyLogin.SetChecked(false);
                foreach (DalleTec.UI.ListView.GLItem user in listSchd.Items)
                {
                    if (user.SubItems.GetSubItem(0).Text == task.Definition.Principal.UserId)
                    {
                        user.Selected = true;
                        cbUser.Text = user.SubItems.GetSubItem(0).Text;
                    }
                }
            }
            else
            {
                // Any other logon type is shown as "run only when logged on", and the user list is
                // left as it is.
                chkRunWhether.SetChecked(false);
                chkOnlyLogin.SetChecked(true);
            }

            this.txtName.Clear();
            string name = string.Format("{0}_", LabelSetup.LabelNameNoSpace);
            // This strips the "<label>_" prefix added to task names, e.g. "Label_Nightly" becomes
            // "Nightly". Replace removes every occurrence of the prefix, not only a leading one.
            string removedName = task.Name.Replace(name, string.Empty);
            PendingStatus = removedName;
            this.txtName.Text = removedName;

            // Apply is re-evaluated only after every field has been filled from the task.
            btnApplySchd.Enabled = CanApplySchedule();
            pnlScheduler2.BringToFront();
        }
    }

    /// <summary>
    /// Attaches SyncWeekdayChecks to every schedule field when attach is true, and detaches it
    /// otherwise. Delegates compare by target and method, so a fresh delegate instance still
    /// matches the one added earlier. Attaching twice without detaching in between would add the
    /// handler twice.
    /// </summary>
    private void SetHandlersAttached(bool attach)
    {
        if (attach)
        {
            this.txtName.AddTextChangedHandler(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkSchdBrowserHist.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkSchdProfiles.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkSchdCookies.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkSchdPasswords.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkOnce.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkDaily.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkWeekly.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkMonthly.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkMonday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkTuesday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkWednesday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkThursday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkFriday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkSaturday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.chkSunday.AddCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
            this.cbUser.AddTextChangedHandler(new System.EventHandler(this.SyncWeekdayChecks));
            this.txtPassword.AddTextChangedHandler(new System.EventHandler(this.SyncWeekdayChecks));
            return;
        }
        // This list has to stay in step with the attach list above, so that no field keeps a
        // handler after detaching.
        this.txtName.RemoveTextChangedHandler(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkSchdBrowserHist.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkSchdProfiles.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkSchdCookies.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkSchdPasswords.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkOnce.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkDaily.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkWeekly.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkMonthly.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkMonday.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkTuesday.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkWednesday.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkThursday.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkFriday.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkSaturday.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.chkSunday.RemoveCheckedChanged(new System.EventHandler(this.SyncWeekdayChecks));
        this.cbUser.RemoveTextChangedHandler(new System.EventHandler(this.SyncWeekdayChecks));
        this.txtPassword.RemoveTextChangedHandler(new System.EventHandler(this.SyncWeekdayChecks));
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        // The component container is released only on an explicit Dispose, never from the
        // finalizer path.
        if (disposing && this.ComponentContainer != null)
        {
            this.ComponentContainer.Dispose();
        }
        base.Dispose(disposing);
    }
}
