namespace DalleTec.UI.ListView
{
    /// <summary>
    /// gridOnExists draws grid lines only as far as the rows go; gridNormal fills the whole list.
    /// </summary>
    public enum GLGridTypes
    {
        gridOnExists,
        gridNormal
    }
}
