namespace Util
{
	public static class MathExtensions
	{
		/// <summary>
		/// The largest of the values; 0 for an empty array.
		/// </summary>
		public static int Max(int[] values)
		{
			int max = 0;
			for (int i = 0; i < values.Length; i++)
			{
				if (i == 0 || values[i] > max)
				{
					max = values[i];
				}
			}
			return max;
		}
	}
}
