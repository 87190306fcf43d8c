using System.Collections.Generic;

namespace Util.Browser
{
	/// <summary>
	/// The autofill data one browser keeps for one person.
	/// </summary>
	public class BrowserProfile
	{
		public BrowserProfile()
		{
			Addresses = new List<string>();
			Cities = new List<string>();
			States = new List<string>();
			Countries = new List<string>();
			ZipCodes = new List<string>();
			Phones = new List<string>();
			Emails = new List<string>();
			CreditCards = new List<CreditCardInfo>();
			Ids = new List<string>();
		}

		public string Name { get; set; }

		public Browsers Browser { get; set; }

		/// <summary>
		/// The browser's own keys of the entries this profile was built from.
		/// </summary>
		public List<string> Ids { get; private set; }

		public List<string> Addresses { get; private set; }

		public List<string> Cities { get; private set; }

		public List<string> States { get; private set; }

		public List<string> Countries { get; private set; }

		public List<string> ZipCodes { get; private set; }

		public List<string> Phones { get; private set; }

		public List<string> Emails { get; private set; }

		public List<CreditCardInfo> CreditCards { get; private set; }

		/// <summary>
		/// Drops blank values from every list.
		/// </summary>
		public void RemoveEmptyEntries()
		{
			List<string>[] lists = new List<string>[] { Addresses, Cities, States, Countries, ZipCodes, Phones, Emails };
			foreach (List<string> list in lists)
			{
				list.RemoveAll(string.IsNullOrWhiteSpace);
			}
			CreditCards.RemoveAll(card => card == null || string.IsNullOrWhiteSpace(card.Number));
		}
	}
}
