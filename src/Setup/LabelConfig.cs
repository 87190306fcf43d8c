using System;

namespace Setup
{
	/// <summary>
	/// The label configuration the back office sends for this copy. A new instance holds the
	/// label's local defaults.
	/// </summary>
	public class LabelConfig
	{
		public int TrialDays { get; set; } = 15;

		public bool ForceUpdate { get; set; }

		public bool PushUpdate { get; set; }

		/// <summary>Days until the licence ends; -1 without a licence.</summary>
		public int WillExpireInDays { get; set; } = -1;

		public bool NeedsRenewal { get; set; }

		public string PhoneNum { get; set; } = string.Empty;

		public string Support { get; set; } = "http://127.0.0.1/support";

		public string Buylink { get; set; } = "http://127.0.0.1/buy";

		public bool ShowSplash { get; set; } = true;

		/// <summary>The time of day of the scan-report splash.</summary>
		public DateTime Splashpopuptime { get; set; } = DateTime.Today.AddHours(19.0);

		public DateTime? ForcePopupTime { get; set; }

		public string ForcePopupGuid { get; set; }

		public string ForcePopupImage { get; set; }

		public string ForcePopupLink { get; set; }
	}
}
