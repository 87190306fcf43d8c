using System.Collections.Generic;

namespace Perpetuum
{
	/// <summary>
	/// A browser's history. URLs holds the addresses found; an address changed there is written
	/// back to the browser by Replace.
	/// </summary>
	public abstract class BrowserHistoryScanner : Scanner
	{
		private readonly List<string> stores = new List<string>();
		private readonly List<object> keys = new List<object>();
		private readonly List<string> originals = new List<string>();

		public List<string> URLs { get; } = new List<string>();

		protected void AddEntry(string store, object key, string url)
		{
			stores.Add(store);
			keys.Add(key);
			originals.Add(url);
			URLs.Add(url);
		}

		/// <summary>Adds an entry for each address the browser keeps.</summary>
		protected abstract void Collect();

		/// <summary>Deletes the given entries of one store.</summary>
		protected abstract void Delete(string store, List<object[]> entries);

		/// <summary>Sets the address of one entry.</summary>
		protected abstract void Update(string store, object key, string url);

		protected override int Find()
		{
			Clear();
			Collect();
			return URLs.Count;
		}

		protected override void Remove()
		{
			Dictionary<string, List<object[]>> byStore = new Dictionary<string, List<object[]>>();
			for (int i = 0; i < keys.Count; i++)
			{
				if (!byStore.ContainsKey(stores[i]))
				{
					byStore[stores[i]] = new List<object[]>();
				}
				byStore[stores[i]].Add(new object[] { keys[i] });
			}
			foreach (KeyValuePair<string, List<object[]>> pair in byStore)
			{
				Delete(pair.Key, pair.Value);
			}
		}

		/// <summary>Writes back each address that was changed in URLs since the scan.</summary>
		public void Replace()
		{
			for (int i = 0; i < URLs.Count && i < originals.Count; i++)
			{
				if (URLs[i] != originals[i])
				{
					Update(stores[i], keys[i], URLs[i]);
					originals[i] = URLs[i];
				}
			}
		}

		public override void Reset()
		{
			base.Reset();
			Clear();
		}

		private void Clear()
		{
			stores.Clear();
			keys.Clear();
			originals.Clear();
			URLs.Clear();
		}
	}
}
