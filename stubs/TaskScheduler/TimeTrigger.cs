// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
using System;

namespace Microsoft.Win32.TaskScheduler
{
	public sealed class TimeTrigger : Trigger
	{
		public TimeTrigger(DateTime startBoundary) : base(TaskTriggerType.Time)
		{
			StartBoundary = startBoundary;
		}

		internal override bool FiresOn(DateTime day)
		{
			return day.Date == StartBoundary.Date;
		}
	}
}
