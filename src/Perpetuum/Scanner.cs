using System;
using System.Collections.Generic;
using System.IO;
using Util;

namespace Perpetuum
{
	/// <summary>
	/// One place where traces are kept. Scan finds them and counts them; Clean removes what the
	/// last scan found and counts again what is left.
	/// </summary>
	public abstract class Scanner
	{
		public int Count { get; protected set; }

		public bool Scanned { get; set; }

		public bool Checked { get; set; }

		/// <summary>
		/// The traces a local scanner found in this run; null before its first scan.
		/// </summary>
		public List<LocalRecords> Rezultati { get; protected set; }

		/// <summary>
		/// Set when Count and Scanned come from a saved earlier run rather than from a scan.
		/// </summary>
		internal bool Restored { get; set; }

		public void Scan()
		{
			Count = Find();
			Scanned = true;
			Restored = false;
		}

		public void Clean()
		{
			if (!Scanned || Restored)
			{
				Scan();
			}
			Remove();
			Scan();
		}

		public virtual void Reset()
		{
			Count = 0;
			Scanned = false;
			Restored = false;
			Rezultati = null;
		}

		internal void Restore(int count)
		{
			Count = count;
			Scanned = true;
			Restored = true;
		}

		/// <summary>Finds the traces and returns how many there are.</summary>
		protected abstract int Find();

		/// <summary>Removes the traces the last Find found (and the user left ticked).</summary>
		protected abstract void Remove();

		protected static string LocalAppData
		{
			get { return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData); }
		}

		protected static string AppData
		{
			get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
		}

		/// <summary>
		/// The files under a folder that can be listed; an empty list when the folder is missing.
		/// </summary>
		protected static List<string> ListFiles(string folder, string pattern, bool recurse)
		{
			List<string> files = new List<string>();
			if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
			{
				return files;
			}
			try
			{
				files.AddRange(Directory.GetFiles(folder, pattern));
				if (recurse)
				{
					foreach (string sub in Directory.GetDirectories(folder))
					{
						files.AddRange(ListFiles(sub, pattern, true));
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Write("Scanner.ListFiles", ex.Message);
			}
			return files;
		}

		protected static List<string> ListFolders(string folder)
		{
			List<string> folders = new List<string>();
			if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
			{
				folders.AddRange(Directory.GetDirectories(folder));
			}
			return folders;
		}
	}
}
