namespace Util.Browser
{
	/// <summary>
	/// One cookie in a browser's store. Host, name and path identify it within that browser.
	/// </summary>
	public class CookieInfo
	{
		public string Host { get; set; }

		public string Name { get; set; }

		public string Value { get; set; }

		public string Path { get; set; }

		public Browsers Browser { get; set; }

		public override bool Equals(object obj)
		{
			CookieInfo other = obj as CookieInfo;
			if (other == null)
			{
				return false;
			}
			return Browser == other.Browser && string.Equals(Host, other.Host) && string.Equals(Name, other.Name) && string.Equals(Path, other.Path);
		}

		public override int GetHashCode()
		{
			int hash = (int)Browser;
			hash = hash * 31 + (Host == null ? 0 : Host.GetHashCode());
			hash = hash * 31 + (Name == null ? 0 : Name.GetHashCode());
			hash = hash * 31 + (Path == null ? 0 : Path.GetHashCode());
			return hash;
		}
	}
}
