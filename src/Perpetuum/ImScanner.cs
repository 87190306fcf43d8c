using System.Collections.Generic;
using Util;

namespace Perpetuum
{
	/// <summary>
	/// A messenger's chat history: by default the files of its log folders.
	/// </summary>
	public abstract class ImScanner : Scanner
	{
		private readonly List<string> files = new List<string>();

		public string CountString
		{
			get { return Count.ToString(); }
		}

		/// <summary>The folders where the messenger keeps its logs.</summary>
		protected abstract IEnumerable<string> GetLogFolders();

		protected override int Find()
		{
			files.Clear();
			foreach (string folder in GetLogFolders())
			{
				files.AddRange(ListFiles(folder, "*", true));
			}
			return files.Count;
		}

		protected override void Remove()
		{
			foreach (string file in files)
			{
				FileOperation.SilentDelete(file);
			}
		}

		public override void Reset()
		{
			base.Reset();
			files.Clear();
		}

		/// <summary>Each profile folder's log folder: root\*\logs.</summary>
		protected static IEnumerable<string> InProfiles(string root, string logs)
		{
			foreach (string profile in ListFolders(root))
			{
				yield return System.IO.Path.Combine(profile, logs);
			}
		}
	}
}
