using System.Collections.Generic;
using System.IO;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// Firefox's history: the visited places of each profile's places.sqlite. A place that a
	/// bookmark keeps loses only its visits.
	/// </summary>
	public class FirefoxScanner : BrowserHistoryScanner
	{
		protected override void Collect()
		{
			foreach (string folder in Firefox.GetProfileFolders())
			{
				string path = Path.Combine(folder, "places.sqlite");
				foreach (object[] row in BrowserDatabase.Read(path, "SELECT id, url FROM moz_places WHERE id IN (SELECT place_id FROM moz_historyvisits) ORDER BY id"))
				{
					AddEntry(path, row[0], BrowserDatabase.Text(row[1]));
				}
			}
		}

		protected override void Delete(string store, List<object[]> entries)
		{
			BrowserDatabase.ExecuteEach(store, "DELETE FROM moz_historyvisits WHERE place_id = @p0", entries);
			BrowserDatabase.ExecuteEach(store, "UPDATE moz_places SET visit_count = 0, last_visit_date = NULL WHERE id = @p0", entries);
			BrowserDatabase.ExecuteEach(store, "DELETE FROM moz_places WHERE id = @p0 AND foreign_count = 0", entries);
		}

		protected override void Update(string store, object key, string url)
		{
			BrowserDatabase.Execute(store, "UPDATE moz_places SET url = @p1 WHERE id = @p0", key, url);
		}
	}
}
