using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalleTec.UI.ListView
{
    /// <summary>
    /// One cell of a row: text, check state, image and colours. A change is reported to the row
    /// that holds it.
    /// </summary>
    [ToolboxItem(false)]
    public class GLSubItem
    {
        private GLItem item;
        private string text = string.Empty;
        private bool isChecked;
        private int imageIndex = -1;
        private HorizontalAlignment imageAlignment = HorizontalAlignment.Left;
        private ContentAlignment? textAlignment;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        private bool forceText;

        public string Text
        {
            get { return text; }
            set
            {
                string newText = value ?? string.Empty;
                if (newText != text)
                {
                    text = newText;
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Setting it raises a change only when the value differs.
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (value != isChecked)
                {
                    isChecked = value;
                    OnChanged();
                }
            }
        }

        /// <summary>
        /// Index into the list's ImageList; -1 shows no image.
        /// </summary>
        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                if (value != imageIndex)
                {
                    imageIndex = value;
                    OnChanged();
                }
            }
        }

        public HorizontalAlignment ImageAlignment
        {
            get { return imageAlignment; }
            set { imageAlignment = value; OnChanged(); }
        }

        /// <summary>
        /// Until set, the cell takes the alignment of its column.
        /// </summary>
        public ContentAlignment TextAlignment
        {
            get { return textAlignment ?? ContentAlignment.MiddleLeft; }
            set { textAlignment = value; OnChanged(); }
        }

        /// <summary>
        /// Shows the text even in a column that draws only check boxes.
        /// </summary>
        public bool ForceText
        {
            get { return forceText; }
            set { forceText = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        public object Tag { get; set; }

        internal GLItem GetOwnerItem()
        {
            return item;
        }

        internal void SetOwnerItem(GLItem value)
        {
            item = value;
        }

        internal ContentAlignment GetAlignmentIn(GLColumn column)
        {
            return textAlignment ?? column.TextAlignment;
        }

        private void OnChanged()
        {
            if (item != null)
            {
                item.OnSubItemChanged(this);
            }
        }
    }
}
