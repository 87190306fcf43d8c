// Stand-in for the label's back office server (remote label configuration, trial configuration,
// licence validation, online registration, update check), which cannot be reached from here. It
// answers the label's local defaults, refuses every licence and registration, and has no update.
using System;
using Util;

namespace Setup
{
	public class Backoffice
	{
		private readonly string key;

		private LabelConfig config;

		public Backoffice(string key)
		{
			this.key = key;
		}

		/// <summary>The label configuration for this copy; it is also handed to the callback.</summary>
		public LabelConfig RemoteConfig(Action<LabelConfig, Backoffice> onConfig)
		{
			config = new LabelConfig();
			if (onConfig != null)
			{
				onConfig(config, this);
			}
			return config;
		}

		/// <summary>Thread start: sends the trial parameters, then calls the Action&lt;LabelConfig&gt; given.</summary>
		public void TrialSaveConfigParams(object onSaved)
		{
			((Action<LabelConfig>)onSaved)(config ?? new LabelConfig());
		}

		public KeyValidationResult<string, double> ValidateKey(string licenceKey)
		{
			Logger.Write("Back office: key validation refused", Helper.ReportString(licenceKey, false, "validate"));
			return new KeyValidationResult<string, double>(KeyValidator.KeyInvalid, -1.0);
		}

		public bool IsUpdateAvailable()
		{
			return false;
		}

		public bool RegisterOnline(string licenceKey)
		{
			Logger.Write("Back office: online registration refused", Helper.ReportString(licenceKey, false, "register"));
			return false;
		}
	}
}
