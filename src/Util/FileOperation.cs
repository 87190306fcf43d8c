using System;
using System.IO;
using Setup;

namespace Util
{
	public static class FileOperation
	{
		/// <summary>
		/// Deletes the file without raising errors; true when the file is gone afterwards.
		/// </summary>
		public static bool SilentDelete(string path)
		{
			try
			{
				if (File.Exists(path))
				{
					TrialBackupData.Backup(path);
					File.Delete(path);
				}
			}
			catch (Exception)
			{
			}
			return !File.Exists(path);
		}
	}
}
