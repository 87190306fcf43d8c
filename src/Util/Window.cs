using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Util
{
	/// <summary>
	/// Placing, dragging and raising the program's borderless windows.
	/// </summary>
	public static class Window
	{
		private static bool dragging;

		/// <summary>
		/// Called from MouseMove: while the left button is held, the form follows the cursor until
		/// the button is released.
		/// </summary>
		public static void Move(IntPtr handle)
		{
			Form form = Control.FromHandle(handle) as Form;
			if (form == null || dragging || Control.MouseButtons != MouseButtons.Left)
			{
				return;
			}
			dragging = true;
			try
			{
				Point start = Cursor.Position;
				Point origin = form.Location;
				while (Control.MouseButtons == MouseButtons.Left && !form.IsDisposed)
				{
					Point now = Cursor.Position;
					form.Location = new Point(origin.X + now.X - start.X, origin.Y + now.Y - start.Y);
					Application.DoEvents();
					Thread.Sleep(10);
				}
			}
			finally
			{
				dragging = false;
			}
		}

		public static void Move(IntPtr handle, int x, int y)
		{
			Move(handle);
		}

		public static Point CenterParentLoc(Form parent, Form child)
		{
			return new Point(parent.Left + (parent.Width - child.Width) / 2, parent.Top + (parent.Height - child.Height) / 2);
		}

		public static void BringToFront(Form form)
		{
			if (form.WindowState == FormWindowState.Minimized)
			{
				form.WindowState = FormWindowState.Normal;
			}
			bool topMost = form.TopMost;
			form.TopMost = true;
			form.BringToFront();
			form.Activate();
			form.TopMost = topMost;
		}

		public static bool IsOnTop(IntPtr handle)
		{
			Form active = Form.ActiveForm;
			return active != null && Control.FromHandle(handle) == active;
		}
	}
}
