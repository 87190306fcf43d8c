// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
namespace Microsoft.Win32.TaskScheduler
{
	public sealed class TaskPrincipal
	{
		public TaskPrincipal()
		{
			RunLevel = TaskRunLevel.LUA;
			LogonType = TaskLogonType.InteractiveToken;
		}

		public TaskRunLevel RunLevel { get; set; }

		public TaskLogonType LogonType { get; set; }

		public string UserId { get; set; }
	}
}
