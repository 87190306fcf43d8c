namespace Setup
{
	/// <summary>The answer of a key validation: a status text and a value that goes with it.</summary>
	public class KeyValidationResult<T1, T2>
	{
		private readonly T1 status;

		private readonly T2 value;

		public KeyValidationResult(T1 status, T2 value)
		{
			this.status = status;
			this.value = value;
		}

		public T1 GetStatus()
		{
			return status;
		}

		public T2 GetValue()
		{
			return value;
		}
	}
}
