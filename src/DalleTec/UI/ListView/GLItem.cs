using System.ComponentModel;
using System.Drawing;

namespace DalleTec.UI.ListView
{
    /// <summary>
    /// One row of a GlacialList. Its Text is the text of the first cell.
    /// </summary>
    [ToolboxItem(false)]
    public class GLItem
    {
        private GLSubItemCollection subItems;
        private GlacialList parent;
        private bool selected;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        private Color rowBorderColor = Color.Black;
        private int rowBorderSize;

        public event ItemChangedHandler ChangedEvent;

        public GLItem()
        {
            subItems = new GLSubItemCollection(this);
        }

        public GLItem(GlacialList list)
            : this()
        {
            parent = list;
        }

        public GLSubItemCollection SubItems
        {
            get { return subItems; }
        }

        public GlacialList Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        public string Text
        {
            get { return subItems.GetSubItem(0).Text; }
            set { subItems.GetSubItem(0).Text = value; }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (value != selected)
                {
                    selected = value;
                    Repaint();
                }
            }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Repaint(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Repaint(); }
        }

        public Color RowBorderColor
        {
            get { return rowBorderColor; }
            set { rowBorderColor = value; Repaint(); }
        }

        /// <summary>
        /// Width of the frame drawn round the row; 0 draws none.
        /// </summary>
        public int RowBorderSize
        {
            get { return rowBorderSize; }
            set { rowBorderSize = value; Repaint(); }
        }

        public object Tag { get; set; }

        internal void OnSubItemChanged(GLSubItem subItem)
        {
            ItemChangedHandler handler = ChangedEvent;
            if (handler != null)
            {
                handler(this, new ItemChangedEventArgs(ItemChangeKind.SubItemChanged, null, this, subItem));
            }
            else
            {
                Repaint();
            }
        }

        private void Repaint()
        {
            if (parent != null)
            {
                parent.Invalidate();
            }
        }
    }
}
