// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
using System;

namespace Microsoft.Win32.TaskScheduler
{
	public sealed class WeeklyTrigger : Trigger
	{
		public WeeklyTrigger(DaysOfTheWeek daysOfWeek = DaysOfTheWeek.Sunday, short weeksInterval = 1) : base(TaskTriggerType.Weekly)
		{
			DaysOfWeek = daysOfWeek;
			WeeksInterval = weeksInterval;
		}

		public DaysOfTheWeek DaysOfWeek { get; set; }

		public short WeeksInterval { get; set; }

		internal override bool FiresOn(DateTime day)
		{
			return (day.Date - StartBoundary.Date).Days / 7 % WeeksInterval == 0 && (DaysOfWeek & (DaysOfTheWeek)(1 << (int)day.DayOfWeek)) != 0;
		}
	}
}
