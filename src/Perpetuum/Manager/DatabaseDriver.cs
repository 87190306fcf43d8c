/*
 * Keeps a password vault in memory and rewrites one encrypted file after every change. Open takes
 * the file's leading 16-byte salt and derives a 32-byte key with PBKDF2-SHA256. It decrypts the
 * rest with AES, checks the header line and parses tab-separated lines into categories and
 * records. The password, salt and key are then kept, so each mutating method can call Save, which
 * rebuilds the whole text and writes it through a temporary file. One lock object guards the
 * shared state, and callers walk records with BeginRecordRead or BeginReadFromCategory followed by
 * repeated GetNextRecord calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Setup;
using Util;

namespace Perpetuum.Manager
{
	/// <summary>
	/// The password vault: one file in Helper.DocumentsFolder holding a salt, an IV and the
	/// AES-encrypted text form of the categories and records, keyed by PBKDF2 from the master
	/// password.
	/// </summary>
	public class DatabaseDriver
	{
		/// <summary>
		/// First line of every decrypted vault; Open rejects a decryption whose text does not start
		/// with it and a newline, so this is also the final password check.
		/// </summary>
		private const string Header = "VAULT 1";

		/// <summary>
		/// Length of the salt at the start of the file; the 16-byte IV follows it, so the
		/// ciphertext begins at byte 32.
		/// </summary>
		private const int SaltSize = 16;

		/// <summary>
		/// PBKDF2 rounds used for every key; a vault written with another count derives a different
		/// key and will no longer open.
		/// </summary>
		private const int Iterations = 20000;

		/// <summary>
		/// Category names added, with ids 1, 2, 3 and so on, when an opened vault holds no
		/// categories.
		/// </summary>
		private readonly string[] defaultCategories;

		/// <summary>
		/// Name GetCategory gives to the category it makes up for an id that is not in the list.
		/// </summary>
		private readonly string deletedName;

		private readonly string deletedTooltip;

		/// <summary>
		/// Lock for every public read and write; Save takes it again from inside locked methods,
		/// which works because Monitor locks are re-entrant.
		/// </summary>
		private readonly object sync = new object();

		private List<Category> categories = new List<Category>();

		private List<Record> records = new List<Record>();

		/// <summary>
		/// Snapshot that GetNextRecord walks, so records added or removed during a walk do not
		/// shift it.
		/// </summary>
		private List<Record> cursor = new List<Record>();

		private int cursorIndex;

		/// <summary>
		/// Master password of the open vault, null when closed; ChangePassword compares the old
		/// password with it.
		/// </summary>
		private string password;

		/// <summary>
		/// Salt and key from Open or ChangePassword, kept so Save can encrypt without running
		/// PBKDF2 again.
		/// </summary>
		private byte[] salt;

		private byte[] key;

		/// <summary>
		/// Rescue data saved as the E, Q and A lines; the setters turn null into an empty string.
		/// </summary>
		private string rescueEmail = string.Empty;

		private string question = string.Empty;

		private string answer = string.Empty;

		public DatabaseDriver(string[] defaultCategories, string deletedName, string deletedTooltip)
		{
			this.defaultCategories = defaultCategories;
			this.deletedName = deletedName;
			this.deletedTooltip = deletedTooltip;
		}

		public static string FilePath
		{
			get { return Path.Combine(Helper.DocumentsFolder, "vault.dat"); }
		}

		public bool IsOpen { get; private set; }

		public Record CurrentRecord { get; private set; }

		public List<Category> Categories
		{
			get { return categories; }
		}

		/// <summary>
		/// A new array on each call, in the same order Record.ToCsvString writes its values before
		/// the category name.
		/// </summary>
		public string[] Columns
		{
			get { return new string[] { "Title", "Login", "Password", "About", "Url", "Extra", "Modified", "UserField", "PassField" }; }
		}

		public string RescueEmail
		{
			get { return rescueEmail; }
			// Saves at once; while the vault is closed Save writes nothing, and Close later clears
			// the value.
			set { rescueEmail = value ?? string.Empty; Save(); }
		}

		public string Question
		{
			get { return question; }
			set { question = value ?? string.Empty; Save(); }
		}

		public string Answer
		{
			get { return answer; }
			set { answer = value ?? string.Empty; Save(); }
		}

		/// <summary>Writes a new, empty vault for the password, replacing any existing one.</summary>
		public static bool CreateDatabase(string password)
		{
			try
			{
				// A fresh salt for each new file means the same password gives a different key
				// every time.
				byte[] newSalt = RandomBytes(SaltSize);
				WriteFile(Header + "\n", newSalt, DeriveKey(password, newSalt));
				return true;
			}
			catch (Exception ex)
			{
				Logger.Write("CreateDatabase: " + ex.Message, false);
				return false;
			}
		}

		/// <summary>Opens the vault; false when the file is missing or the password does not open it.</summary>
		public bool Open(string password, bool createIfNotExist)
		{
			lock (sync)
			{
				// Drops any vault already open, so a failed open leaves the driver closed rather
				// than holding the old vault.
				Close(false, false);
				// A missing file is a failure unless createIfNotExist is set, and then only if
				// creating the file fails.
				if (!File.Exists(FilePath) && (!createIfNotExist || !CreateDatabase(password)))
				{
					return false;
				}
				try
				{
					byte[] data = File.ReadAllBytes(FilePath);
					byte[] fileSalt = new byte[SaltSize];
					// A file shorter than the salt makes this copy throw, which is logged and
					// returned as false.
					Array.Copy(data, fileSalt, SaltSize);
					byte[] fileKey = DeriveKey(password, fileSalt);
					// A wrong key usually fails the padding check and throws
					// CryptographicException; text that still decrypts is rejected by the header
					// check below.
					string text = Decrypt(data, fileKey);
					if (!text.StartsWith(Header + "\n", StringComparison.Ordinal))
					{
						return false;
					}
					// Fields are set only after Parse succeeds, so if Parse throws, IsOpen stays
					// false and Save stays inert.
					Parse(text);
					this.password = password;
					salt = fileSalt;
					key = fileKey;
					IsOpen = true;
					// First open of an empty vault. IsOpen is already true here, otherwise Save
					// would skip the write. The first default category gets Id 1, the one that
					// cannot be deleted.
					if (categories.Count == 0)
					{
						foreach (string name in defaultCategories)
						{
							categories.Add(new Category(NextCategoryId(), name, string.Empty));
						}
						Save();
					}
					return true;
				}
				catch (CryptographicException)
				{
					return false;
				}
				catch (Exception ex)
				{
					Logger.Write("Open database: " + ex.Message, false);
					return false;
				}
			}
		}

		/// <summary>Forgets the open vault; every change is already on disk.</summary>
		public void Close(bool changevar, bool doRefresh)
		{
			lock (sync)
			{
				IsOpen = false;
				password = null;
				salt = key = null;
				// New lists rather than Clear, so a list a caller got earlier from Categories
				// keeps its contents.
				categories = new List<Category>();
				records = new List<Record>();
				cursor = new List<Record>();
				CurrentRecord = null;
				rescueEmail = question = answer = string.Empty;
			}
		}

		/// <summary>Re-encrypts the vault under a new password with a new salt.</summary>
		public bool ChangePassword(string newPassword, string oldPassword)
		{
			lock (sync)
			{
				bool wasOpen = IsOpen;
				// A closed vault is opened with the old password just for this change and closed
				// again below.
				if (!wasOpen && !Open(oldPassword, false))
				{
					return false;
				}
				// An open vault changes only when the old password matches the one it was opened
				// with.
				if (password != oldPassword)
				{
					return false;
				}
				password = newPassword;
				// New salt and key replace the old ones before Save, so the whole file is
				// rewritten under the new password.
				salt = RandomBytes(SaltSize);
				key = DeriveKey(newPassword, salt);
				Save();
				if (!wasOpen)
				{
					Close(false, false);
				}
				return true;
			}
		}

		public List<Category> GetCategoryList()
		{
			lock (sync)
			{
				// A copy, so callers can iterate it while categories are added or deleted.
				return new List<Category>(categories);
			}
		}

		public Category GetCategory(int id)
		{
			lock (sync)
			{
				Category category = categories.Find(c => c.Id == id);
				// An id with no category, such as one a record was moved to, yields a made-up
				// category named deletedName instead of null.
				return category ?? new Category(id, deletedName, deletedTooltip);
			}
		}

		public int AddCategory(string name, string toolTip, int imageIndex)
		{
			lock (sync)
			{
				Category category = new Category(NextCategoryId(), name, toolTip ?? string.Empty);
				categories.Add(category);
				Save();
				return category.Id;
			}
		}

		public bool HasCategory(string name)
		{
			lock (sync)
			{
				// Ordinal, case-insensitive comparison, so "Mail" and "mail" count as the same
				// name.
				return categories.Exists(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
			}
		}

		/// <summary>Deletes a category other than Id 1; records left in it go to Id 1.</summary>
		public void DeleteCategory(int id)
		{
			lock (sync)
			{
				// Id 1 is where records of deleted categories go, so it is kept.
				if (id == 1)
				{
					return;
				}
				foreach (Record record in records)
				{
					if (record.CategoryId == id)
					{
						record.CategoryId = 1;
					}
				}
				categories.RemoveAll(c => c.Id == id);
				Save();
			}
		}

		public int AddRecord(int categoryId, string title, string login, string about, string password, string url, string extra, string userField, string passField)
		{
			lock (sync)
			{
				// One more than the highest id present. With records 1 and 3 the new id is 4;
				// after deleting the top record its id is given out again.
				int id = 1;
				foreach (Record r in records)
				{
					id = Math.Max(id, r.Id + 1);
				}
				Record record = new Record
				{
					Id = id,
					CategoryId = categoryId,
					Modified = DateTime.Now
				};
				// AddRecord takes about before password, but SetFields takes password before
				// about; the arguments here follow SetFields' order, so each value lands in its
				// own field.
				SetFields(record, title, login, password, about, url, extra);
				record.UserField = userField ?? string.Empty;
				record.PassField = passField ?? string.Empty;
				records.Add(record);
				Save();
				return id;
			}
		}

		public void UpdateRecord(int id, string title, string login, string password, string about, string url, string extra)
		{
			lock (sync)
			{
				// An unknown id changes nothing; UserField and PassField keep their values.
				Record record = records.Find(r => r.Id == id);
				if (record == null)
				{
					return;
				}
				SetFields(record, title, login, password, about, url, extra);
				record.Modified = DateTime.Now;
				Save();
			}
		}

		public void MoveRecord(int id, int categoryId)
		{
			lock (sync)
			{
				Record record = records.Find(r => r.Id == id);
				if (record != null)
				{
					// The target id is not looked up, so GetCategory may later return a made-up
					// category for it.
					record.CategoryId = categoryId;
					Save();
				}
			}
		}

		public void DeleteRecord(int id)
		{
			lock (sync)
			{
				// Saves even when no record has the id.
				records.RemoveAll(r => r.Id == id);
				Save();
			}
		}

		public void DeleteAllRecords()
		{
			lock (sync)
			{
				records.Clear();
				Save();
			}
		}

		public int GetRecordCount(Category category, bool refresh)
		{
			lock (sync)
			{
				// Matches on category id only, so a category passed in under another name still
				// counts its records.
				return records.FindAll(r => r.CategoryId == category.Id).Count;
			}
		}

		public int GetTotalRecordCount()
		{
			lock (sync)
			{
				return records.Count;
			}
		}

		/// <summary>Starts reading every record; GetNextRecord moves to the next one.</summary>
		public void BeginRecordRead()
		{
			lock (sync)
			{
				cursor = new List<Record>(records);
				cursorIndex = 0;
				// CurrentRecord stays null until the first GetNextRecord.
				CurrentRecord = null;
			}
		}

		/// <summary>Starts reading the records of one category.</summary>
		public void BeginReadFromCategory(int categoryId)
		{
			lock (sync)
			{
				cursor = records.FindAll(r => r.CategoryId == categoryId);
				cursorIndex = 0;
				CurrentRecord = null;
			}
		}

		/// <summary>
		/// Use as Begin…, then while (GetNextRecord()) read CurrentRecord; at the end it returns
		/// false and sets CurrentRecord back to null.
		/// </summary>
		public bool GetNextRecord()
		{
			lock (sync)
			{
				if (cursorIndex >= cursor.Count)
				{
					CurrentRecord = null;
					return false;
				}
				CurrentRecord = cursor[cursorIndex++];
				return true;
			}
		}

		/// <summary>
		/// Null becomes empty, so Save and ToCsvString never meet a null in these fields.
		/// </summary>
		private static void SetFields(Record record, string title, string login, string password, string about, string url, string extra)
		{
			record.Title = title ?? string.Empty;
			record.Login = login ?? string.Empty;
			record.Password = password ?? string.Empty;
			record.About = about ?? string.Empty;
			record.Url = url ?? string.Empty;
			record.Extra = extra ?? string.Empty;
		}

		/// <summary>
		/// One more than the highest category id, so with ids 1, 2 and 5 the next is 6; gaps are
		/// not reused.
		/// </summary>
		private int NextCategoryId()
		{
			int id = 1;
			foreach (Category c in categories)
			{
				id = Math.Max(id, c.Id + 1);
			}
			return id;
		}

		private void Save()
		{
			lock (sync)
			{
				if (!IsOpen)
				{
					return;
				}
				// The whole text is rebuilt on every save: the header, then the E, Q and A lines,
				// one C line per category and one R line per record.
				StringBuilder text = new StringBuilder(Header + "\n");
				AppendLine(text, "E", rescueEmail);
				AppendLine(text, "Q", question);
				AppendLine(text, "A", answer);
				foreach (Category c in categories)
				{
					AppendLine(text, "C", c.Id.ToString(CultureInfo.InvariantCulture), c.Name, c.ToolTip);
				}
				foreach (Record r in records)
				{
					// Modified is stored as ticks, so it comes back exactly; Parse reads fields 1
					// to 11 in this order, so the two methods must change together.
					AppendLine(text, "R", r.Id.ToString(CultureInfo.InvariantCulture), r.CategoryId.ToString(CultureInfo.InvariantCulture), r.Title, r.Login, r.Password, r.About, r.Url, r.Extra, r.Modified.Ticks.ToString(CultureInfo.InvariantCulture), r.UserField, r.PassField);
				}
				WriteFile(text.ToString(), salt, key);
			}
		}

		/// <summary>
		/// Lines whose first field is not E, Q, A, C or R are skipped, which covers the header and
		/// the empty piece after the last newline.
		/// </summary>
		private void Parse(string text)
		{
			categories = new List<Category>();
			records = new List<Record>();
			foreach (string line in text.Split('\n'))
			{
				// Tabs inside values are still escaped at this point, so splitting first keeps
				// them from being read as separators.
				string[] f = line.Split('\t');
				for (int i = 0; i < f.Length; i++)
				{
					f[i] = Unescape(f[i]);
				}
				switch (f[0])
				{
				case "E":
					rescueEmail = f[1];
					break;
				case "Q":
					question = f[1];
					break;
				case "A":
					answer = f[1];
					break;
				case "C":
					// A C or R line with too few fields throws IndexOutOfRangeException, which
					// Open logs and reports as false.
					categories.Add(new Category(int.Parse(f[1], CultureInfo.InvariantCulture), f[2], f[3]));
					break;
				case "R":
					records.Add(new Record
					{
						Id = int.Parse(f[1], CultureInfo.InvariantCulture),
						CategoryId = int.Parse(f[2], CultureInfo.InvariantCulture),
						Title = f[3],
						Login = f[4],
						Password = f[5],
						About = f[6],
						Url = f[7],
						Extra = f[8],
						Modified = new DateTime(long.Parse(f[9], CultureInfo.InvariantCulture)),
						UserField = f[10],
						PassField = f[11]
					});
					break;
				}
			}
		}

		private static void AppendLine(StringBuilder text, params string[] fields)
		{
			for (int i = 0; i < fields.Length; i++)
			{
				if (i > 0)
				{
					text.Append('\t');
				}
				// Backslash is escaped first. A tab becomes backslash and t, while a real
				// backslash followed by t becomes two backslashes and t, so Unescape can tell them
				// apart.
				text.Append((fields[i] ?? string.Empty).Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n"));
			}
			text.Append('\n');
		}

		/// <summary>
		/// A backslash followed by t, r or n gives a tab, carriage return or newline, and followed
		/// by any other character gives that character, which is how a doubled backslash becomes
		/// one. A backslash at the very end is kept as it is.
		/// </summary>
		private static string Unescape(string value)
		{
			StringBuilder result = new StringBuilder(value.Length);
			for (int i = 0; i < value.Length; i++)
			{
				char c = value[i];
				if (c == '\\' && i + 1 < value.Length)
				{
					c = value[++i];
					c = c == 't' ? '\t' : (c == 'r' ? '\r' : (c == 'n' ? '\n' : c));
				}
				result.Append(c);
			}
			return result.ToString();
		}

		private static byte[] DeriveKey(string password, byte[] salt)
		{
			// A null password derives the same key as an empty one. The same password and salt
			// always give the same key, which is how Open tests a password.
			using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password ?? string.Empty, salt, Iterations, HashAlgorithmName.SHA256))
			{
				// 32 bytes make an AES-256 key.
				return kdf.GetBytes(32);
			}
		}

		private static byte[] RandomBytes(int count)
		{
			byte[] bytes = new byte[count];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				// Filled from the platform's cryptographic random generator.
				rng.GetBytes(bytes);
			}
			return bytes;
		}

		private static void WriteFile(string text, byte[] salt, byte[] key)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Key = key;
				// A new random IV on every write; the file holds the salt, then the IV, then the
				// ciphertext.
				aes.GenerateIV();
				byte[] plain = Encoding.UTF8.GetBytes(text);
				byte[] cipher;
				using (ICryptoTransform encryptor = aes.CreateEncryptor())
				{
					cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
				}
				Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
				string temp = FilePath + ".tmp";
				// The new content goes to vault.dat.tmp first, so a failure while writing it
				// leaves the old vault untouched.
				using (FileStream stream = File.Create(temp))
				{
					stream.Write(salt, 0, salt.Length);
					stream.Write(aes.IV, 0, aes.IV.Length);
					stream.Write(cipher, 0, cipher.Length);
				}
				// File.Move does not overwrite, so the old file goes first; File.Delete does
				// nothing when the file is absent, as on the first create.
				File.Delete(FilePath);
				File.Move(temp, FilePath);
			}
		}

		private static string Decrypt(byte[] data, byte[] key)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Key = key;
				byte[] iv = new byte[16];
				// The IV is read from bytes 16 to 31, and decryption runs from byte 32 to the end.
				Array.Copy(data, SaltSize, iv, 0, iv.Length);
				aes.IV = iv;
				using (ICryptoTransform decryptor = aes.CreateDecryptor())
				{
					int offset = SaltSize + iv.Length;
					return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, offset, data.Length - offset));
				}
			}
		}
	}
}
