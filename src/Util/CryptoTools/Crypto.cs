using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Util.CryptoTools
{
	/// <summary>
	/// AES-256 (CBC) with a random IV and an HMAC-SHA256 tag, under keys held by this class. The
	/// output is Base64 of IV, cipher text and tag; a changed text fails to decrypt.
	/// </summary>
	public static class Crypto
	{
		private static readonly byte[] Salt = Encoding.ASCII.GetBytes("PrivacyTool.Crypto.Salt");
		private const string Secret = "c7Q2-9fLm-xR4v-Tz8k-W1pN-hE6s";
		private static readonly byte[] AesKey;
		private static readonly byte[] MacKey;

		static Crypto()
		{
			using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(Secret, Salt, 10000))
			{
				AesKey = derive.GetBytes(32);
				MacKey = derive.GetBytes(32);
			}
		}

		public static string EncryptStringAes(string plainText)
		{
			if (plainText == null)
			{
				throw new ArgumentNullException("plainText");
			}
			using (Aes aes = Aes.Create())
			{
				aes.Key = AesKey;
				aes.GenerateIV();
				byte[] cipher;
				using (ICryptoTransform encryptor = aes.CreateEncryptor())
				{
					byte[] plain = Encoding.UTF8.GetBytes(plainText);
					cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
				}
				using (MemoryStream stream = new MemoryStream())
				{
					stream.Write(aes.IV, 0, aes.IV.Length);
					stream.Write(cipher, 0, cipher.Length);
					byte[] tag = Tag(stream.ToArray());
					stream.Write(tag, 0, tag.Length);
					return Convert.ToBase64String(stream.ToArray());
				}
			}
		}

		/// <summary>
		/// Throws CryptographicException when the text was not made by EncryptStringAes or has
		/// been changed.
		/// </summary>
		public static string DecryptStringAes(string cipherText)
		{
			if (cipherText == null)
			{
				throw new ArgumentNullException("cipherText");
			}
			byte[] data;
			try
			{
				data = Convert.FromBase64String(cipherText.Trim());
			}
			catch (FormatException ex)
			{
				throw new CryptographicException("The encrypted text is not Base64.", ex);
			}
			if (data.Length < 16 + 16 + 32)
			{
				throw new CryptographicException("The encrypted text is too short.");
			}
			int bodyLength = data.Length - 32;
			byte[] body = new byte[bodyLength];
			Buffer.BlockCopy(data, 0, body, 0, bodyLength);
			byte[] tag = Tag(body);
			int diff = 0;
			for (int i = 0; i < 32; i++)
			{
				diff |= tag[i] ^ data[bodyLength + i];
			}
			if (diff != 0)
			{
				throw new CryptographicException("The encrypted text has been changed.");
			}
			using (Aes aes = Aes.Create())
			{
				aes.Key = AesKey;
				byte[] iv = new byte[16];
				Buffer.BlockCopy(body, 0, iv, 0, 16);
				aes.IV = iv;
				using (ICryptoTransform decryptor = aes.CreateDecryptor())
				{
					byte[] plain = decryptor.TransformFinalBlock(body, 16, bodyLength - 16);
					return Encoding.UTF8.GetString(plain);
				}
			}
		}

		private static byte[] Tag(byte[] data)
		{
			using (HMACSHA256 hmac = new HMACSHA256(MacKey))
			{
				return hmac.ComputeHash(data);
			}
		}
	}
}
