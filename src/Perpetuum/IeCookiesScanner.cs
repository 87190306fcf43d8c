using System;
using System.Collections.Generic;
using System.IO;
using Util;

namespace Perpetuum
{
	/// <summary>
	/// Internet Explorer's cookie files (Cookies and INetCookies). Each file holds one site's
	/// cookies, nine lines each, ending with a line "*".
	/// </summary>
	public class IeCookiesScanner : BrowserCookieScanner
	{
		protected override void Collect()
		{
			string[] folders = new string[]
			{
				Path.Combine(AppData, "Microsoft", "Windows", "Cookies"),
				Path.Combine(LocalAppData, "Microsoft", "Windows", "INetCookies")
			};
			foreach (string folder in folders)
			{
				foreach (string file in ListFiles(folder, "*.txt", true))
				{
					foreach (string line in File.ReadAllLines(file))
					{
						if (line == "*")
						{
							AddCookie(file, line);
						}
					}
				}
			}
		}

		protected override void Delete(string store, List<object> cookies)
		{
			FileOperation.SilentDelete(store);
		}
	}
}
