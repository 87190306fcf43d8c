// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
using System.Collections.Generic;

namespace Microsoft.Win32.TaskScheduler
{
	public sealed class TaskDefinition
	{
		public TaskDefinition()
		{
			Principal = new TaskPrincipal();
			Settings = new TaskSettings();
			RegistrationInfo = new TaskRegistrationInfo();
			Triggers = new List<Trigger>();
			Actions = new List<Action>();
		}

		public TaskPrincipal Principal { get; private set; }

		public TaskSettings Settings { get; private set; }

		public TaskRegistrationInfo RegistrationInfo { get; private set; }

		public List<Trigger> Triggers { get; private set; }

		public List<Action> Actions { get; private set; }
	}
}
