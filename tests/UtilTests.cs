using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Setup;
using Util;
using Util.CryptoTools;
using Xunit;

public class UtilTests
{
	[Fact]
	public void CryptoRoundTripAndRefusesDamagedText()
	{
		string plain = "12/18/2026 10:00:00__del__user__del__pässword__del__Chrome__del__https://example.org/";
		string cipher = Crypto.EncryptStringAes(plain);
		Assert.Equal(plain, Crypto.DecryptStringAes(cipher));

		byte[] data = Convert.FromBase64String(cipher);
		data[20] ^= 1;
		Assert.Throws<CryptographicException>(() => Crypto.DecryptStringAes(Convert.ToBase64String(data)));
		Assert.Throws<CryptographicException>(() => Crypto.DecryptStringAes("not encrypted!"));
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void SuitcaseSavesAndLoads(bool encrypted)
	{
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".tmp");
		Suitcase suitcase = new Suitcase(path, encrypted);
		suitcase.Items.Add("True");
		suitcase.Items.Add("False");
		suitcase.SaveContent();
		Assert.Equal(!encrypted, File.ReadAllText(path).Contains("True"));

		Suitcase loaded = Suitcase.Load(path, encrypted);
		Assert.Equal(new[] { "True", "False" }, loaded.Items);
		loaded.EraseFromDisk();
		Assert.False(File.Exists(path));
	}

	[Fact]
	public void GetDomainComparesSitesAndMaskStringHides()
	{
		Assert.Equal("example.org", "https://www.example.org/login?next=1".GetDomain());
		Assert.Equal("accounts.example.org", "accounts.example.org/signin".GetDomain());
		Assert.Equal("****", "pass".MaskString('*'));
		Assert.Equal("●●●●●●●●●●●●1234", StringExtensions.MaskString("4111111111111234", true, 4, '●'));
	}

	[Fact]
	public void LoggerWritesLinesTheLogTabReads()
	{
		string saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
		string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
		try
		{
			Logger.Write("Settings.ReadLog:", "first line\r\nsecond | part");
			string[] lines = File.ReadAllLines(Helper.MainLogPath);
			Assert.Single(lines);
			string[] texts = lines[0].Split('|');
			Assert.Equal(2, texts.Length);
			DateTime.ParseExact(texts[0], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			Assert.StartsWith("Settings.ReadLog: first line", texts[1]);
		}
		finally
		{
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
		}
	}
}
