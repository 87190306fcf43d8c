using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Keeps the program's windows on screen after the display changes.
/// </summary>
public static class WindowLayout
{
	/// <summary>
	/// Moves every open window that no longer lies within a screen's working area into the
	/// primary working area.
	/// </summary>
	public static void MoveWindowsOnScreen(bool registered)
	{
		Rectangle area = Screen.PrimaryScreen.WorkingArea;
		foreach (Form form in Application.OpenForms)
		{
			bool visible = false;
			foreach (Screen screen in Screen.AllScreens)
			{
				if (screen.WorkingArea.Contains(form.Bounds))
				{
					visible = true;
					break;
				}
			}
			if (!visible)
			{
				int x = System.Math.Max(area.Left, System.Math.Min(form.Left, area.Right - form.Width));
				int y = System.Math.Max(area.Top, System.Math.Min(form.Top, area.Bottom - form.Height));
				form.Location = new Point(x, y);
			}
		}
	}
}
