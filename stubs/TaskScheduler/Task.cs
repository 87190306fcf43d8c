// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
using System;

namespace Microsoft.Win32.TaskScheduler
{
	public sealed class Task
	{
		private readonly TaskFolder folder;

		internal Task(TaskFolder folder, string name, TaskDefinition definition)
		{
			this.folder = folder;
			Name = name;
			Definition = definition;
		}

		public string Name { get; private set; }

		public TaskDefinition Definition { get; private set; }

		/// <summary>Setting it saves the registration at once.</summary>
		public bool Enabled
		{
			get { return Definition.Settings.Enabled; }
			set
			{
				Definition.Settings.Enabled = value;
				RegisterChanges();
			}
		}

		public TaskState State
		{
			get { return Enabled ? TaskState.Ready : TaskState.Disabled; }
		}

		/// <summary>The next time a trigger fires within a year, or DateTime.MinValue.</summary>
		public DateTime NextRunTime
		{
			get
			{
				DateTime now = DateTime.Now;
				DateTime next = DateTime.MaxValue;
				if (!Enabled)
				{
					return DateTime.MinValue;
				}
				foreach (Trigger trigger in Definition.Triggers)
				{
					for (DateTime day = (trigger.StartBoundary > now ? trigger.StartBoundary : now).Date; day <= now.Date.AddYears(1); day = day.AddDays(1))
					{
						DateTime run = day + trigger.StartBoundary.TimeOfDay;
						if (run >= now && run >= trigger.StartBoundary && trigger.FiresOn(day))
						{
							if (run < next)
							{
								next = run;
							}
							break;
						}
					}
				}
				return next == DateTime.MaxValue ? DateTime.MinValue : next;
			}
		}

		public void RegisterChanges()
		{
			folder.Save(Name, Definition);
		}
	}
}
