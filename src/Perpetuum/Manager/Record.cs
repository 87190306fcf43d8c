/*
 * Holds one vault entry that DatabaseDriver fills, saves and parses, and gives a comma-joined text
 * form of its values followed by the category name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Perpetuum.Manager
{
	/// <summary>One vault entry; its fields follow DatabaseDriver.Columns.</summary>
	public class Record
	{
		public int Id { get; set; }

		public int CategoryId { get; set; }

		public string Title { get; set; }

		public string Login { get; set; }

		public string Password { get; set; }

		public string About { get; set; }

		public string Url { get; set; }

		public string Extra { get; set; }

		public DateTime Modified { get; set; }

		public string UserField { get; set; }

		public string PassField { get; set; }

		/// <summary>The values in Columns order, then the category name.</summary>
		public string ToCsvString(List<Category> categories)
		{
			// Looked up by id; an id with no category gives an empty name.
			string categoryName = string.Empty;
			foreach (Category category in categories)
			{
				if (category.Id == CategoryId)
				{
					categoryName = category.Name;
					break;
				}
			}
			// Values are joined as they are with commas. Modified uses a fixed invariant format,
			// so it reads the same in any locale.
			return string.Join(",", new string[]
			{
				Title, Login, Password, About, Url, Extra,
				Modified.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), UserField, PassField, categoryName
			});
		}
	}
}
