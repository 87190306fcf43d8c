using System;
using SecretumDominum;
using Util;

namespace Setup
{
	/// <summary>
	/// The trial of this copy: it starts at the first run, kept with the settings, and lasts the
	/// days the label configuration gives. Creating it also checks a registration with the back
	/// office and withdraws one that is refused.
	/// </summary>
	public class TrialManager
	{
		private readonly DateTime firstRun;

		private readonly int trialDays;

		public TrialManager(LabelConfig config, string key)
		{
			trialDays = config == null ? new LabelConfig().TrialDays : config.TrialDays;
			try
			{
				firstRun = LocalSettings.FirstRunDate;
				if (firstRun == DateTime.MinValue)
				{
					firstRun = DateTime.Now;
					LocalSettings.FirstRunDate = firstRun;
				}
			}
			catch (Exception ex)
			{
				Logger.Write("TrialManager: unreadable first-run date", ex.Message);
				firstRun = DateTime.MaxValue;
			}
			if (LocalSettings.Regged && new KeyValidator().Validate(key).GetStatus() != KeyValidator.KeyValid)
			{
				Helper.SetUserRegistered(false);
			}
			Global.IsRegistrationCheckedOnline = true;
		}

		/// <summary>Whole days left; none when the first-run date lies ahead of now.</summary>
		public int DaysRemaining
		{
			get
			{
				if (firstRun > DateTime.Now)
				{
					return 0;
				}
				return Math.Max(0, Math.Min(trialDays, trialDays - (DateTime.Today - firstRun.Date).Days));
			}
		}

		public bool IsTrialExpired
		{
			get { return DaysRemaining <= 0; }
		}
	}
}
