using System;
using System.Diagnostics;
using System.Windows.Forms;
using Util;

namespace SecretumDominum
{
	public static partial class LocalSettings
	{
		/// <summary>
		/// Ends every process of that name. With an owner and a display name the user is asked
		/// first; false when the user declines or a process is still running.
		/// </summary>
		public static bool KillApps(string processName, string displayName, MainWindow owner)
		{
			Process[] processes = Process.GetProcessesByName(processName);
			if (processes.Length == 0)
			{
				return true;
			}
			if (owner != null && displayName != null && ShowWarning(string.Format(Strings.KillAppsWarning(), displayName), displayName, true, false, owner) != DialogResult.Yes)
			{
				return false;
			}
			foreach (Process process in processes)
			{
				try
				{
					process.Kill();
					process.WaitForExit(5000);
				}
				catch (Exception ex)
				{
					Logger.Write("KillApps " + processName + ": " + ex.Message, false);
				}
			}
			return !IfRunningAtAll(processName);
		}

		public static DialogResult ShowWarning(string message, string title, bool isQuestion, bool okCancel, MainWindow owner)
		{
			using (MessageDialog dialog = new MessageDialog(owner, message, title, isQuestion, 0, false, okCancel))
			{
				dialog.Location = Window.CenterParentLoc(owner, dialog);
				return dialog.ShowDialog();
			}
		}
	}
}
