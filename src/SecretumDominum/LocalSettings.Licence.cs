using System;

namespace SecretumDominum
{
	public static partial class LocalSettings
	{
		/// <summary>The time of the first run, which starts the trial; DateTime.MinValue before it.</summary>
		public static DateTime FirstRunDate
		{
			get { return GetDate("FirstRunDate", DateTime.MinValue); }
			set { SetValue("FirstRunDate", value.Ticks); }
		}

		/// <summary>The licence key of this copy's registration; empty without one.</summary>
		public static string LicenseKey
		{
			get { return GetString("LicenseKey", string.Empty); }
		}
	}
}
