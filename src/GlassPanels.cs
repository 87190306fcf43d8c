using System.Windows.Forms;

// This is a transparent Flow Layout Panel
internal sealed class TransparentFlowPanel : FlowLayoutPanel
{
    public TransparentFlowPanel()
    {
        // UserPaint with AllPaintingInWmPaint skips the separate background erase;
        // SupportsTransparentBackColor allows a transparent BackColor; DoubleBuffer curbs flicker;
        // Selectable and UserMouse let the panel take focus and handle the mouse itself.
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
        ControlStyles.Selectable | ControlStyles.UserMouse |
        ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
        ControlStyles.DoubleBuffer, true);
    }
}

// This is a transparent Panel
internal sealed class BackgroundPanel : Panel
{
    public BackgroundPanel()
    {
        // Same style set as TransparentFlowPanel.
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
        ControlStyles.Selectable | ControlStyles.UserMouse |
        ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
        ControlStyles.DoubleBuffer, true);
    }
}

// This is a transparent TableLayout Panel
internal sealed class TransparentTablePanel : TableLayoutPanel
{
    public TransparentTablePanel()
    {
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |  // base control styles
        ControlStyles.Selectable | ControlStyles.UserMouse | // control needs focus and responds to mouse
        ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | // transparency and flicker control
        ControlStyles.DoubleBuffer, true); // turn more to flicker control
    }
}

// This is a transparent TableLayout Panel
internal sealed class TransparentTableLayout : TableLayoutPanel
{
    public TransparentTableLayout()
    {
        // Same style set as TransparentFlowPanel.
        this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
        ControlStyles.Selectable | ControlStyles.UserMouse |
        ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
        ControlStyles.DoubleBuffer, true);
    }
}
