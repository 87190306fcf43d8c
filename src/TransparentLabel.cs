using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A label that takes a transparent back colour, so the parent's background shows through.
/// </summary>
public sealed class TransparentLabel : Label
{
    public TransparentLabel()
    {
        this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        this.BackColor = Color.Transparent;
    }
}
