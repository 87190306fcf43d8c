using System;
using System.IO;
using System.Linq;
using Microsoft.Win32.TaskScheduler;
using Setup;
using Xunit;

/// <summary>Tests that point the user's application data elsewhere run alone.</summary>
[CollectionDefinition("ApplicationData", DisableParallelization = true)]
public class ApplicationDataCollection
{
}

[Collection("ApplicationData")]
public class SchedulerTests : IDisposable
{
	private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

	private readonly string oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

	public SchedulerTests()
	{
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
	}

	public void Dispose()
	{
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", oldConfigHome);
		if (Directory.Exists(folder))
		{
			Directory.Delete(folder, true);
		}
	}

	[Fact]
	public void ProgramTasksAreOnesTheSettingsListLeavesOut()
	{
		DateTime splash = DateTime.Today.AddHours(19.0);
		ScheduledTasks.MasterTask();
		ScheduledTasks.CreatePopupTask(splash, "splash");
		ScheduledTasks.CreatePopup3Task(false);
		ScheduledTasks.CreateRecentLoginsTask(splash.AddMinutes(15.0));
		ScheduledTasks.CreatePopupTaskRenew(splash.AddMinutes(5.0), "renew");
		ScheduledTasks.EnableDisable(ScheduledTasks.Popup3Name, true);
		ScheduledTasks.ChangeStartTime(ScheduledTasks.SummaryPassReport, splash.AddMinutes(20.0));

		using (TaskService ts = new TaskService())
		{
			Assert.Equal(5, ts.RootFolder.Tasks.Count());
			foreach (Task task in ts.RootFolder.Tasks)
			{
				string description = task.Definition.RegistrationInfo.Description;
				Assert.Contains(LabelSetup.LabelNameNoSpace, description);
				Assert.True(description.Contains(LabelSetup.LabelNameNoSpace + "_Master") || description.ToLower().Contains("popup") || description.Contains(ScheduledTasks.SummaryPassReport), description);
			}
			Assert.Equal(TaskState.Ready, ts.GetTask(ScheduledTasks.Popup3Name).State);
			Assert.Equal("recentpopup", ((ExecAction)ts.GetTask(ScheduledTasks.SummaryPassReport).Definition.Actions[0]).Arguments);
			Assert.Equal(splash.AddMinutes(20.0), ts.GetTask(ScheduledTasks.SummaryPassReport).Definition.Triggers[0].StartBoundary);
		}

		ScheduledTasks.Delete(ScheduledTasks.Popup3Name, true);
		ScheduledTasks.Delete(ScheduledTasks.Popup3Name, true);
		using (TaskService ts = new TaskService())
		{
			Assert.Null(ts.GetTask(ScheduledTasks.Popup3Name));
		}
	}
}
