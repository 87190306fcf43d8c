namespace Setup
{
	/// <summary>
	/// State shared by the program's threads, and the machine identifiers of the crash report.
	/// </summary>
	public static class Global
	{
		public static volatile bool IsLabelConfigSaved;
		public static volatile bool IsRegistrationCheckedOnline;
		public static string Cpu;
		public static string Bios;
		public static string Board;
		public static string Disk;
	}
}
