using System.Collections.Generic;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// Chrome's history: the urls table (with its visits) of each profile's History file.
	/// </summary>
	public class ChromeScanner : BrowserHistoryScanner
	{
		protected override void Collect()
		{
			foreach (Chrome chrome in BrowserFolders.ChromeProfiles())
			{
				foreach (object[] row in BrowserDatabase.Read(chrome.HistoryPath, "SELECT id, url FROM urls ORDER BY id"))
				{
					AddEntry(chrome.HistoryPath, row[0], BrowserDatabase.Text(row[1]));
				}
			}
		}

		protected override void Delete(string store, List<object[]> entries)
		{
			BrowserDatabase.ExecuteEach(store, "DELETE FROM visits WHERE url = @p0", entries);
			BrowserDatabase.ExecuteEach(store, "DELETE FROM urls WHERE id = @p0", entries);
		}

		protected override void Update(string store, object key, string url)
		{
			BrowserDatabase.Execute(store, "UPDATE urls SET url = @p1 WHERE id = @p0", key, url);
		}
	}
}
