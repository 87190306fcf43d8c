using System;
using System.IO;
using System.Threading;
using Setup;

namespace Util
{
	/// <summary>
	/// Appends one line per entry to Helper.MainLogPath in the form "date|message".
	/// </summary>
	public static class Logger
	{
		private static readonly object sync = new object();

		public static void Write(string message, bool writeAsync)
		{
			if (writeAsync)
			{
				ThreadPool.QueueUserWorkItem(state => Append(message));
			}
			else
			{
				Append(message);
			}
		}

		public static void Write(string source, string details)
		{
			Append(source + " " + details);
		}

		public static void Write(string source, int code, string message, string stackTrace)
		{
			Append(string.Format("{0} [{1}] {2} {3}", source, code, message, stackTrace));
		}

		public static void Write(Exception ex)
		{
			Append(ex.ToString());
		}

		public static string FormatLine(DateTime time, string message)
		{
			string text = (message ?? string.Empty).Replace("|", "/").Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ').Trim();
			return time.ToString("yyyy-MM-dd HH:mm:ss") + "|" + text;
		}

		private static void Append(string message)
		{
			try
			{
				lock (sync)
				{
					File.AppendAllText(Helper.MainLogPath, FormatLine(DateTime.Now, message) + Environment.NewLine);
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
