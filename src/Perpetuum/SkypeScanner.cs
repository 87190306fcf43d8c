/*
 * Counts Skype chat messages by reading every row id of the Messages table in each account
 * folder's main.db, keeping the ids per database path so Remove deletes only the rows Find
 * counted.
 */
using System.Collections.Generic;
using System.IO;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// Skype's chat messages: the Messages table of each account's main.db.
	/// </summary>
	public class SkypeScanner : ImScanner
	{
		private readonly Dictionary<string, List<object[]>> messages = new Dictionary<string, List<object[]>>();

		protected override IEnumerable<string> GetLogFolders()
		{
			return new string[0];
		}

		protected override int Find()
		{
			messages.Clear();
			int count = 0;
			foreach (string account in ListFolders(Path.Combine(AppData, "Skype")))
			{
				string path = Path.Combine(account, "main.db");
				List<object[]> ids = new List<object[]>();
				foreach (object[] row in BrowserDatabase.Read(path, "SELECT id FROM Messages"))
				{
					// Each id goes into its own one-item array, matching the single @p0 parameter
					// of the delete statement.
					ids.Add(new object[] { row[0] });
				}
				messages[path] = ids;
				count += ids.Count;
			}
			return count;
		}

		protected override void Remove()
		{
			foreach (KeyValuePair<string, List<object[]>> pair in messages)
			{
				BrowserDatabase.ExecuteEach(pair.Key, "DELETE FROM Messages WHERE id = @p0", pair.Value);
			}
		}

		public override void Reset()
		{
			base.Reset();
			// Clears the stored ids too, so nothing is left for Remove to delete until the next
			// Find.
			messages.Clear();
		}
	}
}
