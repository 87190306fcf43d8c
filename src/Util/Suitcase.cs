using System;
using System.Collections.Generic;
using System.IO;
using Util.CryptoTools;

namespace Util
{
	/// <summary>
	/// A list of lines kept in one file, in plain text or encrypted as one block with Crypto.
	/// </summary>
	public class Suitcase
	{
		private readonly string path;
		private readonly bool isEncrypted;
		private readonly List<string> items = new List<string>();

		public Suitcase(string path, bool isEncrypted)
		{
			this.path = path;
			this.isEncrypted = isEncrypted;
		}

		public List<string> Items
		{
			get { return this.items; }
		}

		public void SaveContent()
		{
			string text = string.Join(Environment.NewLine, this.items);
			File.WriteAllText(this.path, this.isEncrypted ? Crypto.EncryptStringAes(text) : text);
		}

		public static Suitcase Load(string path, bool isEncrypted)
		{
			Suitcase suitcase = new Suitcase(path, isEncrypted);
			string text = File.ReadAllText(path);
			if (isEncrypted)
			{
				text = Crypto.DecryptStringAes(text);
			}
			if (text.Length > 0)
			{
				suitcase.items.AddRange(text.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
			}
			return suitcase;
		}

		public void EraseFromDisk()
		{
			FileOperation.SilentDelete(this.path);
		}
	}
}
