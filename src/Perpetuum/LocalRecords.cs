namespace Perpetuum
{
	/// <summary>
	/// One trace found by a local scanner: what it is, where it is kept (folder or registry key)
	/// and its name there (file or value name).
	/// </summary>
	public class LocalRecords
	{
		public LocalRecords(string title, string source, string value)
		{
			Title = title;
			Source = source;
			Value = value;
		}

		public string Title { get; set; }

		public string Source { get; set; }

		public string Value { get; set; }
	}
}
