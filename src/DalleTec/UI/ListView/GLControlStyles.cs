namespace DalleTec.UI.ListView
{
    /// <summary>
    /// How the list draws its header.
    /// </summary>
    public enum GLControlStyles
    {
        SuperFlat
    }
}
