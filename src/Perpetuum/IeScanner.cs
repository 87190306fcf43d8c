using System.Collections.Generic;
using Microsoft.Win32;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// Internet Explorer's typed addresses (the TypedURLs list in the registry).
	/// </summary>
	public class IeScanner : BrowserHistoryScanner
	{
		protected override void Collect()
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(InternetExplorer.TypedUrlsKey))
			{
				if (key == null)
				{
					return;
				}
				foreach (string name in key.GetValueNames())
				{
					AddEntry(InternetExplorer.TypedUrlsKey, name, key.GetValue(name) as string);
				}
			}
		}

		protected override void Delete(string store, List<object[]> entries)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(store, true))
			using (RegistryKey times = Registry.CurrentUser.OpenSubKey(InternetExplorer.TypedUrlsTimeKey, true))
			{
				foreach (object[] entry in entries)
				{
					key?.DeleteValue((string)entry[0], false);
					times?.DeleteValue((string)entry[0], false);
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
