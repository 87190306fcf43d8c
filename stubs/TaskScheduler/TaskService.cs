// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
using System;
using System.IO;

namespace Microsoft.Win32.TaskScheduler
{
	public sealed class TaskService : IDisposable
	{
		public TaskService()
		{
			RootFolder = new TaskFolder(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TaskScheduler"));
		}

		public TaskFolder RootFolder { get; private set; }

		public TaskDefinition NewTask()
		{
			return new TaskDefinition();
		}

		/// <summary>The registered task of that name, or null.</summary>
		public Task GetTask(string taskPath)
		{
			return RootFolder.GetTask(taskPath.TrimStart('\\'));
		}

		public void Dispose()
		{
		}
	}
}
