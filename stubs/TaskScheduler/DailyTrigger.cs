// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
using System;

namespace Microsoft.Win32.TaskScheduler
{
	public sealed class DailyTrigger : Trigger
	{
		public DailyTrigger(short daysInterval = 1) : base(TaskTriggerType.Daily)
		{
			DaysInterval = daysInterval;
		}

		public short DaysInterval { get; set; }

		internal override bool FiresOn(DateTime day)
		{
			return (day.Date - StartBoundary.Date).Days % DaysInterval == 0;
		}
	}
}
