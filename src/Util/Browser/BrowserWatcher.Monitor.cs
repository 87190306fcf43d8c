namespace Util.Browser
{
	/// <summary>
	/// The part of BrowserWatcher that tells the cookie monitor.
	/// </summary>
	public partial class BrowserWatcher
	{
		private CookieMonitor cookieMonitor;

		public BrowserWatcher(CookieMonitor cookieMonitor)
		{
			this.cookieMonitor = cookieMonitor;
			CreateWatchers();
		}

		public void AttachCookieMonitor(CookieMonitor cookieMonitor)
		{
			this.cookieMonitor = cookieMonitor;
		}

		partial void BrowserClosed(ProcessWatcher watcher)
		{
			CookieMonitor monitor = cookieMonitor;
			if (monitor != null)
			{
				monitor.OnTimer(null);
			}
		}
	}
}
