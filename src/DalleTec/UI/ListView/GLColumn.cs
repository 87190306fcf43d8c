using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalleTec.UI.ListView
{
    /// <summary>
    /// A column of a GlacialList: header text and check box, cell alignment and check boxes, width
    /// limits and sorting.
    /// </summary>
    [ToolboxItem(false)]
    [DesignTimeVisible(false)]
    public class GLColumn
    {
        private string text = string.Empty;
        private string name = string.Empty;
        private int width = 100;
        private bool isChecked;
        private bool enabled = true;
        private bool checkBoxes;
        private bool checkBoxOnly;
        private bool checkBoxInHeader;
        private bool checkBoxRightPlacement;
        private bool asteriks;
        private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
        private ColumnStates state = ColumnStates.csNone;

        public event ItemChangedHandler ChangedEvent;

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; OnChanged(); }
        }

        public string Name
        {
            get { return name; }
            set { name = value ?? string.Empty; }
        }

        public int Width
        {
            get { return width; }
            set { width = value < 0 ? 0 : value; OnChanged(); }
        }

        /// <summary>
        /// State of the header check box.
        /// </summary>
        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; OnChanged(); }
        }

        /// <summary>
        /// Whether the header check box can be clicked; a disabled one draws the disabled image.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        /// <summary>
        /// The cells of this column have check boxes.
        /// </summary>
        public bool CheckBoxes
        {
            get { return checkBoxes; }
            set { checkBoxes = value; OnChanged(); }
        }

        /// <summary>
        /// The cells show only the centred check box (a radio button when the list has RadioButton).
        /// </summary>
        public bool CheckBoxOnly
        {
            get { return checkBoxOnly; }
            set { checkBoxOnly = value; OnChanged(); }
        }

        public bool CheckBoxInHeader
        {
            get { return checkBoxInHeader; }
            set { checkBoxInHeader = value; OnChanged(); }
        }

        /// <summary>
        /// The header check box sits at the right edge instead of before the text.
        /// </summary>
        public bool CheckBoxRightPlacement
        {
            get { return checkBoxRightPlacement; }
            set { checkBoxRightPlacement = value; OnChanged(); }
        }

        /// <summary>
        /// Marks the header text with a red asterisk.
        /// </summary>
        public bool Asteriks
        {
            get { return asteriks; }
            set { asteriks = value; OnChanged(); }
        }

        public ContentAlignment TextAlignment
        {
            get { return textAlignment; }
            set { textAlignment = value; OnChanged(); }
        }

        public HorizontalAlignment ImageAlignment { get; set; }

        public GLActivatedEmbeddedTypes ActivatedEmbeddedType { get; set; }

        /// <summary>
        /// Upper limit when the user drags the header edge; 0 means no limit.
        /// </summary>
        public int MaxColumnWidth { get; set; }

        /// <summary>
        /// Lower limit when the user drags the header edge.
        /// </summary>
        public int MinimumColumnWidth { get; set; }

        /// <summary>
        /// Sorting compares the cell texts as numbers.
        /// </summary>
        public bool NumericSort { get; set; }

        /// <summary>
        /// A click on the header sorts the rows by this column.
        /// </summary>
        public bool Sortable { get; set; }

        [Browsable(false)]
        public ColumnStates State
        {
            get { return state; }
            set
            {
                if (value != state)
                {
                    state = value;
                    OnChanged();
                }
            }
        }

        [Browsable(false)]
        public GlacialList Parent { get; set; }

        private void OnChanged()
        {
            ItemChangedHandler handler = ChangedEvent;
            if (handler != null)
            {
                handler(this, new ItemChangedEventArgs(ItemChangeKind.ColumnCollectionChanged, this, null, null));
            }
        }
    }
}
