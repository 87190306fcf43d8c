namespace Perpetuum
{
	public partial class PrivacyEngine
	{
		/// <summary>
		/// The window's engine: its events run on the window's thread, and the window's scan and
		/// clean workers can cancel it.
		/// </summary>
		public PrivacyEngine(MainWindow window, string folder) : this(folder)
		{
			owner = window;
			scanCancelPending = window.IsScanCancelPending;
			cleanCancelPending = window.IsCleanCancelPending;
		}
	}
}
