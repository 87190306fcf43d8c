// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
using System;

namespace Microsoft.Win32.TaskScheduler
{
	[Flags]
	public enum DaysOfTheWeek : short
	{
		Sunday = 1,
		Monday = 2,
		Tuesday = 4,
		Wednesday = 8,
		Thursday = 16,
		Friday = 32,
		Saturday = 64,
		AllDays = 127
	}

	[Flags]
	public enum MonthsOfTheYear : short
	{
		January = 1,
		February = 2,
		March = 4,
		April = 8,
		May = 16,
		June = 32,
		July = 64,
		August = 128,
		September = 256,
		October = 512,
		November = 1024,
		December = 2048,
		AllMonths = 4095
	}

	public enum TaskRunLevel
	{
		LUA,
		Highest
	}

	public enum TaskLogonType
	{
		None,
		Password,
		S4U,
		InteractiveToken,
		Group,
		ServiceAccount,
		InteractiveTokenOrPassword
	}

	[Flags]
	public enum TaskCreation
	{
		Create = 2,
		Update = 4,
		CreateOrUpdate = 6
	}

	public enum TaskTriggerType
	{
		Time = 1,
		Daily = 2,
		Weekly = 3,
		Monthly = 4,
		Logon = 9
	}

	public enum TaskState
	{
		Unknown,
		Disabled,
		Queued,
		Ready,
		Running
	}
}
