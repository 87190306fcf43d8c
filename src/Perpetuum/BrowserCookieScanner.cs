using System.Collections.Generic;

namespace Perpetuum
{
	/// <summary>
	/// A browser's cookies, found per store (a database or a cookie file).
	/// </summary>
	public abstract class BrowserCookieScanner : Scanner
	{
		private readonly Dictionary<string, List<object>> found = new Dictionary<string, List<object>>();

		protected void AddCookie(string store, object key)
		{
			if (!found.ContainsKey(store))
			{
				found[store] = new List<object>();
			}
			found[store].Add(key);
		}

		/// <summary>Adds each cookie the browser keeps.</summary>
		protected abstract void Collect();

		/// <summary>Deletes the given cookies of one store.</summary>
		protected abstract void Delete(string store, List<object> cookies);

		protected override int Find()
		{
			found.Clear();
			Collect();
			int count = 0;
			foreach (List<object> cookies in found.Values)
			{
				count += cookies.Count;
			}
			return count;
		}

		protected override void Remove()
		{
			foreach (KeyValuePair<string, List<object>> pair in found)
			{
				Delete(pair.Key, pair.Value);
			}
		}

		public override void Reset()
		{
			base.Reset();
			found.Clear();
		}
	}
}
