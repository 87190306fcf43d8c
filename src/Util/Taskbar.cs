using System.Drawing;
using System.Windows.Forms;

namespace Util
{
	/// <summary>
	/// The taskbar of the primary screen, found from the part of the screen that lies outside the
	/// working area.
	/// </summary>
	public class Taskbar
	{
		private TaskbarPosition position;
		private Size size;

		public Taskbar()
		{
			Rectangle bounds = Screen.PrimaryScreen.Bounds;
			Rectangle work = Screen.PrimaryScreen.WorkingArea;
			if (work.Right < bounds.Right)
			{
				this.position = TaskbarPosition.Right;
				this.size = new Size(bounds.Right - work.Right, bounds.Height);
			}
			else if (work.Left > bounds.Left)
			{
				this.position = TaskbarPosition.Left;
				this.size = new Size(work.Left - bounds.Left, bounds.Height);
			}
			else if (work.Top > bounds.Top)
			{
				this.position = TaskbarPosition.Top;
				this.size = new Size(bounds.Width, work.Top - bounds.Top);
			}
			else if (work.Bottom < bounds.Bottom)
			{
				this.position = TaskbarPosition.Bottom;
				this.size = new Size(bounds.Width, bounds.Bottom - work.Bottom);
			}
			else
			{
				this.position = TaskbarPosition.Unknown;
				this.size = Size.Empty;
			}
		}

		public TaskbarPosition Position
		{
			get { return this.position; }
		}

		public Size Size
		{
			get { return this.size; }
		}
	}
}
