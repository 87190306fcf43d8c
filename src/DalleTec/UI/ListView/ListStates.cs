namespace DalleTec.UI.ListView
{
    /// <summary>
    /// Interaction state of the list.
    /// </summary>
    public enum ListStates
    {
        stateNone
    }
}
