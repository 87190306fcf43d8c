using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A label for a warning line: a count, then its text (which starts with a space), in the same font.
/// </summary>
public sealed class AlertLabel : Label
{
    private string countText;

    public AlertLabel()
    {
        this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
    }

    public string GetCountText()
    {
        return this.countText;
    }

    /// <summary>
    /// Null or empty shows the text alone.
    /// </summary>
    public void SetCountText(string value)
    {
        this.countText = value;
        this.Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        if (string.IsNullOrEmpty(this.countText))
        {
            base.OnPaint(e);
            return;
        }
        TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
        string text = this.countText + this.Text;
        TextRenderer.DrawText(e.Graphics, text, this.Font, this.ClientRectangle, this.ForeColor, flags);
    }
}
