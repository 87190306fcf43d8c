using System;
using System.Diagnostics;
using System.Threading;

namespace Util.Browser
{
	/// <summary>
	/// Looks every few seconds whether a program with the given process name runs, and tells when
	/// it stops.
	/// </summary>
	public class ProcessWatcher : IDisposable
	{
		private readonly Timer timer;

		public ProcessWatcher(string processName, int interval)
		{
			ProcessName = processName;
			IsRunning = CheckRunning();
			timer = new Timer(OnTimer, null, interval, interval);
		}

		public event Action<ProcessWatcher> Stopped;

		public string ProcessName { get; private set; }

		public bool IsRunning { get; private set; }

		public void Dispose()
		{
			timer.Dispose();
			Stopped = null;
		}

		private void OnTimer(object state)
		{
			bool running = CheckRunning();
			if (running == IsRunning)
			{
				return;
			}
			IsRunning = running;
			Action<ProcessWatcher> handler = Stopped;
			if (!running && handler != null)
			{
				handler(this);
			}
		}

		private bool CheckRunning()
		{
			Process[] processes = Process.GetProcessesByName(ProcessName);
			foreach (Process process in processes)
			{
				process.Dispose();
			}
			return processes.Length > 0;
		}
	}
}
