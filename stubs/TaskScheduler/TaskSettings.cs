// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
namespace Microsoft.Win32.TaskScheduler
{
	public sealed class TaskSettings
	{
		public TaskSettings()
		{
			Enabled = true;
			StopIfGoingOnBatteries = true;
			DisallowStartIfOnBatteries = true;
			IdleSettings = new IdleSettings();
		}

		public bool Enabled { get; set; }

		public bool Hidden { get; set; }

		public bool StopIfGoingOnBatteries { get; set; }

		public bool DisallowStartIfOnBatteries { get; set; }

		public IdleSettings IdleSettings { get; private set; }
	}
}
