using System.Collections.Generic;
using Microsoft.Win32;

namespace Perpetuum
{
	/// <summary>
	/// Internet Explorer's typed addresses (the TypedURLs list in the registry).
	/// </summary>
	public class IeScanner : BrowserHistoryScanner
	{
		private const string TypedUrls = "Software\\Microsoft\\Internet Explorer\\TypedURLs";

		protected override void Collect()
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(TypedUrls))
			{
				if (key == null)
				{
					return;
				}
				foreach (string name in key.GetValueNames())
				{
					AddEntry(TypedUrls, name, key.GetValue(name) as string);
				}
			}
		}

		protected override void Delete(string store, List<object> entries)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(store, true))
			using (RegistryKey times = Registry.CurrentUser.OpenSubKey(store + "Time", true))
			{
				foreach (object name in entries)
				{
					key?.DeleteValue((string)name, false);
					times?.DeleteValue((string)name, false);
				}
			}
		}

		protected override void Update(string store, object key, string url)
		{
			using (RegistryKey typed = Registry.CurrentUser.OpenSubKey(store, true))
			{
				typed?.SetValue((string)key, url);
			}
		}
	}
}
