/*
 * Sets browsers' session files aside and puts them back. SaveSession moves each existing session
 * file or folder into folder\Sessions\<browser> under the names 0, 1, 2 and so on. It writes their
 * original paths in the same order to paths.txt, and that list's presence marks the session as set
 * aside. RestoreSession deletes whatever now stands at each original path, moves the numbered
 * copies back by index and removes the folder, clearing the mark.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Util;
using Util.Browser;

namespace Perpetuum
{
	public partial class PrivacyEngine
	{
		private const string SessionList = "paths.txt";

		/// <summary>True while any browser's session is put aside.</summary>
		public bool IsAnySessionActive
		{
			get
			{
				foreach (Browsers browser in Enum.GetValues(typeof(Browsers)))
				{
					if (IsSessionActive(browser))
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>True while the browser's open-tab session files are put aside.</summary>
		public bool IsSessionActive(Browsers browser)
		{
			// folder is null for an engine that keeps no files, so such an engine never reports a
			// session.
			return folder != null && File.Exists(Path.Combine(GetSessionFolder(browser), SessionList));
		}

		/// <summary>
		/// Moves each browser's session files (open tabs and windows) into the engine's folder, so
		/// that the browsers start without them.
		/// </summary>
		public bool SaveSession()
		{
			if (folder == null)
			{
				return false;
			}
			try
			{
				foreach (Browsers browser in Enum.GetValues(typeof(Browsers)))
				{
					// Already set aside: skipped, so a second save cannot replace the saved copies
					// with newer ones.
					if (IsSessionActive(browser))
					{
						continue;
					}
					string target = GetSessionFolder(browser);
					Suitcase list = new Suitcase(Path.Combine(target, SessionList), false);
					foreach (string path in GetSessionPaths(browser))
					{
						if (!File.Exists(path) && !Directory.Exists(path))
						{
							continue;
						}
						Directory.CreateDirectory(target);
						// Named by the index the path is about to get in the list, so list item i
						// is always stored as file i.
						string saved = Path.Combine(target, list.Items.Count.ToString());
						Move(path, saved);
						list.Items.Add(path);
					}
					// No list is written when nothing was moved, so that browser does not count as
					// active.
					if (list.Items.Count > 0)
					{
						list.SaveContent();
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				Logger.Write("PrivacyEngine.SaveSession", ex.Message);
				return false;
			}
		}

		/// <summary>Puts the saved session files back in place of those written meanwhile.</summary>
		public bool RestoreSession()
		{
			if (folder == null)
			{
				return false;
			}
			try
			{
				foreach (Browsers browser in Enum.GetValues(typeof(Browsers)))
				{
					if (!IsSessionActive(browser))
					{
						continue;
					}
					string source = GetSessionFolder(browser);
					List<string> paths = Suitcase.Load(Path.Combine(source, SessionList), false).Items;
					for (int i = 0; i < paths.Count; i++)
					{
						// What the browser wrote since the save goes first, since Move does not
						// overwrite.
						Delete(paths[i]);
						// The parent folder may be gone, as for a profile folder deleted
						// meanwhile.
						Directory.CreateDirectory(Path.GetDirectoryName(paths[i]));
						Move(Path.Combine(source, i.ToString()), paths[i]);
					}
					// Removing the folder also removes paths.txt, which ends the active state.
					Directory.Delete(source, true);
				}
				return true;
			}
			catch (Exception ex)
			{
				Logger.Write("PrivacyEngine.RestoreSession", ex.Message);
				return false;
			}
		}

		private string GetSessionFolder(Browsers browser)
		{
			return Path.Combine(folder, "Sessions", browser.ToString());
		}

		/// <summary>Where each browser keeps the session it reopens at start.</summary>
		private static List<string> GetSessionPaths(Browsers browser)
		{
			List<string> paths = new List<string>();
			// Browsers without a case here get an empty list, so nothing of theirs is moved.
			switch (browser)
			{
			case Browsers.Chrome:
				foreach (Chrome chrome in BrowserFolders.ChromeProfiles())
				{
					foreach (string name in new string[] { "Current Session", "Current Tabs", "Last Session", "Last Tabs", "Sessions" })
					{
						paths.Add(Path.Combine(chrome.ProfileFolder, name));
					}
				}
				break;
			case Browsers.Firefox:
				foreach (string profile in Firefox.GetProfileFolders())
				{
					foreach (string name in new string[] { "sessionstore.jsonlz4", "sessionstore.js", "sessionstore-backups" })
					{
						paths.Add(Path.Combine(profile, name));
					}
				}
				break;
			case Browsers.InternetExplorer:
				paths.Add(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Internet Explorer", "Recovery"));
				break;
			}
			return paths;
		}

		private static void Move(string from, string to)
		{
			// Folders and files need different Move calls; a source that is neither throws.
			if (Directory.Exists(from))
			{
				Directory.Move(from, to);
			}
			else
			{
				File.Move(from, to);
			}
		}

		private static void Delete(string path)
		{
			// A path that is missing is left alone.
			if (Directory.Exists(path))
			{
				Directory.Delete(path, true);
			}
			else if (File.Exists(path))
			{
				File.Delete(path);
			}
		}
	}
}
