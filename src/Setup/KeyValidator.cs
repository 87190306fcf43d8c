namespace Setup
{
	/// <summary>
	/// Validates a licence key: the local format first, then the back office, whose status
	/// "KEY_VALID" alone accepts it.
	/// </summary>
	public class KeyValidator
	{
		public const string KeyValid = "KEY_VALID";

		public const string KeyInvalid = "KEY_INVALID";

		public KeyValidationResult<string, double> Validate(string key)
		{
			if (!Helper.CheckKey(key, false))
			{
				return new KeyValidationResult<string, double>(KeyInvalid, -1.0);
			}
			return new Backoffice(Helper.RegisteredKey).ValidateKey(key);
		}
	}
}
