using System.Collections.Generic;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// A browser's cookies, read and removed through the browser's cookie readers.
	/// </summary>
	public abstract class BrowserCookieScanner : Scanner
	{
		private readonly Dictionary<CookieWatcher, List<CookieInfo>> found = new Dictionary<CookieWatcher, List<CookieInfo>>();

		/// <summary>The readers of the browser's cookie stores.</summary>
		protected abstract IEnumerable<CookieWatcher> GetStores();

		protected override int Find()
		{
			found.Clear();
			int count = 0;
			foreach (CookieWatcher store in GetStores())
			{
				List<CookieInfo> cookies = store.ReadCookies();
				found[store] = cookies;
				count += cookies.Count;
			}
			return count;
		}

		protected override void Remove()
		{
			foreach (KeyValuePair<CookieWatcher, List<CookieInfo>> pair in found)
			{
				pair.Key.RemoveCookies(pair.Value);
			}
		}

		public override void Reset()
		{
			base.Reset();
			found.Clear();
		}
	}
}
