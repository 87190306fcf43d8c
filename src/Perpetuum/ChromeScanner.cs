using System.Collections.Generic;
using System.IO;

namespace Perpetuum
{
	/// <summary>
	/// Chrome's history: the urls table (with its visits) of each profile's History file.
	/// </summary>
	public class ChromeScanner : BrowserHistoryScanner
	{
		protected override void Collect()
		{
			foreach (string profile in BrowserFolders.ChromeProfiles())
			{
				string path = Path.Combine(profile, "History");
				foreach (object[] row in SqliteStore.Query(path, "SELECT id, url FROM urls ORDER BY id"))
				{
					AddEntry(path, row[0], (string)row[1]);
				}
			}
		}

		protected override void Delete(string store, List<object> entries)
		{
			SqliteStore.ExecuteForEach(store, new string[] { "DELETE FROM visits WHERE url = @p0", "DELETE FROM urls WHERE id = @p0" }, entries);
		}

		protected override void Update(string store, object key, string url)
		{
			SqliteStore.Execute(store, "UPDATE urls SET url = @p1 WHERE id = @p0", key, url);
		}
	}
}
