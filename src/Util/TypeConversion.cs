namespace Util
{
	public static class TypeConversion
	{
		public static int? IntOrNull(string text)
		{
			int value;
			if (int.TryParse(text, out value))
			{
				return value;
			}
			return null;
		}
	}
}
