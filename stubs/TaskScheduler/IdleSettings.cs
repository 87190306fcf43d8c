// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
namespace Microsoft.Win32.TaskScheduler
{
	public sealed class IdleSettings
	{
		public IdleSettings()
		{
			StopOnIdleEnd = true;
		}

		public bool StopOnIdleEnd { get; set; }
	}
}
