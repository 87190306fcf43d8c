namespace DalleTec.UI.ListView
{
    /// <summary>
    /// Which grid lines the list draws between cells.
    /// </summary>
    public enum GLGridLines
    {
        gridBoth,
        gridVertical,
        gridHorizontal
    }
}
