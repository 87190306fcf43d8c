using System;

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
	}
}
