using System.Collections;

namespace DalleTec.UI.ListView
{
    /// <summary>
    /// The cells of one row. Reading a cell past the end adds empty cells up to it, so every column
    /// index is valid.
    /// </summary>
    public sealed class GLSubItemCollection : CollectionBase
    {
        private GLItem owner;

        public GLSubItemCollection(GLItem owner)
        {
            this.owner = owner;
        }

        public GLSubItem GetSubItem(int index)
        {
            while (Count <= index)
            {
                Add(new GLSubItem());
            }
            return (GLSubItem)List[index];
        }

        public int Add(GLSubItem subItem)
        {
            subItem.SetOwnerItem(owner);
            return List.Add(subItem);
        }

        public void AddRange(GLSubItem[] subItems)
        {
            foreach (GLSubItem subItem in subItems)
            {
                Add(subItem);
            }
        }
    }
}
