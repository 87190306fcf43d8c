// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
using System;

namespace Microsoft.Win32.TaskScheduler
{
	public abstract class Trigger
	{
		protected Trigger(TaskTriggerType triggerType)
		{
			TriggerType = triggerType;
			StartBoundary = DateTime.Now;
		}

		public TaskTriggerType TriggerType { get; private set; }

		public DateTime StartBoundary { get; set; }

		/// <summary>Whether the trigger fires on that day, at the time of day of StartBoundary.</summary>
		internal abstract bool FiresOn(DateTime day);
	}
}
