// Stand-in for the Windows Task Scheduler library (Microsoft.Win32.TaskScheduler), which this machine
// lacks: registered definitions are kept as files; nothing is started on a schedule.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Microsoft.Win32.TaskScheduler
{
	/// <summary>The task folder: one XML file a registered task.</summary>
	public sealed class TaskFolder
	{
		private readonly string folder;

		internal TaskFolder(string folder)
		{
			this.folder = folder;
		}

		public IEnumerable<Task> Tasks
		{
			get
			{
				List<Task> tasks = new List<Task>();
				if (Directory.Exists(folder))
				{
					foreach (string file in Directory.GetFiles(folder, "*.xml"))
					{
						tasks.Add(Load(file));
					}
				}
				return tasks;
			}
		}

		public Task RegisterTaskDefinition(string path, TaskDefinition definition)
		{
			return RegisterTaskDefinition(path, definition, TaskCreation.CreateOrUpdate, definition.Principal.UserId, null, definition.Principal.LogonType);
		}

		public Task RegisterTaskDefinition(string path, TaskDefinition definition, TaskCreation createType, string userId, string password = null, TaskLogonType logonType = TaskLogonType.S4U)
		{
			bool exists = File.Exists(FileOf(path));
			if (exists && (createType & TaskCreation.Update) == 0)
			{
				throw new IOException("Cannot create a file when that file already exists. (" + path + ")");
			}
			if (!exists && (createType & TaskCreation.Create) == 0)
			{
				throw new FileNotFoundException("The system cannot find the file specified. (" + path + ")");
			}
			if (logonType == TaskLogonType.Password && (string.IsNullOrEmpty(userId) || string.IsNullOrEmpty(password)))
			{
				throw new UnauthorizedAccessException("The user name or password is incorrect. (" + path + ")");
			}
			definition.Principal.UserId = string.IsNullOrEmpty(userId) ? Environment.UserName : userId;
			definition.Principal.LogonType = logonType;
			Save(path, definition);
			return GetTask(path);
		}

		public void DeleteTask(string name, bool exceptionOnNotExists = true)
		{
			if (File.Exists(FileOf(name)))
			{
				File.Delete(FileOf(name));
			}
			else if (exceptionOnNotExists)
			{
				throw new FileNotFoundException("The system cannot find the file specified. (" + name + ")");
			}
		}

		internal Task GetTask(string name)
		{
			return File.Exists(FileOf(name)) ? Load(FileOf(name)) : null;
		}

		internal void Save(string name, TaskDefinition definition)
		{
			XElement task = new XElement("Task", new XAttribute("Name", name),
				definition.RegistrationInfo.Description == null ? null : new XElement("Description", definition.RegistrationInfo.Description),
				new XElement("Principal",
					new XAttribute("RunLevel", definition.Principal.RunLevel),
					new XAttribute("LogonType", definition.Principal.LogonType),
					new XAttribute("UserId", definition.Principal.UserId ?? string.Empty)),
				new XElement("Settings",
					new XAttribute("Enabled", definition.Settings.Enabled),
					new XAttribute("Hidden", definition.Settings.Hidden),
					new XAttribute("StopIfGoingOnBatteries", definition.Settings.StopIfGoingOnBatteries),
					new XAttribute("DisallowStartIfOnBatteries", definition.Settings.DisallowStartIfOnBatteries),
					new XAttribute("StopOnIdleEnd", definition.Settings.IdleSettings.StopOnIdleEnd)));
			foreach (Trigger trigger in definition.Triggers)
			{
				XElement element = new XElement("Trigger", new XAttribute("Type", trigger.TriggerType), new XAttribute("StartBoundary", trigger.StartBoundary));
				if (trigger is DailyTrigger daily)
				{
					element.Add(new XAttribute("Interval", daily.DaysInterval));
				}
				if (trigger is WeeklyTrigger weekly)
				{
					element.Add(new XAttribute("Interval", weekly.WeeksInterval), new XAttribute("DaysOfWeek", weekly.DaysOfWeek));
				}
				if (trigger is MonthlyTrigger monthly)
				{
					element.Add(new XAttribute("DaysOfMonth", string.Join(",", monthly.DaysOfMonth)), new XAttribute("MonthsOfYear", monthly.MonthsOfYear));
				}
				task.Add(element);
			}
			foreach (Action action in definition.Actions)
			{
				ExecAction exec = (ExecAction)action;
				task.Add(new XElement("Exec", new XAttribute("Path", exec.Path), exec.Arguments == null ? null : new XAttribute("Arguments", exec.Arguments)));
			}
			Directory.CreateDirectory(folder);
			task.Save(FileOf(name));
		}

		private Task Load(string file)
		{
			XElement task = XElement.Load(file);
			TaskDefinition definition = new TaskDefinition();
			XElement principal = task.Element("Principal");
			XElement settings = task.Element("Settings");
			definition.RegistrationInfo.Description = (string)task.Element("Description");
			definition.Principal.RunLevel = Parse<TaskRunLevel>(principal.Attribute("RunLevel"));
			definition.Principal.LogonType = Parse<TaskLogonType>(principal.Attribute("LogonType"));
			definition.Principal.UserId = (string)principal.Attribute("UserId");
			definition.Settings.Enabled = (bool)settings.Attribute("Enabled");
			definition.Settings.Hidden = (bool)settings.Attribute("Hidden");
			definition.Settings.StopIfGoingOnBatteries = (bool)settings.Attribute("StopIfGoingOnBatteries");
			definition.Settings.DisallowStartIfOnBatteries = (bool)settings.Attribute("DisallowStartIfOnBatteries");
			definition.Settings.IdleSettings.StopOnIdleEnd = (bool)settings.Attribute("StopOnIdleEnd");
			foreach (XElement element in task.Elements("Trigger"))
			{
				Trigger trigger;
				switch (Parse<TaskTriggerType>(element.Attribute("Type")))
				{
				case TaskTriggerType.Daily:
					trigger = new DailyTrigger((short)(int)element.Attribute("Interval"));
					break;
				case TaskTriggerType.Weekly:
					trigger = new WeeklyTrigger(Parse<DaysOfTheWeek>(element.Attribute("DaysOfWeek")), (short)(int)element.Attribute("Interval"));
					break;
				case TaskTriggerType.Monthly:
					trigger = new MonthlyTrigger(1, Parse<MonthsOfTheYear>(element.Attribute("MonthsOfYear")));
					((MonthlyTrigger)trigger).DaysOfMonth = Array.ConvertAll(((string)element.Attribute("DaysOfMonth")).Split(','), int.Parse);
					break;
				case TaskTriggerType.Logon:
					trigger = new LogonTrigger();
					break;
				default:
					trigger = new TimeTrigger(DateTime.Now);
					break;
				}
				trigger.StartBoundary = (DateTime)element.Attribute("StartBoundary");
				definition.Triggers.Add(trigger);
			}
			foreach (XElement element in task.Elements("Exec"))
			{
				definition.Actions.Add(new ExecAction((string)element.Attribute("Path"), (string)element.Attribute("Arguments")));
			}
			return new Task(this, (string)task.Attribute("Name"), definition);
		}

		private static T Parse<T>(XAttribute attribute)
		{
			return (T)Enum.Parse(typeof(T), (string)attribute);
		}

		private string FileOf(string name)
		{
			return Path.Combine(folder, name + ".xml");
		}
	}
}
