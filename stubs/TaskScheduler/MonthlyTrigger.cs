// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
using System;

namespace Microsoft.Win32.TaskScheduler
{
	public sealed class MonthlyTrigger : Trigger
	{
		public MonthlyTrigger(int dayOfMonth = 1, MonthsOfTheYear monthsOfYear = MonthsOfTheYear.AllMonths) : base(TaskTriggerType.Monthly)
		{
			DaysOfMonth = new[] { dayOfMonth };
			MonthsOfYear = monthsOfYear;
		}

		public int[] DaysOfMonth { get; set; }

		public MonthsOfTheYear MonthsOfYear { get; set; }

		internal override bool FiresOn(DateTime day)
		{
			return Array.IndexOf(DaysOfMonth, day.Day) >= 0 && (MonthsOfYear & (MonthsOfTheYear)(1 << (day.Month - 1))) != 0;
		}
	}
}
