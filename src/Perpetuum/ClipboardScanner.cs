using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Perpetuum
{
	/// <summary>
	/// What the clipboard holds. The clipboard is reached from a thread of its own, as it needs one
	/// in the single-threaded apartment.
	/// </summary>
	public class ClipboardScanner : LocalScanner
	{
		protected override string Title
		{
			get { return Strings.ClipboardItem(); }
		}

		protected override void Collect(List<LocalRecords> records)
		{
			string[] formats = null;
			RunOnClipboardThread(delegate
			{
				IDataObject data = Clipboard.GetDataObject();
				formats = data == null ? null : data.GetFormats(false);
			});
			if (formats != null && formats.Length > 0)
			{
				records.Add(new LocalRecords(Title, "Clipboard", string.Join(", ", formats)));
			}
		}

		protected override void RemoveRecord(LocalRecords record)
		{
			RunOnClipboardThread(Clipboard.Clear);
		}

		private static void RunOnClipboardThread(ThreadStart work)
		{
			Thread thread = new Thread(delegate()
			{
				try
				{
					work();
				}
				catch (System.Exception ex)
				{
					Util.Logger.Write("ClipboardScanner", ex.Message);
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
		}
	}
}
