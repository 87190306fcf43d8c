using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Util;

namespace Perpetuum
{
	/// <summary>
	/// A scanner of local traces. Each trace is a record: a file (Source the folder, Value the file
	/// name) or a registry value (Source the key under HKEY_CURRENT_USER, Value the value name).
	/// </summary>
	public abstract class LocalScanner : Scanner
	{
		private const string UserRoot = "HKEY_CURRENT_USER\\";

		protected abstract string Title { get; }

		protected abstract void Collect(List<LocalRecords> records);

		protected override int Find()
		{
			List<LocalRecords> records = new List<LocalRecords>();
			Collect(records);
			Rezultati = records;
			return records.Count;
		}

		protected override void Remove()
		{
			foreach (LocalRecords record in Rezultati)
			{
				try
				{
					RemoveRecord(record);
				}
				catch (Exception ex)
				{
					Logger.Write(GetType().Name + ".Remove", ex.Message);
				}
			}
		}

		protected virtual void RemoveRecord(LocalRecords record)
		{
			if (record.Source.StartsWith(UserRoot))
			{
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(record.Source.Substring(UserRoot.Length), true))
				{
					if (key != null)
					{
						key.DeleteValue(record.Value, false);
						key.DeleteValue("MRUList", false);
						key.DeleteValue("MRUListEx", false);
					}
				}
				return;
			}
			FileOperation.SilentDelete(Path.Combine(record.Source, record.Value));
		}

		protected void AddFiles(List<LocalRecords> records, string folder, string pattern, bool recurse)
		{
			foreach (string file in ListFiles(folder, pattern, recurse))
			{
				records.Add(new LocalRecords(Title, Path.GetDirectoryName(file), Path.GetFileName(file)));
			}
		}

		/// <summary>
		/// Adds every value of a list kept under HKEY_CURRENT_USER (and, with recurse, of its
		/// subkeys), leaving out the list's own order values.
		/// </summary>
		protected void AddRegistryValues(List<LocalRecords> records, string keyPath, bool recurse)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath))
			{
				if (key == null)
				{
					return;
				}
				foreach (string name in key.GetValueNames())
				{
					if (name.Length > 0 && name != "MRUList" && name != "MRUListEx")
					{
						records.Add(new LocalRecords(Title, UserRoot + keyPath, name));
					}
				}
				if (recurse)
				{
					foreach (string sub in key.GetSubKeyNames())
					{
						AddRegistryValues(records, keyPath + "\\" + sub, true);
					}
				}
			}
		}
	}
}
