namespace DalleTec.UI.ListView
{
    /// <summary>
    /// Mouse state of a column header.
    /// </summary>
    public enum ColumnStates
    {
        csNone,
        csHot,
        csPressed
    }
}
