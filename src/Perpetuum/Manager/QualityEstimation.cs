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
			bool lower = false, upper = false, digit = false, other = false, high = false;
			foreach (char c in password)
			{
				if (c >= 'a' && c <= 'z') lower = true;
				else if (c >= 'A' && c <= 'Z') upper = true;
				else if (c >= '0' && c <= '9') digit = true;
				else if (c < 128) other = true;
				else high = true;
			}
			pool += lower ? 26 : 0;
			pool += upper ? 26 : 0;
			pool += digit ? 10 : 0;
			pool += other ? 33 : 0;
			pool += high ? 100 : 0;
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
