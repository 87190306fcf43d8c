// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
using System;

namespace Microsoft.Win32.TaskScheduler
{
	/// <summary>Fires when the user logs on, not on a day of the calendar.</summary>
	public sealed class LogonTrigger : Trigger
	{
		public LogonTrigger() : base(TaskTriggerType.Logon)
		{
		}

		internal override bool FiresOn(DateTime day)
		{
			return false;
		}
	}
}
