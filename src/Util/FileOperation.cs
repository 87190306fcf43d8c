using System;
using System.IO;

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
