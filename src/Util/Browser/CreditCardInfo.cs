namespace Util.Browser
{
	/// <summary>
	/// A payment card kept in a browser's autofill data.
	/// </summary>
	public class CreditCardInfo
	{
		public string NameOnCard { get; set; }

		public string Number { get; set; }

		public int ExpirationMonth { get; set; }

		public int ExpirationYear { get; set; }

		/// <summary>
		/// The number, then ';' and the expiry, so that the number part can be masked on its own.
		/// </summary>
		public override string ToString()
		{
			return Number + "; " + ExpirationMonth.ToString("00") + "/" + ExpirationYear;
		}
	}
}
