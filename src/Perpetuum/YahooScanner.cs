/*
 * Gathers the Archive folder inside each Yahoo Messenger profile, looking under both the local
 * application data and the 32-bit program files folder, and returns the combined list as the
 * instant-messaging log folders.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Perpetuum
{
	/// <summary>
	/// Yahoo Messenger's message archive of each profile.
	/// </summary>
	public class YahooScanner : ImScanner
	{
		protected override IEnumerable<string> GetLogFolders()
		{
			List<string> folders = new List<string>();
			string[] roots = new string[]
			{
				Path.Combine(LocalAppData, "Yahoo!", "Messenger", "Profiles"),
				Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "Yahoo!", "Messenger", "Profiles")
			};
			foreach (string root in roots)
			{
				folders.AddRange(InProfiles(root, "Archive"));
			}
			return folders;
		}
	}
}
