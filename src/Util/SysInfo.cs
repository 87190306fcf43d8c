using System;
using System.Diagnostics;
using Microsoft.Win32;

namespace Util
{
	/// <summary>
	/// What the running system is and what runs on it.
	/// </summary>
	public static class SysInfo
	{
		private static bool IsWindows
		{
			get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
		}

		public static bool IsXp
		{
			get { return IsWindows && Environment.OSVersion.Version.Major == 5; }
		}

		public static bool IsVistaAndAbove
		{
			get { return IsWindows && Environment.OSVersion.Version.Major >= 6; }
		}

		/// <summary>
		/// Without a manifest Windows 10 reports 6.2, so the registry's major version is read too.
		/// </summary>
		public static bool IsWin10
		{
			get
			{
				if (!IsWindows)
				{
					return false;
				}
				if (Environment.OSVersion.Version.Major >= 10)
				{
					return true;
				}
				try
				{
					using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion"))
					{
						object major = key == null ? null : key.GetValue("CurrentMajorVersionNumber");
						return major is int && (int)major >= 10;
					}
				}
				catch (Exception)
				{
					return false;
				}
			}
		}

		public static bool IsAppWorking(string processName)
		{
			Process[] processes = Process.GetProcessesByName(processName);
			foreach (Process process in processes)
			{
				process.Dispose();
			}
			return processes.Length > 0;
		}
	}
}
