using System;
using System.Collections.Generic;

namespace Util.Browser
{
	/// <summary>
	/// A site on the sandbox list. Checked means only this page; otherwise every page of its domain.
	/// Two entries are equal when their addresses match, ignoring case.
	/// </summary>
	public class URL
	{
		public string Url { get; set; }

		public bool Checked { get; set; }

		public override bool Equals(object obj)
		{
			URL other = obj as URL;
			return other != null && string.Equals(Url, other.Url, StringComparison.OrdinalIgnoreCase);
		}

		public override int GetHashCode()
		{
			return Url == null ? 0 : Url.ToLowerInvariant().GetHashCode();
		}

		/// <summary>
		/// Tells whether a visited address falls under this entry: the same page when Checked,
		/// otherwise any page of the same domain or of its subdomains. Scheme, "www." and a
		/// trailing '/' are ignored.
		/// </summary>
		public bool Matches(string address)
		{
			string visited = Strip(address);
			string own = Strip(Url);
			if (own.Length == 0)
			{
				return false;
			}
			if (Checked)
			{
				return visited == own;
			}
			string host = HostOf(visited);
			string domain = HostOf(own);
			return host == domain || host.EndsWith("." + domain);
		}

		/// <summary>
		/// Tells whether any entry of the list matches the visited address.
		/// </summary>
		public static bool AnyMatches(List<URL> urls, string address)
		{
			foreach (URL url in urls)
			{
				if (url.Matches(address))
				{
					return true;
				}
			}
			return false;
		}

		private static string Strip(string address)
		{
			string stripped = (address ?? string.Empty).Trim().ToLowerInvariant();
			int scheme = stripped.IndexOf("://");
			if (scheme >= 0)
			{
				stripped = stripped.Substring(scheme + 3);
			}
			if (stripped.StartsWith("www."))
			{
				stripped = stripped.Substring(4);
			}
			return stripped.TrimEnd('/');
		}

		private static string HostOf(string address)
		{
			int end = address.IndexOfAny(new char[] { '/', ':', '?', '#' });
			return end < 0 ? address : address.Substring(0, end);
		}
	}
}
