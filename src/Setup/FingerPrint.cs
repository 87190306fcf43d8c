/*
 * Builds text identifiers for this machine's processor, firmware, board and system drive. Each one
 * tries the Windows source first, meaning the environment or the registry's BIOS key, and falls
 * back to the Linux /proc and /sys files. The readers turn failures into null, and Join turns null
 * into empty text.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace Setup
{
	/// <summary>
	/// Identifiers of this machine's processor, firmware, board and system disk, as far as the
	/// system tells them; an empty string where it does not.
	/// </summary>
	public static class FingerPrint
	{
		public static string CpuId()
		{
			string text = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
			if (string.IsNullOrEmpty(text))
			{
				text = ReadCpuInfo("model name");
			}
			// The core count is appended even when no name was found: "ABC" on 8 cores gives "ABC
			// x8", and no name gives " x8".
			return (text ?? string.Empty).Trim() + " x" + Environment.ProcessorCount;
		}

		public static string BiosId()
		{
			return Join(ReadBiosKey("BIOSVendor") ?? ReadFile("/sys/class/dmi/id/bios_vendor"), ReadBiosKey("BIOSVersion") ?? ReadFile("/sys/class/dmi/id/bios_version"));
		}

		public static string BaseId()
		{
			return Join(ReadBiosKey("BaseBoardManufacturer") ?? ReadFile("/sys/class/dmi/id/board_vendor"), ReadBiosKey("BaseBoardProduct") ?? ReadFile("/sys/class/dmi/id/board_name"));
		}

		public static string DiskId()
		{
			try
			{
				// The root of the system folder picks the drive, with / used when it has none; a
				// drive that is not ready throws from TotalSize and yields empty text.
				string root = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System));
				if (string.IsNullOrEmpty(root))
				{
					root = "/";
				}
				DriveInfo drive = new DriveInfo(root);
				return Join(drive.Name, drive.TotalSize.ToString());
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		private static string Join(string first, string second)
		{
			// Trimming each half and then the whole leaves no stray space: ("A ", null) gives "A".
			return ((first ?? string.Empty).Trim() + " " + (second ?? string.Empty).Trim()).Trim();
		}

		private static string ReadBiosKey(string name)
		{
			try
			{
				using (RegistryKey key = Registry.LocalMachine.OpenSubKey("HARDWARE\\DESCRIPTION\\System\\BIOS"))
				{
					return key == null ? null : key.GetValue(name) as string;
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		private static string ReadFile(string path)
		{
			try
			{
				return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		private static string ReadCpuInfo(string field)
		{
			string text = ReadFile("/proc/cpuinfo");
			if (text == null)
			{
				return null;
			}
			foreach (string line in text.Split('\n'))
			{
				int colon = line.IndexOf(':');
				// colon > 0 skips lines that have no key, and the first line whose trimmed key
				// equals field wins.
				if (colon > 0 && line.Substring(0, colon).Trim() == field)
				{
					return line.Substring(colon + 1).Trim();
				}
			}
			return null;
		}
	}
}
