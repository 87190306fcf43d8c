using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// Chrome's autofill addresses (with their names, emails and phones) and cards, from each
	/// profile's Web Data. The cards go with the profile's first address.
	/// </summary>
	public class ChromeProfileScanner : BrowserProfileScanner
	{
		protected override void Collect()
		{
			foreach (string folder in BrowserFolders.ChromeProfiles())
			{
				string path = Path.Combine(folder, "Web Data");
				BrowserProfile first = null;
				foreach (object[] row in SqliteStore.Query(path, "SELECT guid, street_address, city, state, zipcode, country_code FROM autofill_profiles"))
				{
					string guid = (string)row[0];
					BrowserProfile profile = new BrowserProfile { Browser = Browsers.Chrome };
					profile.Ids.Add("profile:" + guid);
					profile.Addresses.Add(row[1] as string);
					profile.Cities.Add(row[2] as string);
					profile.States.Add(row[3] as string);
					profile.ZipCodes.Add(row[4] as string);
					profile.Countries.Add(row[5] as string);
					foreach (object[] name in SqliteStore.Query(path, "SELECT full_name, first_name, last_name FROM autofill_profile_names WHERE guid = @p0", guid))
					{
						profile.Name = !string.IsNullOrEmpty(name[0] as string) ? (string)name[0] : (name[1] + " " + name[2]).Trim();
					}
					foreach (object[] email in SqliteStore.Query(path, "SELECT email FROM autofill_profile_emails WHERE guid = @p0", guid))
					{
						profile.Emails.Add(email[0] as string);
					}
					foreach (object[] phone in SqliteStore.Query(path, "SELECT number FROM autofill_profile_phones WHERE guid = @p0", guid))
					{
						profile.Phones.Add(phone[0] as string);
					}
					first = first ?? profile;
					AddProfile(path, profile);
				}
				foreach (object[] row in SqliteStore.Query(path, "SELECT guid, name_on_card, expiration_month, expiration_year, card_number_encrypted FROM credit_cards"))
				{
					if (first == null)
					{
						first = new BrowserProfile { Browser = Browsers.Chrome, Name = row[1] as string };
						AddProfile(path, first);
					}
					first.Ids.Add("card:" + row[0]);
					first.CreditCards.Add(new CreditCardInfo
					{
						NameOnCard = row[1] as string,
						ExpirationMonth = Convert.ToInt32(row[2]),
						ExpirationYear = Convert.ToInt32(row[3]),
						Number = Unprotect(row[4] as byte[])
					});
				}
			}
		}

		private static string Unprotect(byte[] data)
		{
			if (data == null || data.Length == 0)
			{
				return string.Empty;
			}
			try
			{
				return Encoding.UTF8.GetString(ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser));
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		protected override void Delete(string store, BrowserProfile profile)
		{
			List<object> guids = new List<object>();
			List<object> cards = new List<object>();
			foreach (string id in profile.Ids)
			{
				if (id.StartsWith("card:"))
				{
					cards.Add(id.Substring(5));
				}
				else
				{
					guids.Add(id.Substring(8));
				}
			}
			SqliteStore.ExecuteForEach(store, new string[]
			{
				"DELETE FROM autofill_profiles WHERE guid = @p0",
				"DELETE FROM autofill_profile_names WHERE guid = @p0",
				"DELETE FROM autofill_profile_emails WHERE guid = @p0",
				"DELETE FROM autofill_profile_phones WHERE guid = @p0"
			}, guids);
			SqliteStore.ExecuteForEach(store, new string[] { "DELETE FROM credit_cards WHERE guid = @p0" }, cards);
		}
	}
}
