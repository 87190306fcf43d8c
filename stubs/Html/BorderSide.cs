// Stand-in for the HTML renderer library (namespace System.Drawing.Html): the side of a box border.
namespace System.Drawing.Html
{
    public enum BorderSide
    {
        Top,
        Right,
        Bottom,
        Left
    }
}
