using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Perpetuum;
using Util;
using Util.Browser;

/// <summary>
/// Watches the browsers' saved-login stores (Chrome's Login Data files, Firefox's logins.json,
/// Internet Explorer's form logins in the registry) and hands each login that was not there when
/// watching started to the callback, on the monitor's own thread.
/// </summary>
public sealed class PasswordMonitor : IDisposable
{
	private const int RegistryInterval = 5000;

	private const int ProcessInterval = 2000;

	private readonly MainWindow window;

	private readonly Action<Login> callback;

	private readonly object sync = new object();

	private readonly ChromeUserPassScanner chrome = new ChromeUserPassScanner();

	private readonly FirefoxUserPassScanner firefox = new FirefoxUserPassScanner();

	private readonly IeUserPassScanner ie = new IeUserPassScanner();

	private readonly List<FileSystemWatcher> fileWatchers = new List<FileSystemWatcher>();

	private List<ProcessWatcher> processWatchers = new List<ProcessWatcher>();

	private Timer regMonitor;

	private bool running;

	public PasswordMonitor(MainWindow window, Action<Login> callback)
	{
		this.window = window;
		this.callback = callback;
		AddFileWatcher(Chrome.UserDataFolder, "Login Data", chrome);
		AddFileWatcher(Firefox.AppDataFolder, "logins.json", firefox);
		AddProcessWatcher("chrome", chrome);
		AddProcessWatcher("firefox", firefox);
		AddProcessWatcher("iexplore", ie);
		regMonitor = new Timer(OnRegMonitor, null, RegistryInterval, RegistryInterval);
		Start();
	}

	/// <summary>
	/// Every login the browsers keep now, as the monitor last read them.
	/// </summary>
	public List<Login> GetAllLogins()
	{
		lock (sync)
		{
			List<Login> logins = new List<Login>();
			logins.AddRange(chrome.Logins);
			logins.AddRange(firefox.Logins);
			logins.AddRange(ie.Logins);
			return logins;
		}
	}

	/// <summary>
	/// Takes the stores as they are now and reports the logins added from here on.
	/// </summary>
	public void Start()
	{
		lock (sync)
		{
			running = true;
			foreach (BrowserLoginScanner scanner in new BrowserLoginScanner[] { chrome, firefox, ie })
			{
				scanner.Reset();
				Check(scanner);
			}
			foreach (FileSystemWatcher watcher in fileWatchers)
			{
				watcher.EnableRaisingEvents = true;
			}
		}
	}

	public void Stop()
	{
		lock (sync)
		{
			running = false;
			foreach (FileSystemWatcher watcher in fileWatchers)
			{
				watcher.EnableRaisingEvents = false;
			}
		}
	}

	public void StopRegMonitor()
	{
		if (regMonitor != null)
		{
			regMonitor.Dispose();
			regMonitor = null;
		}
	}

	public void DisposeProcessWatcher()
	{
		if (processWatchers == null)
		{
			return;
		}
		foreach (ProcessWatcher watcher in processWatchers)
		{
			watcher.Dispose();
		}
		processWatchers = null;
	}

	public void Dispose()
	{
		Stop();
		StopRegMonitor();
		DisposeProcessWatcher();
		foreach (FileSystemWatcher watcher in fileWatchers)
		{
			watcher.Dispose();
		}
		fileWatchers.Clear();
	}

	private void AddFileWatcher(string folder, string fileName, BrowserLoginScanner scanner)
	{
		if (!Directory.Exists(folder))
		{
			return;
		}
		FileSystemWatcher watcher = new FileSystemWatcher(folder, fileName);
		watcher.IncludeSubdirectories = true;
		watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.Size | NotifyFilters.FileName;
		FileSystemEventHandler handler = delegate
		{
			Report(scanner);
		};
		watcher.Changed += handler;
		watcher.Created += handler;
		watcher.Renamed += delegate
		{
			Report(scanner);
		};
		fileWatchers.Add(watcher);
	}

	private void AddProcessWatcher(string processName, BrowserLoginScanner scanner)
	{
		ProcessWatcher watcher = new ProcessWatcher(processName, ProcessInterval);
		watcher.Stopped += delegate
		{
			Report(scanner);
		};
		processWatchers.Add(watcher);
	}

	private void OnRegMonitor(object state)
	{
		Report(ie);
	}

	private void Report(BrowserLoginScanner scanner)
	{
		List<Login> found;
		lock (sync)
		{
			if (!running)
			{
				return;
			}
			found = Check(scanner);
		}
		foreach (Login login in found)
		{
			if (window != null && window.IsDisposed)
			{
				return;
			}
			callback(login);
		}
	}

	/// <summary>
	/// Reads the scanner's store again and returns the logins it did not hold before. A store
	/// read for the first time gives none; a store that cannot be read keeps what was last read.
	/// </summary>
	private List<Login> Check(BrowserLoginScanner scanner)
	{
		List<Login> found = new List<Login>();
		bool first = !scanner.Scanned;
		List<Login> before = new List<Login>(scanner.Logins);
		try
		{
			scanner.Scan();
		}
		catch (Exception ex)
		{
			scanner.Logins.Clear();
			scanner.Logins.AddRange(before);
			Logger.Write("PasswordMonitor", ex.Message);
			return found;
		}
		if (!first)
		{
			foreach (Login login in scanner.Logins)
			{
				if (!before.Contains(login))
				{
					found.Add(login);
				}
			}
		}
		return found;
	}
}
