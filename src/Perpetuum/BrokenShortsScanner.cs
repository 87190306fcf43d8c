using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Perpetuum
{
	/// <summary>
	/// Shortcuts (.lnk) on the desktop and in the Start menu whose target file no longer exists.
	/// </summary>
	public class BrokenShortsScanner : LocalScanner
	{
		protected override string Title
		{
			get { return Strings.BrokenShortcutsCleanerItem(); }
		}

		protected override void Collect(List<LocalRecords> records)
		{
			Environment.SpecialFolder[] places = new Environment.SpecialFolder[]
			{
				Environment.SpecialFolder.DesktopDirectory,
				Environment.SpecialFolder.StartMenu,
				Environment.SpecialFolder.CommonDesktopDirectory
			};
			foreach (Environment.SpecialFolder place in places)
			{
				foreach (string file in ListFiles(Environment.GetFolderPath(place), "*.lnk", true))
				{
					string target = GetTarget(file);
					if (target != null && !File.Exists(target) && !Directory.Exists(target))
					{
						records.Add(new LocalRecords(Title, Path.GetDirectoryName(file), Path.GetFileName(file)));
					}
				}
			}
		}

		/// <summary>
		/// The local path a shell link points to (the LinkInfo's LocalBasePath); null when the link
		/// holds none or cannot be read.
		/// </summary>
		internal static string GetTarget(string linkFile)
		{
			try
			{
				byte[] data = File.ReadAllBytes(linkFile);
				if (data.Length < 0x4C || BitConverter.ToInt32(data, 0) != 0x4C)
				{
					return null;
				}
				int flags = BitConverter.ToInt32(data, 0x14);
				int offset = 0x4C;
				if ((flags & 1) != 0)
				{
					offset += 2 + BitConverter.ToUInt16(data, offset);
				}
				if ((flags & 2) == 0)
				{
					return null;
				}
				int infoFlags = BitConverter.ToInt32(data, offset + 8);
				if ((infoFlags & 1) == 0)
				{
					return null;
				}
				int start = offset + BitConverter.ToInt32(data, offset + 0x10);
				int end = Array.IndexOf(data, (byte)0, start);
				return Encoding.Default.GetString(data, start, end - start);
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
