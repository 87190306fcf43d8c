using System;
using System.Collections.Generic;
using System.IO;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// What Firefox remembers of personal form fields (formhistory.sqlite): one profile for each
	/// Firefox profile, built from the fields whose names tell what they hold.
	/// </summary>
	public class FirefoxProfileScanner : BrowserProfileScanner
	{
		protected override void Collect()
		{
			foreach (string folder in BrowserFolders.FirefoxProfiles())
			{
				string path = Path.Combine(folder, "formhistory.sqlite");
				BrowserProfile profile = new BrowserProfile { Browser = Browsers.Firefox };
				foreach (object[] row in SqliteStore.Query(path, "SELECT id, fieldname, value FROM moz_formhistory ORDER BY id"))
				{
					if (Sort(profile, ((string)row[1]).ToLowerInvariant(), row[2] as string))
					{
						profile.Ids.Add(Convert.ToString(row[0]));
					}
				}
				if (profile.Ids.Count > 0)
				{
					profile.Name = profile.Name ?? Path.GetFileName(folder);
					AddProfile(path, profile);
				}
			}
		}

		/// <summary>Puts a remembered value where its field name says it belongs; false when it names none.</summary>
		private static bool Sort(BrowserProfile profile, string field, string value)
		{
			List<string> list = null;
			if (field.Contains("mail"))
			{
				list = profile.Emails;
			}
			else if (field.Contains("phone") || field.Contains("tel"))
			{
				list = profile.Phones;
			}
			else if (field.Contains("zip") || field.Contains("postal"))
			{
				list = profile.ZipCodes;
			}
			else if (field.Contains("city"))
			{
				list = profile.Cities;
			}
			else if (field.Contains("state") || field.Contains("province"))
			{
				list = profile.States;
			}
			else if (field.Contains("country"))
			{
				list = profile.Countries;
			}
			else if (field.Contains("address") || field.Contains("street"))
			{
				list = profile.Addresses;
			}
			else if (field.Contains("cc-number") || field.Contains("cardnumber"))
			{
				profile.CreditCards.Add(new CreditCardInfo { Number = value });
				return true;
			}
			else if (field.Contains("name") && !field.Contains("user"))
			{
				profile.Name = profile.Name == null ? value : profile.Name + " " + value;
				return true;
			}
			if (list == null)
			{
				return false;
			}
			list.Add(value);
			return true;
		}

		protected override void Delete(string store, BrowserProfile profile)
		{
			List<object> ids = new List<object>();
			foreach (string id in profile.Ids)
			{
				ids.Add(Convert.ToInt64(id));
			}
			SqliteStore.ExecuteForEach(store, new string[] { "DELETE FROM moz_formhistory WHERE id = @p0" }, ids);
		}
	}
}
