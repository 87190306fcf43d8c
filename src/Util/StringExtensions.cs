using System;
using System.Drawing;

namespace Util
{
	public static class StringExtensions
	{
		/// <summary>
		/// The host of a URL without a leading "www."; the URL may lack its scheme.
		/// </summary>
		public static string GetDomain(this string url)
		{
			if (string.IsNullOrEmpty(url))
			{
				return string.Empty;
			}
			string text = url.Trim();
			if (text.IndexOf("://", StringComparison.Ordinal) < 0)
			{
				text = "http://" + text;
			}
			Uri uri;
			string host;
			if (Uri.TryCreate(text, UriKind.Absolute, out uri))
			{
				host = uri.Host;
			}
			else
			{
				host = text.Substring(text.IndexOf("://", StringComparison.Ordinal) + 3).Split('/', '?', '#', ':')[0];
			}
			host = host.ToLowerInvariant();
			if (host.StartsWith("www.", StringComparison.Ordinal))
			{
				host = host.Substring(4);
			}
			return host;
		}

		/// <summary>
		/// Every character replaced by the mask character.
		/// </summary>
		public static string MaskString(this string text, char mask)
		{
			if (string.IsNullOrEmpty(text))
			{
				return string.Empty;
			}
			return new string(mask, text.Length);
		}

		/// <summary>
		/// Masks all but the last (or, with keepLast false, the first) visible characters.
		/// </summary>
		public static string MaskString(this string text, bool keepLast, int visible, char mask)
		{
			if (string.IsNullOrEmpty(text))
			{
				return string.Empty;
			}
			if (visible >= text.Length)
			{
				return text;
			}
			int hidden = text.Length - visible;
			if (keepLast)
			{
				return new string(mask, hidden) + text.Substring(hidden);
			}
			return text.Substring(0, visible) + new string(mask, hidden);
		}

		/// <summary>
		/// The URL without surrounding blanks and trailing slashes.
		/// </summary>
		public static string TrimUrl(this string url)
		{
			if (url == null)
			{
				return string.Empty;
			}
			return url.Trim().TrimEnd('/');
		}

		public static bool ContainsCaseInsensitive(this string text, string value)
		{
			return text != null && value != null && text.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		public static StringAlignment ConvertContentAlignmentToHorizontalStringAlignment(ContentAlignment alignment)
		{
			switch (alignment)
			{
			case ContentAlignment.TopLeft:
			case ContentAlignment.MiddleLeft:
			case ContentAlignment.BottomLeft:
				return StringAlignment.Near;
			case ContentAlignment.TopRight:
			case ContentAlignment.MiddleRight:
			case ContentAlignment.BottomRight:
				return StringAlignment.Far;
			default:
				return StringAlignment.Center;
			}
		}

		public static StringAlignment ConvertContentAlignmentToVerticalStringAlignment(ContentAlignment alignment)
		{
			switch (alignment)
			{
			case ContentAlignment.TopLeft:
			case ContentAlignment.TopCenter:
			case ContentAlignment.TopRight:
				return StringAlignment.Near;
			case ContentAlignment.BottomLeft:
			case ContentAlignment.BottomCenter:
			case ContentAlignment.BottomRight:
				return StringAlignment.Far;
			default:
				return StringAlignment.Center;
			}
		}
	}
}
