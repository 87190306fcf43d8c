using System.Collections.Generic;
using System.IO;
using Setup;

namespace Util.Browser
{
	/// <summary>
	/// Keeps the sandbox list in the program's documents folder, one site a line: "1" or "0"
	/// (only this page or the whole domain), a tab, the address.
	/// </summary>
	public static class UrlManager
	{
		public static string FilePath
		{
			get { return Path.Combine(Helper.DocumentsFolder, "sandbox.txt"); }
		}

		public static List<URL> Load()
		{
			List<URL> urls = new List<URL>();
			if (!File.Exists(FilePath))
			{
				return urls;
			}
			foreach (string line in File.ReadAllLines(FilePath))
			{
				int tab = line.IndexOf('\t');
				if (tab > 0)
				{
					urls.Add(new URL
					{
						Checked = line.Substring(0, tab) == "1",
						Url = line.Substring(tab + 1)
					});
				}
			}
			return urls;
		}

		public static void Save(List<URL> urls)
		{
			List<string> lines = new List<string>();
			foreach (URL url in urls)
			{
				lines.Add((url.Checked ? "1" : "0") + "\t" + url.Url);
			}
			Directory.CreateDirectory(Helper.DocumentsFolder);
			File.WriteAllLines(FilePath, lines.ToArray());
		}
	}
}
