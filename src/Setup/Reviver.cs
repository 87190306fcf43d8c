/*
 * Opens a label web page through the shell, optionally tagged with its page type, and reports
 * success as a bool.
 */
using System;
using System.Diagnostics;
using Util;

namespace Setup
{
	/// <summary>
	/// Opens the label's web pages with the system's default handler.
	/// </summary>
	public static class Reviver
	{
		public static bool OpenReviverUrl(ReviverType type, string url, bool appendType)
		{
			if (string.IsNullOrEmpty(url))
			{
				return false;
			}
			if (appendType)
			{
				// For example, Buy on "x?a=1" gives "x?a=1&type=buy", and on "x" gives
				// "x?type=buy".
				url += (url.Contains("?") ? "&" : "?") + "type=" + type.ToString().ToLowerInvariant();
			}
			try
			{
				Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
				return true;
			}
			catch (Exception ex)
			{
				Logger.Write("Reviver.OpenReviverUrl(): " + url, ex.Message);
				return false;
			}
		}
	}
}
