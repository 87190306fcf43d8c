// Stand-in for the HTML renderer library (namespace System.Drawing.Html): a CSS box with its child
// boxes, display kind, border widths and corner radii, as far as BlockCssBox and CssBorderPaths use it.
using System.Collections.Generic;

namespace System.Drawing.Html
{
    public class CssBox
    {
        private readonly List<CssBox> boxes = new List<CssBox>();

        /// <summary>
        /// Creates the box as the last child of parent (none when parent is null).
        /// </summary>
        public CssBox(CssBox parent)
        {
            ParentBox = parent;
            if (parent != null)
            {
                parent.boxes.Add(this);
            }
        }

        public CssBox ParentBox { get; private set; }

        public List<CssBox> Boxes
        {
            get { return boxes; }
        }

        public string Display { get; set; } = "inline";

        public float ActualBorderTopWidth { get; set; }

        public float ActualBorderRightWidth { get; set; }

        public float ActualBorderBottomWidth { get; set; }

        public float ActualBorderLeftWidth { get; set; }

        public float ActualCornerNW { get; set; }

        public float ActualCornerNE { get; set; }

        public float ActualCornerSE { get; set; }

        public float ActualCornerSW { get; set; }
    }
}
