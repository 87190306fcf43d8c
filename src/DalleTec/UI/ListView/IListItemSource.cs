namespace DalleTec.UI.ListView
{
    /// <summary>
    /// An in-place cell editor: bound to a cell by Matches, it writes its text back with Refresh.
    /// </summary>
    public interface IListItemSource
    {
        bool Matches(GLItem currentItem, GLSubItem currentSubItem, GlacialList list);

        string GetText();

        void Refresh();
    }
}
