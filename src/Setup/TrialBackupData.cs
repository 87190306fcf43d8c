using System;
using System.Collections.Generic;
using System.IO;
using SecretumDominum;
using Util;

namespace Setup
{
	/// <summary>
	/// Copies of the files a trial clean removed, kept in the documents folder with an index of
	/// their places, to be put back once the trial has expired.
	/// </summary>
	public static class TrialBackupData
	{
		public static bool IsTrialExpired { get; set; }

		private static string Folder
		{
			get { return Path.Combine(Helper.DocumentsFolder, "trialbackup"); }
		}

		private static string IndexPath
		{
			get { return Path.Combine(Folder, "index"); }
		}

		/// <summary>
		/// Keeps a copy of a file before a trial clean changes or removes it. A registered copy keeps
		/// none; the program's own files are not kept, and only the first copy of a file is, so the
		/// content from before the first clean is what comes back.
		/// </summary>
		public static void Backup(string path)
		{
			try
			{
				if (LocalSettings.Regged || !File.Exists(path) || path.StartsWith(Helper.DocumentsFolder)
					|| (File.Exists(IndexPath) && Array.Exists(File.ReadAllLines(IndexPath), line => line.EndsWith("|" + path))))
				{
					return;
				}
				Directory.CreateDirectory(Folder);
				string copy = Guid.NewGuid().ToString("N");
				File.Copy(path, Path.Combine(Folder, copy));
				File.AppendAllText(IndexPath, copy + "|" + path + Environment.NewLine);
			}
			catch (Exception ex)
			{
				Logger.Write("TrialBackupData.Backup(): " + path, ex.Message);
			}
		}

		/// <summary>Puts every kept file back in its place, then drops the copies.</summary>
		public static void RestoreAll()
		{
			if (!File.Exists(IndexPath))
			{
				return;
			}
			List<string> failed = new List<string>();
			foreach (string line in File.ReadAllLines(IndexPath))
			{
				string[] parts = line.Split(new[] { '|' }, 2);
				if (parts.Length < 2)
				{
					continue;
				}
				try
				{
					Directory.CreateDirectory(Path.GetDirectoryName(parts[1]));
					File.Copy(Path.Combine(Folder, parts[0]), parts[1], true);
					File.Delete(Path.Combine(Folder, parts[0]));
				}
				catch (Exception ex)
				{
					Logger.Write("TrialBackupData.RestoreAll(): " + parts[1], ex.Message);
					failed.Add(line);
				}
			}
			File.WriteAllLines(IndexPath, failed);
		}
	}
}
