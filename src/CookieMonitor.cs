using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Util;
using Util.Browser;

/// <summary>
/// Looks at the browsers' cookie stores on a timer and hands the cookies set since the last look
/// to the callback, on the window's thread, saying whether a notice is due (one every interval).
/// The callback returns whether it dealt with them; until it does, they are kept and handed again
/// with the next ones. Cookies that cannot be removed at once are kept, encrypted, in a file of
/// the documents folder and removed at a later look.
/// </summary>
public sealed class CookieMonitor : IDisposable
{
	private const int Period = 60000;

	private const string ScheduleFileName = "cookies.del";

	private readonly int intervalHours;

	private readonly MainWindow window;

	private readonly Func<List<CookieInfo>, bool, bool> callback;

	private readonly string schedulePath;

	private readonly List<CookieWatcher> watchers = new List<CookieWatcher>();

	private readonly List<CookieInfo> pending = new List<CookieInfo>();

	private readonly object tickLock = new object();

	private readonly object scheduleLock = new object();

	private Timer timer;

	private DateTime lastNotice = DateTime.MinValue;

	public CookieMonitor(int intervalHours, MainWindow window, Func<List<CookieInfo>, bool, bool> callback, string documentsFolder)
	{
		this.intervalHours = intervalHours;
		this.window = window;
		this.callback = callback;
		schedulePath = Path.Combine(documentsFolder, ScheduleFileName);
		timer = new Timer(OnTimer, null, Timeout.Infinite, Timeout.Infinite);
	}

	public void AddWatcher(CookieWatcher watcher)
	{
		lock (watchers)
		{
			watchers.Add(watcher);
		}
	}

	/// <summary>
	/// Takes the first look after dueMs milliseconds, then one a minute.
	/// </summary>
	public void Start(int dueMs)
	{
		Timer current = timer;
		if (current != null)
		{
			current.Change(dueMs, Period);
		}
	}

	public void Stop()
	{
		Timer current = timer;
		if (current != null)
		{
			current.Change(Timeout.Infinite, Timeout.Infinite);
		}
	}

	/// <summary>
	/// One look: removes the cookies scheduled for removal, then gathers the new cookies and hands
	/// them on. A look that starts while another runs is skipped.
	/// </summary>
	public void OnTimer(object state)
	{
		if (!Monitor.TryEnter(tickLock))
		{
			return;
		}
		try
		{
			RemoveScheduledCookies();
			List<CookieInfo> found = new List<CookieInfo>();
			lock (watchers)
			{
				foreach (CookieWatcher watcher in watchers)
				{
					try
					{
						found.AddRange(watcher.GetNewCookies());
					}
					catch (Exception ex)
					{
						Logger.Write("CookieMonitor: " + watcher.Browser, ex.Message);
					}
				}
			}
			List<CookieInfo> cookies;
			lock (pending)
			{
				foreach (CookieInfo cookie in found)
				{
					pending.AddUnique(cookie);
				}
				cookies = new List<CookieInfo>(pending);
			}
			bool due = DateTime.Now >= lastNotice.AddHours(intervalHours);
			if (cookies.Count == 0 || (found.Count == 0 && !due))
			{
				return;
			}
			bool handled = Deliver(cookies, due);
			if (handled)
			{
				lastNotice = DateTime.Now;
			}
			if (handled || due)
			{
				lock (pending)
				{
					pending.RemoveAll(cookies.Contains);
				}
			}
		}
		catch (Exception ex)
		{
			Logger.Write(ex);
		}
		finally
		{
			Monitor.Exit(tickLock);
		}
	}

	/// <summary>
	/// Deletes the cookies from their browsers' stores; throws when a store cannot be changed now.
	/// </summary>
	public void RemoveCookies(List<CookieInfo> cookies)
	{
		lock (watchers)
		{
			foreach (CookieWatcher watcher in watchers)
			{
				List<CookieInfo> own = cookies.FindAll(cookie => cookie.Browser == watcher.Browser);
				if (own.Count > 0)
				{
					watcher.RemoveCookies(own);
				}
			}
		}
	}

	public void ScheduleCookiesForRemoval(List<CookieInfo> cookies)
	{
		lock (scheduleLock)
		{
			Suitcase suitcase = File.Exists(schedulePath) ? Suitcase.Load(schedulePath, true) : new Suitcase(schedulePath, true);
			foreach (CookieInfo cookie in cookies)
			{
				suitcase.Items.AddUnique(string.Join("\t", cookie.Browser.ToString(), cookie.Host, cookie.Name, cookie.Path));
			}
			suitcase.SaveContent();
		}
	}

	/// <summary>
	/// Makes the browser's watchers take their next look afresh, and drops its cookies not yet
	/// handed on, after its cookies were cleaned.
	/// </summary>
	public void ResetWatcher(Browsers browser)
	{
		lock (watchers)
		{
			foreach (CookieWatcher watcher in watchers)
			{
				if (watcher.Browser == browser)
				{
					watcher.Reset();
				}
			}
		}
		lock (pending)
		{
			pending.RemoveAll(cookie => cookie.Browser == browser);
		}
	}

	public void Dispose()
	{
		Timer current = timer;
		timer = null;
		if (current != null)
		{
			current.Dispose();
		}
	}

	private void RemoveScheduledCookies()
	{
		lock (scheduleLock)
		{
			if (!File.Exists(schedulePath))
			{
				return;
			}
			try
			{
				Suitcase suitcase = Suitcase.Load(schedulePath, true);
				List<CookieInfo> cookies = new List<CookieInfo>();
				foreach (string line in suitcase.Items)
				{
					string[] fields = line.Split('\t');
					cookies.Add(new CookieInfo
					{
						Browser = (Browsers)Enum.Parse(typeof(Browsers), fields[0]),
						Host = fields[1],
						Name = fields[2],
						Path = fields[3]
					});
				}
				RemoveCookies(cookies);
				suitcase.EraseFromDisk();
			}
			catch (Exception ex)
			{
				Logger.Write("CookieMonitor: scheduled removal", ex.Message);
			}
		}
	}

	private bool Deliver(List<CookieInfo> cookies, bool due)
	{
		if (window == null)
		{
			return callback(cookies, due);
		}
		if (window.IsDisposed || !window.IsHandleCreated)
		{
			return false;
		}
		if (window.InvokeRequired)
		{
			return (bool)window.Invoke(callback, cookies, due);
		}
		return callback(cookies, due);
	}
}
