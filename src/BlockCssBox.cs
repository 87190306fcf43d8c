using System;
using System.Collections.Generic;
using System.Drawing.Html;

/// <summary>
/// A box that is displayed as a block
/// </summary>
public class BlockCssBox : CssBox
{
    /// <summary>
    /// Creation of a block box
    /// </summary>
    /// <param name="parent">Parent box</param>
    public BlockCssBox(CssBox parent)
        : base(parent)
    {
        Display = "block";
    }

    /// <summary>
    /// Creation of a block box inserted in specific position in parent.
    /// </summary>
    /// <param name="parent">The parent box to insert to</param>
    /// <param name="insertBefore">The box to insert before</param>
    public BlockCssBox(CssBox parent, CssBox insertBefore)
        : this(parent)
    {
        // Throws if insertBefore is not among the parent's boxes. This box is removed first so
        // that it appears once, at insertBefore's former index.
        int i = parent.Boxes.IndexOf(insertBefore);
        if (i < 0) throw new Exception("insertBefore box doesn't exist on parent");
        parent.Boxes.Remove(this);
        parent.Boxes.Insert(i, this);
    }
}
