namespace DalleTec.UI.ListView
{
    /// <summary>
    /// Pen style of the grid lines; gridNone draws none.
    /// </summary>
    public enum GLGridLineStyles
    {
        gridNone,
        gridSolid
    }
}
