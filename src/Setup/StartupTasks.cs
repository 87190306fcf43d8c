using System.IO;
using System.Reflection;
using Microsoft.Win32.TaskScheduler;

namespace Setup
{
	/// <summary>Work on the scheduled tasks when the program has started.</summary>
	public static class StartupTasks
	{
		/// <summary>
		/// Points the actions of the label's tasks that run a program of an older install folder at
		/// the same program in this folder.
		/// </summary>
		public static void UpdateTaskPaths()
		{
			string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			using (TaskService taskService = new TaskService())
			{
				foreach (Task task in taskService.RootFolder.Tasks)
				{
					if (task.Definition.RegistrationInfo.Description == null || !task.Definition.RegistrationInfo.Description.Contains(LabelSetup.LabelNameNoSpace))
					{
						continue;
					}
					bool changed = false;
					foreach (Action action in task.Definition.Actions)
					{
						ExecAction execAction = action as ExecAction;
						string path = execAction == null ? null : Path.Combine(folder, Path.GetFileName(execAction.Path));
						if (path != null && Path.GetDirectoryName(execAction.Path) != folder && File.Exists(path))
						{
							execAction.Path = path;
							changed = true;
						}
					}
					if (changed)
					{
						task.RegisterChanges();
					}
				}
			}
		}
	}
}
