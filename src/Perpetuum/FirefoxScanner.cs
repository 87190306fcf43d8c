using System.Collections.Generic;
using System.IO;

namespace Perpetuum
{
	/// <summary>
	/// Firefox's history: the visited places of each profile's places.sqlite. A place that is also
	/// a bookmark keeps its row and loses only its visits.
	/// </summary>
	public class FirefoxScanner : BrowserHistoryScanner
	{
		protected override void Collect()
		{
			foreach (string profile in BrowserFolders.FirefoxProfiles())
			{
				string path = Path.Combine(profile, "places.sqlite");
				foreach (object[] row in SqliteStore.Query(path, "SELECT id, url FROM moz_places WHERE id IN (SELECT place_id FROM moz_historyvisits) ORDER BY id"))
				{
					AddEntry(path, row[0], (string)row[1]);
				}
			}
		}

		protected override void Delete(string store, List<object> entries)
		{
			SqliteStore.ExecuteForEach(store, new string[]
			{
				"DELETE FROM moz_historyvisits WHERE place_id = @p0",
				"DELETE FROM moz_places WHERE id = @p0 AND id NOT IN (SELECT fk FROM moz_bookmarks WHERE fk IS NOT NULL)"
			}, entries);
		}

		protected override void Update(string store, object key, string url)
		{
			SqliteStore.Execute(store, "UPDATE moz_places SET url = @p1 WHERE id = @p0", key, url);
		}
	}
}
