using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32.TaskScheduler;

namespace Setup
{
	/// <summary>
	/// The program's own scheduled tasks. Each runs the program with one argument that the running
	/// instance receives through its command channel; each description is the task name.
	/// </summary>
	public static class ScheduledTasks
	{
		private static readonly string MasterTaskName = LabelSetup.LabelNameNoSpace + "_Master";

		public static readonly string PopupTaskName = LabelSetup.LabelNameNoSpace + "_SplashPopup";

		public static readonly string Popup3Name = LabelSetup.LabelNameNoSpace + "_Popup3";

		public static readonly string PopupTaskNameRenew = LabelSetup.LabelNameNoSpace + "_RenewPopup";

		private static readonly string PushPopupTaskName = LabelSetup.LabelNameNoSpace + "_PushPopup";

		public static readonly string SummaryPassReport = LabelSetup.LabelNameNoSpace + "_SummaryPassReport";

		/// <summary>Starts the program in the tray, with full rights, when the user logs on.</summary>
		public static void MasterTask()
		{
			Register(MasterTaskName, new LogonTrigger(), ProgramPath(), "minimized", TaskRunLevel.Highest, true);
		}

		/// <summary>Shows the popup named by the argument (splash) every day at the given time.</summary>
		public static void CreatePopupTask(DateTime time, string argument)
		{
			Register(PopupTaskName, new DailyTrigger(1) { StartBoundary = time }, ProgramPath(), argument, TaskRunLevel.LUA, true);
		}

		/// <summary>The first-scan reminder, every day from an hour on, until a scan is made.</summary>
		public static void CreatePopup3Task(bool enabled)
		{
			Register(Popup3Name, new DailyTrigger(1) { StartBoundary = DateTime.Now.AddHours(1.0) }, ProgramPath(), "popup", TaskRunLevel.LUA, enabled);
		}

		public static void CreateRecentLoginsTask(DateTime time)
		{
			Register(SummaryPassReport, new DailyTrigger(1) { StartBoundary = time }, ProgramPath(), "recentpopup", TaskRunLevel.LUA, true);
		}

		public static void CreatePopupTaskRenew(DateTime time, string argument)
		{
			Register(PopupTaskNameRenew, new DailyTrigger(1) { StartBoundary = time }, ProgramPath(), argument, TaskRunLevel.LUA, true);
		}

		/// <summary>A message of the back office, shown once at its time by the notifier.</summary>
		public static void CreatePushPopupTask(DateTime time, string guid, string image, string link)
		{
			string notifier = Path.Combine(LabelSetup.ProgramDataExtractedBundledFiles, "notifier.exe");
			Register(PushPopupTaskName, new TimeTrigger(time), notifier, string.Format("\"{0}\" \"{1}\" \"{2}\"", guid, image, link), TaskRunLevel.LUA, true);
		}

		public static void Delete(string taskName, bool ignoreMissing)
		{
			using (TaskService taskService = new TaskService())
			{
				taskService.RootFolder.DeleteTask(taskName, !ignoreMissing);
			}
		}

		public static void EnableDisable(string taskName, bool enabled)
		{
			using (TaskService taskService = new TaskService())
			{
				Task task = taskService.GetTask(taskName);
				if (task != null && task.Enabled != enabled)
				{
					task.Enabled = enabled;
				}
			}
		}

		/// <summary>Moves every trigger of the task to the given start time.</summary>
		public static void ChangeStartTime(string taskName, DateTime time)
		{
			using (TaskService taskService = new TaskService())
			{
				Task task = taskService.GetTask(taskName);
				if (task == null)
				{
					return;
				}
				foreach (Trigger trigger in task.Definition.Triggers)
				{
					trigger.StartBoundary = time;
				}
				task.RegisterChanges();
			}
		}

		private static void Register(string taskName, Trigger trigger, string path, string argument, TaskRunLevel runLevel, bool enabled)
		{
			using (TaskService taskService = new TaskService())
			{
				TaskDefinition taskDefinition = taskService.NewTask();
				taskDefinition.RegistrationInfo.Description = taskName;
				taskDefinition.Principal.RunLevel = runLevel;
				taskDefinition.Principal.LogonType = TaskLogonType.InteractiveToken;
				taskDefinition.Settings.Enabled = enabled;
				taskDefinition.Settings.DisallowStartIfOnBatteries = false;
				taskDefinition.Settings.StopIfGoingOnBatteries = false;
				taskDefinition.Triggers.Add(trigger);
				taskDefinition.Actions.Add(new ExecAction(path, argument));
				taskService.RootFolder.RegisterTaskDefinition(taskName, taskDefinition);
			}
		}

		private static string ProgramPath()
		{
			return Assembly.GetExecutingAssembly().Location;
		}
	}
}
