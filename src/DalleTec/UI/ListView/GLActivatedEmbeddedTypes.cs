namespace DalleTec.UI.ListView
{
    /// <summary>
    /// Kind of in-place editor a column opens on a cell.
    /// </summary>
    public enum GLActivatedEmbeddedTypes
    {
        None
    }
}
