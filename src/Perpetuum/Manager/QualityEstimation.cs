/*
 * Adds up the sizes of the character classes present (26, 26, 10, 33 and 100). Each character then
 * counts log2 of that sum in bits, divided by how many times that character has appeared so far.
 */
using System;
using System.Collections.Generic;

namespace Perpetuum.Manager
{
	/// <summary>Estimates password strength in bits from the character classes used; repeated characters count less.</summary>
	public static class QualityEstimation
	{
		public static uint EstimatePasswordBits(char[] password)
		{
			if (password == null || password.Length == 0)
			{
				return 0;
			}
			int pool = 0;
			pool += Array.Exists(password, c => c >= 'a' && c <= 'z') ? 26 : 0;
			pool += Array.Exists(password, c => c >= 'A' && c <= 'Z') ? 26 : 0;
			pool += Array.Exists(password, c => c >= '0' && c <= '9') ? 10 : 0;
			pool += Array.Exists(password, c => c < 128 && !char.IsLetterOrDigit(c)) ? 33 : 0;
			pool += Array.Exists(password, c => c >= 128) ? 100 : 0;
			// Example: "aab" has only lower case, pool 26, 4.70 bits each; a 4.70, second a 2.35,
			// b 4.70, total 11.75, returned truncated as 11.
			double perChar = Math.Log(pool, 2);
			double bits = 0;
			Dictionary<char, int> seen = new Dictionary<char, int>();
			foreach (char c in password)
			{
				int count;
				seen.TryGetValue(c, out count);
				seen[c] = ++count;
				bits += perChar / count;
			}
			return (uint)bits;
		}
	}
}
