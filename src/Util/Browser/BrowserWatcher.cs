using System;
using System.Collections.Generic;

namespace Util.Browser
{
	/// <summary>
	/// Watches the browsers' processes (the sandbox clears only the history of closed ones); when a
	/// browser closes, the cookie monitor takes a look at once. RemoveFromHistory* remove the sandbox
	/// list's sites from each browser's history.
	/// </summary>
	public partial class BrowserWatcher : IDisposable
	{
		private const int Interval = 2000;

		private List<ProcessWatcher> watchers;

		public List<ProcessWatcher> Watchers
		{
			get { return watchers; }
		}

		public static int RemoveFromHistoryCh()
		{
			return new Chrome().RemoveFromHistory(UrlManager.Load());
		}

		public static int RemoveFromHistoryFf()
		{
			return new Firefox().RemoveFromHistory(UrlManager.Load());
		}

		public static int RemoveFromHistoryIe()
		{
			return new InternetExplorer().RemoveFromHistory(UrlManager.Load());
		}

		public static int RemoveFromHistoryEdge()
		{
			return EdgeHelper.RemoveFromHistory(UrlManager.Load());
		}

		public void Dispose()
		{
			if (watchers == null)
			{
				return;
			}
			foreach (ProcessWatcher watcher in watchers)
			{
				watcher.Dispose();
			}
			watchers = null;
		}

		private void CreateWatchers()
		{
			watchers = new List<ProcessWatcher>();
			foreach (string name in new string[] { "chrome", "firefox", "iexplore", "MicrosoftEdge" })
			{
				ProcessWatcher watcher = new ProcessWatcher(name, Interval);
				watcher.Stopped += closed => BrowserClosed(closed);
				watchers.Add(watcher);
			}
		}

		partial void BrowserClosed(ProcessWatcher watcher);
	}
}
