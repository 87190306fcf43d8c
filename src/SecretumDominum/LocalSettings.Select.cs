using Perpetuum;

namespace SecretumDominum
{
	public static partial class LocalSettings
	{
		/// <summary>Ticks the browser history scanners from the saved flags; true when any is ticked.</summary>
		public static bool SelectBrowserHist(PrivacyEngine engine)
		{
			((Scanner)engine.FirefoxScanner).Checked = ScanFirefox;
			((Scanner)engine.ChromeScanner).Checked = ScanChrome;
			((Scanner)engine.IeScanner).Checked = ScanIe;
			return ScanFirefox || ScanChrome || ScanIe;
		}

		public static bool SelectCookies(PrivacyEngine engine)
		{
			((Scanner)engine.FirefoxCookiesScanner).Checked = ScanFirefoxCookies;
			((Scanner)engine.ChromeCookiesScanner).Checked = ScanChromeCookies;
			((Scanner)engine.IeCookiesScanner).Checked = ScanIeCookies;
			return ScanFirefoxCookies || ScanChromeCookies || ScanIeCookies;
		}

		public static bool SelectPasswords(PrivacyEngine engine)
		{
			((Scanner)engine.FirefoxUserPassScanner).Checked = ScanFirefoxUserPass;
			((Scanner)engine.ChromeUserPassScanner).Checked = ScanChromeUserPass;
			((Scanner)engine.IeUserPassScanner).Checked = ScanIeUserPass;
			return ScanFirefoxUserPass || ScanChromeUserPass || ScanIeUserPass;
		}

		public static bool SelectProfile(PrivacyEngine engine)
		{
			((Scanner)engine.FirefoxProfileScanner).Checked = ScanFirefoxProfiles;
			((Scanner)engine.ChromeProfileScanner).Checked = ScanChromeProfiles;
			return ScanFirefoxProfiles || ScanChromeProfiles;
		}

		public static bool SelectIm(PrivacyEngine engine)
		{
			((Scanner)engine.YahooScanner).Checked = ScanYahoo;
			((Scanner)engine.SkypeScanner).Checked = ScanSkype;
			((Scanner)engine.IcqScanner).Checked = ScanIcq;
			((Scanner)engine.TrillianScanner).Checked = ScanTrillian;
			((Scanner)engine.OovooScanner).Checked = ScanOoVoo;
			return ScanYahoo || ScanSkype || ScanIcq || ScanTrillian || ScanOoVoo;
		}

		public static bool SelectLocal(PrivacyEngine engine)
		{
			((Scanner)engine.WindowsTempScanner).Checked = ScanWinTemp;
			((Scanner)engine.RunHistScanner).Checked = ScanStartRun;
			((Scanner)engine.ClipboardScanner).Checked = ScanClipboard;
			((Scanner)engine.RecentDocsScanner).Checked = ScanDocHistory;
			((Scanner)engine.PaintRecentScanner).Checked = ScanPaintRecent;
			((Scanner)engine.WindowsMediaScanner).Checked = ScanMediaRecent;
			((Scanner)engine.WordpadRecentScanner).Checked = ScanWordpadRecent;
			((Scanner)engine.BrokenShortsScanner).Checked = ScanBrokenShorts;
			((Scanner)engine.FileHistoryScanner).Checked = ScanFileHist;
			((Scanner)engine.RecycleScanner).Checked = ScanRecycle;
			return ScanWinTemp || ScanStartRun || ScanClipboard || ScanDocHistory || ScanPaintRecent || ScanMediaRecent || ScanWordpadRecent || ScanBrokenShorts || ScanFileHist || ScanRecycle;
		}
	}
}
