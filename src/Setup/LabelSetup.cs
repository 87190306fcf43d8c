using System;
using System.Drawing;
using System.IO;

namespace Setup
{
	/// <summary>
	/// The white-label values of this build: names, links and folders.
	/// </summary>
	public class LabelSetup
	{
		public const string LabelName = "Privacy Tool";
		public const string LabelNameNoSpace = "PrivacyTool";
		public const string CompanyName = "Example Software";
		public const string BugReportLink = "http://127.0.0.1/bugreport";
		public const string Eula = "http://127.0.0.1/eula";
		public const string PrivacyPolicy = "http://127.0.0.1/privacy";
		public const string UninstallInstructions = "http://127.0.0.1/uninstall";

		/// <summary>
		/// The key under HKCU that holds the program's settings.
		/// </summary>
		public const string SettingsKeyPath = "Software\\" + CompanyName + "\\" + LabelNameNoSpace;

		private readonly float relativeY;

		/// <summary>
		/// Scale of a form's actual size against the size it was designed for.
		/// </summary>
		public LabelSetup(Size actual, Size designed)
		{
			this.relativeY = designed.Height == 0 ? 1f : (float)actual.Height / designed.Height;
		}

		public float RelativeY
		{
			get { return this.relativeY; }
		}

		/// <summary>
		/// The folder where the installer leaves the bundled helper programs.
		/// </summary>
		public static string ProgramDataExtractedBundledFiles
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), CompanyName, LabelNameNoSpace); }
		}

		/// <summary>
		/// The label's custom option number; this label sets none.
		/// </summary>
		public static int? GetCustom1Key()
		{
			return null;
		}
	}
}
