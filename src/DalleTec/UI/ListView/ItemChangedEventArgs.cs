using System;

namespace DalleTec.UI.ListView
{
    /// <summary>
    /// Describes a change in a list: its kind and the column, item and sub-item concerned (any may
    /// be null).
    /// </summary>
    public sealed class ItemChangedEventArgs : EventArgs
    {
        private ItemChangeKind kind;
        private GLColumn column;
        private GLItem item;
        private GLSubItem subItem;

        public ItemChangedEventArgs(ItemChangeKind kind, GLColumn column, GLItem item, GLSubItem subItem)
        {
            this.kind = kind;
            this.column = column;
            this.item = item;
            this.subItem = subItem;
        }

        public ItemChangeKind GetChangeKind()
        {
            return kind;
        }

        public GLItem GetItem()
        {
            return item;
        }

        public GLSubItem GetSubItem()
        {
            return subItem;
        }
    }
}
