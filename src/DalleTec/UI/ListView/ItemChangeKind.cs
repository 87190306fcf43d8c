namespace DalleTec.UI.ListView
{
    /// <summary>
    /// What an ItemChangedEventArgs reports.
    /// </summary>
    public enum ItemChangeKind
    {
        /// <summary>Items were added, removed or cleared.</summary>
        ItemCollectionChanged,
        /// <summary>Columns were added or removed, or a column changed.</summary>
        ColumnCollectionChanged,
        /// <summary>A property of a sub-item changed.</summary>
        SubItemChanged,
        /// <summary>The number of rows changed.</summary>
        ItemCountChanged,
        /// <summary>A click on a cell changed the row; raised after CheckChanged.</summary>
        REFRESH_ITEM,
        /// <summary>The user toggled the check box of a cell.</summary>
        CheckChanged
    }
}
