using System.Collections.Generic;
using Util.Browser;

namespace Perpetuum
{
	/// <summary>
	/// The autofill data a browser keeps about a person (names, addresses, phones, emails, cards).
	/// </summary>
	public abstract class BrowserProfileScanner : Scanner
	{
		private readonly Dictionary<BrowserProfile, string> stores = new Dictionary<BrowserProfile, string>();

		public List<BrowserProfile> Profiles { get; } = new List<BrowserProfile>();

		protected void AddProfile(string store, BrowserProfile profile)
		{
			stores[profile] = store;
			Profiles.Add(profile);
		}

		/// <summary>Adds each profile the browser keeps.</summary>
		protected abstract void Collect();

		/// <summary>Deletes the entries a profile was built from (its Ids) from its store.</summary>
		protected abstract void Delete(string store, BrowserProfile profile);

		protected override int Find()
		{
			Profiles.Clear();
			stores.Clear();
			Collect();
			return Profiles.Count;
		}

		protected override void Remove()
		{
			foreach (BrowserProfile profile in Profiles.ToArray())
			{
				DeleteProfile(profile);
			}
		}

		/// <summary>Removes one found profile from the browser.</summary>
		public void DeleteProfile(BrowserProfile profile)
		{
			string store;
			if (profile == null || !stores.TryGetValue(profile, out store))
			{
				return;
			}
			Delete(store, profile);
			stores.Remove(profile);
			Profiles.Remove(profile);
			Count = Profiles.Count;
		}

		public override void Reset()
		{
			base.Reset();
			Profiles.Clear();
			stores.Clear();
		}
	}
}
