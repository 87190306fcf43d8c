using System;
using System.Collections.Generic;
using System.IO;

namespace Util.Browser
{
	/// <summary>
	/// Edge, which keeps its data in Chrome's formats in its own folder. Its cookies are shown
	/// with Internet Explorer's.
	/// </summary>
	public static class EdgeHelper
	{
		private static readonly Chrome store = new Chrome(ProfileFolder, Browsers.InternetExplorer);

		public static string ProfileFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Edge", "User Data", "Default"); }
		}

		public static Chrome Store
		{
			get { return store; }
		}

		/// <summary>
		/// Edge's cookies that were not there at the last look; none at the first look after a reset.
		/// </summary>
		public static List<CookieInfo> GetNewCookies()
		{
			lock (store)
			{
				return store.GetNewCookies();
			}
		}

		public static int RemoveCookies(List<CookieInfo> cookies)
		{
			lock (store)
			{
				return store.RemoveCookies(cookies);
			}
		}

		public static int RemoveFromHistory(List<URL> urls)
		{
			lock (store)
			{
				return store.RemoveFromHistory(urls);
			}
		}

		/// <summary>
		/// Forgets the cookies seen, so the next look takes Edge's store as it is.
		/// </summary>
		public static void ResetEvents()
		{
			lock (store)
			{
				store.Reset();
			}
		}
	}
}
