using System;
using System.Collections.Generic;

namespace Util.Browser
{
	/// <summary>
	/// Looks at one browser's cookie store and tells which cookies appeared since the last look.
	/// </summary>
	public abstract class CookieWatcher
	{
		private HashSet<CookieInfo> known;

		public abstract Browsers Browser { get; }

		/// <summary>
		/// Every cookie in the store now.
		/// </summary>
		public abstract List<CookieInfo> ReadCookies();

		/// <summary>
		/// Deletes the given cookies (matched by host, name and path) and returns how many went.
		/// </summary>
		public abstract int RemoveCookies(List<CookieInfo> cookies);

		/// <summary>
		/// The cookies that were not in the store at the last look. The first look after creation or
		/// Reset takes the store as it is and reports none; a store that cannot be read now (the
		/// browser holds it) reports none and is looked at again next time.
		/// </summary>
		public virtual List<CookieInfo> GetNewCookies()
		{
			List<CookieInfo> current;
			try
			{
				current = ReadCookies();
			}
			catch (Exception e)
			{
				Logger.Write("Cookies: cannot read the " + Browser + " store", e.Message);
				return new List<CookieInfo>();
			}
			List<CookieInfo> found = new List<CookieInfo>();
			if (known != null)
			{
				foreach (CookieInfo cookie in current)
				{
					if (!known.Contains(cookie))
					{
						found.Add(cookie);
					}
				}
			}
			known = new HashSet<CookieInfo>(current);
			return found;
		}

		/// <summary>
		/// Forgets what was seen, so that the next look starts afresh.
		/// </summary>
		public virtual void Reset()
		{
			known = null;
		}
	}
}
