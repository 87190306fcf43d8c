using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Util.Browser
{
	/// <summary>
	/// One profile folder kept in Chrome's formats: its cookies, history, saved logins and autofill
	/// data, all SQLite files. Values the browser protects are read through ProtectedData.
	/// </summary>
	public class Chrome : CookieWatcher
	{
		private readonly Browsers browser;

		public Chrome() : this(DefaultProfileFolder, Browsers.Chrome)
		{
		}

		public Chrome(string profileFolder, Browsers browser)
		{
			ProfileFolder = profileFolder;
			this.browser = browser;
		}

		public static string UserDataFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Google", "Chrome", "User Data"); }
		}

		public static string DefaultProfileFolder
		{
			get { return Path.Combine(UserDataFolder, "Default"); }
		}

		public override Browsers Browser
		{
			get { return browser; }
		}

		public string ProfileFolder { get; private set; }

		public string HistoryPath
		{
			get { return Path.Combine(ProfileFolder, "History"); }
		}

		/// <summary>
		/// Network\Cookies in newer versions, Cookies in older ones.
		/// </summary>
		public string CookiesPath
		{
			get
			{
				string path = Path.Combine(ProfileFolder, "Network", "Cookies");
				return File.Exists(path) ? path : Path.Combine(ProfileFolder, "Cookies");
			}
		}

		public string LoginDataPath
		{
			get { return Path.Combine(ProfileFolder, "Login Data"); }
		}

		public string WebDataPath
		{
			get { return Path.Combine(ProfileFolder, "Web Data"); }
		}

		public string LocalStatePath
		{
			get { return Path.Combine(Path.GetDirectoryName(ProfileFolder), "Local State"); }
		}

		/// <summary>
		/// Every cookie of the store; encrypted values are decrypted, without the hash of the host
		/// that stores from version 24 on put before them.
		/// </summary>
		public override List<CookieInfo> ReadCookies()
		{
			List<CookieInfo> cookies = new List<CookieInfo>();
			List<object[]> version = BrowserDatabase.Read(CookiesPath, "SELECT value FROM meta WHERE key = 'version'");
			int skip = version.Count > 0 && Convert.ToInt32(version[0][0]) >= 24 ? 32 : 0;
			foreach (object[] row in BrowserDatabase.Read(CookiesPath, "SELECT host_key, name, value, encrypted_value, path FROM cookies"))
			{
				string value = BrowserDatabase.Text(row[2]);
				if (value.Length == 0)
				{
					value = DecryptValue(row[3] as byte[], skip);
				}
				cookies.Add(new CookieInfo
				{
					Host = BrowserDatabase.Text(row[0]),
					Name = BrowserDatabase.Text(row[1]),
					Value = value,
					Path = BrowserDatabase.Text(row[4]),
					Browser = browser
				});
			}
			return cookies;
		}

		public override int RemoveCookies(List<CookieInfo> cookies)
		{
			List<object[]> keys = new List<object[]>();
			foreach (CookieInfo cookie in cookies)
			{
				keys.Add(new object[] { cookie.Host, cookie.Name, cookie.Path });
			}
			return BrowserDatabase.ExecuteEach(CookiesPath, "DELETE FROM cookies WHERE host_key = @p0 AND name = @p1 AND path = @p2", keys);
		}

		/// <summary>
		/// Deletes the visited pages that match the list, with their visits. Returns the pages removed.
		/// </summary>
		public int RemoveFromHistory(List<URL> urls)
		{
			List<object[]> ids = new List<object[]>();
			foreach (object[] row in BrowserDatabase.Read(HistoryPath, "SELECT id, url FROM urls"))
			{
				if (URL.AnyMatches(urls, BrowserDatabase.Text(row[1])))
				{
					ids.Add(new object[] { row[0] });
				}
			}
			BrowserDatabase.ExecuteEach(HistoryPath, "DELETE FROM visits WHERE url = @p0", ids);
			return BrowserDatabase.ExecuteEach(HistoryPath, "DELETE FROM urls WHERE id = @p0", ids);
		}

		/// <summary>
		/// The saved logins of Login Data, with their passwords in plain text ("" when they cannot
		/// be read). Sites the user told never to save are left out.
		/// </summary>
		public List<Login> ReadLogins()
		{
			List<Login> logins = new List<Login>();
			foreach (object[] row in BrowserDatabase.Read(LoginDataPath, "SELECT origin_url, username_value, password_value, date_created FROM logins WHERE blacklisted_by_user = 0"))
			{
				logins.Add(new Login
				{
					Url = BrowserDatabase.Text(row[0]),
					UserName = BrowserDatabase.Text(row[1]),
					Password = DecryptValue(row[2] as byte[]),
					DateTimeCreated = FromChromeTime(Convert.ToInt64(row[3])),
					Browser = browser
				});
			}
			return logins;
		}

		/// <summary>
		/// Deletes the given logins (matched by address and user name) from Login Data.
		/// </summary>
		public int RemoveLogins(List<Login> logins)
		{
			List<object[]> keys = new List<object[]>();
			foreach (Login login in logins)
			{
				keys.Add(new object[] { login.Url, login.UserName });
			}
			return BrowserDatabase.ExecuteEach(LoginDataPath, "DELETE FROM logins WHERE origin_url = @p0 AND username_value = @p1", keys);
		}

		/// <summary>
		/// The autofill addresses and cards of Web Data, one profile a person: addresses are joined
		/// by full name, and a card goes to the profile of the name on it (or one of its own).
		/// </summary>
		public List<BrowserProfile> ReadProfiles()
		{
			Dictionary<string, BrowserProfile> byName = new Dictionary<string, BrowserProfile>(StringComparer.OrdinalIgnoreCase);
			string sql = "SELECT p.guid, IFNULL(n.full_name, ''), p.street_address, p.city, p.state, p.country_code, p.zipcode, " +
				"(SELECT number FROM autofill_profile_phones WHERE guid = p.guid LIMIT 1), " +
				"(SELECT email FROM autofill_profile_emails WHERE guid = p.guid LIMIT 1) " +
				"FROM autofill_profiles p LEFT JOIN autofill_profile_names n ON n.guid = p.guid";
			foreach (object[] row in BrowserDatabase.Read(WebDataPath, sql))
			{
				BrowserProfile profile = GetProfile(byName, BrowserDatabase.Text(row[1]));
				profile.Ids.Add(BrowserDatabase.Text(row[0]));
				profile.Addresses.Add(BrowserDatabase.Text(row[2]));
				profile.Cities.Add(BrowserDatabase.Text(row[3]));
				profile.States.Add(BrowserDatabase.Text(row[4]));
				profile.Countries.Add(BrowserDatabase.Text(row[5]));
				profile.ZipCodes.Add(BrowserDatabase.Text(row[6]));
				profile.Phones.Add(BrowserDatabase.Text(row[7]));
				profile.Emails.Add(BrowserDatabase.Text(row[8]));
			}
			foreach (object[] row in BrowserDatabase.Read(WebDataPath, "SELECT guid, name_on_card, expiration_month, expiration_year, card_number_encrypted FROM credit_cards"))
			{
				BrowserProfile profile = GetProfile(byName, BrowserDatabase.Text(row[1]));
				profile.Ids.Add(BrowserDatabase.Text(row[0]));
				profile.CreditCards.Add(new CreditCardInfo
				{
					NameOnCard = BrowserDatabase.Text(row[1]),
					ExpirationMonth = Convert.ToInt32(row[2]),
					ExpirationYear = Convert.ToInt32(row[3]),
					Number = DecryptValue(row[4] as byte[])
				});
			}
			return new List<BrowserProfile>(byName.Values);
		}

		/// <summary>
		/// Deletes the addresses and cards the profile was built from.
		/// </summary>
		public int DeleteProfile(BrowserProfile profile)
		{
			List<object[]> ids = profile.Ids.ConvertAll(id => new object[] { id });
			int removed = 0;
			foreach (string table in new string[] { "autofill_profile_names", "autofill_profile_emails", "autofill_profile_phones", "autofill_profiles", "credit_cards" })
			{
				removed += BrowserDatabase.ExecuteEach(WebDataPath, "DELETE FROM " + table + " WHERE guid = @p0", ids);
			}
			return removed;
		}

		/// <summary>
		/// A time as the browser keeps it (microseconds since 1601, UTC) in local time.
		/// </summary>
		public static DateTime FromChromeTime(long microseconds)
		{
			return DateTime.FromFileTimeUtc(microseconds * 10).ToLocalTime();
		}

		/// <summary>
		/// Plain text of a protected value: "v10"/"v11" values are AES-GCM under the key kept in
		/// Local State, older ones ProtectedData blobs. "" when it cannot be read.
		/// </summary>
		public string DecryptValue(byte[] blob)
		{
			return DecryptValue(blob, 0);
		}

		private string DecryptValue(byte[] blob, int skip)
		{
			if (blob == null || blob.Length == 0)
			{
				return string.Empty;
			}
			try
			{
				byte[] plain;
				if (blob.Length > 31 && blob[0] == 'v' && blob[1] == '1' && (blob[2] == '0' || blob[2] == '1'))
				{
					byte[] key = GetMasterKey();
					if (key == null)
					{
						return string.Empty;
					}
					plain = DecryptGcm(key, blob);
				}
				else
				{
					plain = ProtectedData.Unprotect(blob, null, DataProtectionScope.CurrentUser);
				}
				return plain.Length < skip ? string.Empty : Encoding.UTF8.GetString(plain, skip, plain.Length - skip);
			}
			catch (CryptographicException)
			{
				return string.Empty;
			}
		}

		private BrowserProfile GetProfile(Dictionary<string, BrowserProfile> byName, string name)
		{
			BrowserProfile profile;
			if (!byName.TryGetValue(name, out profile))
			{
				profile = new BrowserProfile { Name = name, Browser = browser };
				byName.Add(name, profile);
			}
			return profile;
		}

		private byte[] GetMasterKey()
		{
			if (!File.Exists(LocalStatePath))
			{
				return null;
			}
			Match match = Regex.Match(File.ReadAllText(LocalStatePath), "\"encrypted_key\"\\s*:\\s*\"([^\"]+)\"");
			if (!match.Success)
			{
				return null;
			}
			byte[] stored = Convert.FromBase64String(match.Groups[1].Value);
			byte[] blob = new byte[stored.Length - 5];
			Array.Copy(stored, 5, blob, 0, blob.Length);
			return ProtectedData.Unprotect(blob, null, DataProtectionScope.CurrentUser);
		}

		/// <summary>
		/// "v1x" + 12-byte nonce + data + 16-byte tag; the data is AES in counter mode from block 2.
		/// </summary>
		private static byte[] DecryptGcm(byte[] key, byte[] blob)
		{
			int length = blob.Length - 3 - 12 - 16;
			byte[] plain = new byte[length];
			byte[] counter = new byte[16];
			byte[] stream = new byte[16];
			Array.Copy(blob, 3, counter, 0, 12);
			counter[15] = 2;
			using (Aes aes = Aes.Create())
			{
				aes.Mode = CipherMode.ECB;
				aes.Padding = PaddingMode.None;
				aes.Key = key;
				using (ICryptoTransform encryptor = aes.CreateEncryptor())
				{
					for (int i = 0; i < length; i += 16)
					{
						encryptor.TransformBlock(counter, 0, 16, stream, 0);
						for (int j = 0; j < 16 && i + j < length; j++)
						{
							plain[i + j] = (byte)(blob[15 + i + j] ^ stream[j]);
						}
						for (int k = 15; k >= 12 && ++counter[k] == 0; k--)
						{
						}
					}
				}
			}
			return plain;
		}
	}
}
