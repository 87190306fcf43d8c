using System;

namespace DalleTec.UI.ListView
{
    /// <summary>
    /// The cell under the mouse: row index (-1 when not over a row) and column index.
    /// </summary>
    public sealed class CellEventArgs : EventArgs
    {
        private int itemIndex;
        private int subItemIndex;

        public CellEventArgs(int itemIndex, int subItemIndex)
        {
            this.itemIndex = itemIndex;
            this.subItemIndex = subItemIndex;
        }

        public int GetItemIndex()
        {
            return itemIndex;
        }

        public int GetSubItemIndex()
        {
            return subItemIndex;
        }
    }
}
