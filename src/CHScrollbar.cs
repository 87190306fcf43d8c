/*
 * Two scrollbar subclasses pass keyboard focus to their parent control and are left out of the tab
 * order. Their setters write a property only when the new value differs from the current one.
 * Their width and height getters report 0 while the bar is hidden, so layout code can add these
 * sizes in without checking visibility. IntRect stores a rectangle as four ints in left, top,
 * right, bottom order at fixed byte offsets, and converts to and from System.Drawing.Rectangle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
internal sealed class FocusableHorizontalScrollbar : CHScrollbar {
    public FocusableHorizontalScrollbar() {
        TabStop = false;
        GotFocus += new EventHandler(FocusableHorizontalScrollbar_GotFocus);
    }
    /// <summary>
    /// Hands focus to the containing control; Parent is dereferenced without a check, so the bar
    /// must already be placed in a parent when focus arrives.
    /// </summary>
    public void FocusableHorizontalScrollbar_GotFocus(object sender, EventArgs e) {
        Parent.Focus();
    }
    /// <summary>
    /// Comparing first means an unchanged value is never written back to the control; every setter
    /// below follows the same pattern.
    /// </summary>
    public void SetTop(int value) {
        if (Top != value) {
            Top = value;
        }
    }
    public void SetLeft(int value) {
        if (value != Left) {
            Left = value;
        }
    }
    /// <summary>
    /// A hidden bar counts as zero wide, e.g. a hidden 17-pixel bar adds nothing to a caller's
    /// total width.
    /// </summary>
    public int GetWidth() {
        if (!Visible) {
            return 0;
        }
        return Width;
    }
    public void SetWidth(int value) {
        if (Width != value) {
            Width = value;
        }
    }
    public int GetHeight() {
        if (!Visible) {
            return 0;
        }
        return Height;
    }
    public void SetHeight(int value) {
        if (Height != value) {
            Height = value;
        }
    }
    public bool IsVisible() {
        return Visible;
    }
    public void SetVisible(bool value) {
        if (Visible != value) {
            Visible = value;
        }
    }
    /// <summary>
    /// The same compare-before-write guard, applied to the base class's range and position
    /// accessors.
    /// </summary>
    public void SetScrollMinimum(int value) {
        if (GetMinimum() != value) {
            SetMinimum(value);
        }
    }
    public void SetScrollMaximum(int value) {
        if (GetMaximum() != value) {
            SetMaximum(value);
        }
    }
    public void SetScrollValue(int value) {
        if (GetValue() != value) {
            SetValue(value);
        }
    }
}
/// <summary>
/// Vertical counterpart of the class above, with identical focus handling and guarded setters.
/// </summary>
internal sealed class FocusableVerticalScrollbar : CVScrollbar {
    public FocusableVerticalScrollbar() {
        TabStop = false;
        GotFocus += new EventHandler(FocusableVerticalScrollbar_GotFocus);
    }
    public void FocusableVerticalScrollbar_GotFocus(object sender, EventArgs e) {
        Parent.Focus();
    }
    public void SetTop(int value) {
        if (Top != value) {
            Top = value;
        }
    }
    public void SetLeft(int value) {
        if (value != Left) {
            Left = value;
        }
    }
    public int GetWidth() {
        if (!Visible) {
            return 0;
        }
        return Width;
    }
    public void SetWidth(int value) {
        if (Width != value) {
            Width = value;
        }
    }
    public int GetHeight() {
        if (!Visible) {
            return 0;
        }
        return Height;
    }
    public void SetHeight(int value) {
        if (Height != value) {
            Height = value;
        }
    }
    public bool IsVisible() {
        return Visible;
    }
    public void SetVisible(bool value) {
        if (Visible != value) {
            Visible = value;
        }
    }
    public void SetScrollMinimum(int value) {
        if (GetMinimum() != value) {
            SetMinimum(value);
        }
    }
    public void SetScrollMaximum(int value) {
        if (GetMaximum() != value) {
            SetMaximum(value);
        }
    }
    public void SetScrollValue(int value) {
        if (GetValue() != value) {
            SetValue(value);
        }
    }
}
/// <summary>
/// Explicit offsets 0, 4, 8 and 12 fix the four ints in the byte layout of a Win32 RECT.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
internal struct IntRect {
    [System.Runtime.InteropServices.FieldOffset(0)]
    public int Left;
    [System.Runtime.InteropServices.FieldOffset(4)]
    public int Top;
    [System.Runtime.InteropServices.FieldOffset(8)]
    public int Right;
    [System.Runtime.InteropServices.FieldOffset(12)]
    public int Bottom;
    public IntRect(int left, int top, int right, int bottom) {
        Left = left;
        Top = top;
        Right = right;
        Bottom = bottom;
    }
    public IntRect(Rectangle rectangle) {
        Left = rectangle.Left;
        Top = rectangle.Top;
        Right = rectangle.Right;
        Bottom = rectangle.Bottom;
    }
    /// <summary>
    /// Width and height come from the edge differences, e.g. Left 10 and Right 30 give a width of
    /// 20, so Right is treated as exclusive, as in Rectangle.Right.
    /// </summary>
    public Rectangle ToRectangle() {
        return new Rectangle(Left, Top, Right - Left, Bottom - Top);
    }
}
