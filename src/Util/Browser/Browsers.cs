namespace Util.Browser
{
	/// <summary>
	/// The browsers the program reads. The values are also image indexes (Chrome 0, Firefox 1, IE 2).
	/// </summary>
	public enum Browsers
	{
		Chrome,
		Firefox,
		InternetExplorer
	}
}
