namespace DalleTec.UI.ListView
{
    /// <summary>
    /// Algorithm the list sorts its rows with.
    /// </summary>
    public enum SortTypes
    {
        InsertionSort
    }
}
