using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Util.Browser
{
	/// <summary>
	/// Firefox's own crypto library, which holds a profile's key (key4.db) and decrypts the values
	/// of logins.json. One profile at a time.
	/// </summary>
	public static class Nss
	{
		private static readonly object sync = new object();

		[StructLayout(LayoutKind.Sequential)]
		private struct SecItem
		{
			public int Type;
			public IntPtr Data;
			public int Length;
		}

		/// <summary>
		/// Decrypts base64 values with the key of the profile folder; a value that cannot be
		/// decrypted (no key, a master password set, damaged data) gives "".
		/// </summary>
		public static string[] Decrypt(string profileFolder, string[] values)
		{
			string[] plain = new string[values.Length];
			lock (sync)
			{
				if (!Init(profileFolder))
				{
					for (int i = 0; i < plain.Length; i++)
					{
						plain[i] = string.Empty;
					}
					return plain;
				}
				try
				{
					for (int i = 0; i < values.Length; i++)
					{
						plain[i] = DecryptOne(values[i]);
					}
				}
				finally
				{
					NSS_Shutdown();
				}
			}
			return plain;
		}

		private static bool Init(string profileFolder)
		{
			try
			{
				return NSS_Init("sql:" + profileFolder) == 0;
			}
			catch (DllNotFoundException)
			{
				return false;
			}
		}

		private static string DecryptOne(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return string.Empty;
			}
			byte[] data;
			try
			{
				data = Convert.FromBase64String(value);
			}
			catch (FormatException)
			{
				return string.Empty;
			}
			GCHandle pinned = GCHandle.Alloc(data, GCHandleType.Pinned);
			try
			{
				SecItem input = new SecItem { Data = pinned.AddrOfPinnedObject(), Length = data.Length };
				SecItem output = new SecItem();
				if (PK11SDR_Decrypt(ref input, ref output, IntPtr.Zero) != 0)
				{
					return string.Empty;
				}
				byte[] result = new byte[output.Length];
				Marshal.Copy(output.Data, result, 0, output.Length);
				SECITEM_ZfreeItem(ref output, 0);
				return Encoding.UTF8.GetString(result);
			}
			finally
			{
				pinned.Free();
			}
		}

		[DllImport("nss3")]
		private static extern int NSS_Init(string configDir);

		[DllImport("nss3")]
		private static extern int NSS_Shutdown();

		[DllImport("nss3")]
		private static extern int PK11SDR_Decrypt(ref SecItem data, ref SecItem result, IntPtr context);

		[DllImport("nss3")]
		private static extern void SECITEM_ZfreeItem(ref SecItem item, int freeItem);
	}
}
