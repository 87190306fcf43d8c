/*
 * Builds passwords from cryptographic random bytes. The first three characters are drawn from the
 * lower-case, upper-case and digit pools, and the rest from all four pools together. A
 * Fisher–Yates shuffle then moves those three to random places.
 */
using System.Security.Cryptography;

namespace Perpetuum.Manager
{
	/// <summary>Random passwords of PasswordLenght characters with a lower-case letter, an upper-case letter and a digit.</summary>
	public class PasswordGenerator
	{
		/// <summary>
		/// The letter and digit pools leave out l, I, O, 0 and 1.
		/// </summary>
		private const string Lower = "abcdefghijkmnopqrstuvwxyz";

		private const string Upper = "ABCDEFGHJKLMNPQRSTUVWXYZ";

		private const string Digits = "23456789";

		private const string Symbols = "!#$%&*+-=?@_";

		public int PasswordLenght { get; set; } = 16;

		public string GeneratePassword()
		{
			string all = Lower + Upper + Digits + Symbols;
			char[] password = new char[PasswordLenght];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
			{
				for (int i = 0; i < password.Length; i++)
				{
					string pool = i == 0 ? Lower : (i == 1 ? Upper : (i == 2 ? Digits : all));
					password[i] = pool[Next(rng, pool.Length)];
				}
				for (int i = password.Length - 1; i > 0; i--)
				{
					int j = Next(rng, i + 1);
					char c = password[i];
					password[i] = password[j];
					password[j] = c;
				}
			}
			return new string(password);
		}

		private static int Next(RandomNumberGenerator rng, int max)
		{
			byte[] bytes = new byte[4];
			// Values at or above the largest multiple of max are drawn again, so value % max is
			// unbiased; with max 8 the limit is 4294967288.
			uint limit = uint.MaxValue - uint.MaxValue % (uint)max;
			uint value;
			do
			{
				rng.GetBytes(bytes);
				value = System.BitConverter.ToUInt32(bytes, 0);
			}
			while (value >= limit);
			return (int)(value % (uint)max);
		}
	}
}
