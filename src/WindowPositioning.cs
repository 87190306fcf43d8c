/*
 * Declares user32 calls for moving and sizing windows, and the special insert-after handles that
 * control z-order. A batched move starts with BeginDeferWindowPos, adds each window through
 * DeferWindowPos, and ends with EndDeferWindowPos, which applies all the moves together.
 * SetWindowPos moves a single window immediately.
 */
using System;
using System.Runtime.InteropServices;

internal sealed class WindowPositioning
{
    [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
    public static extern IntPtr BeginDeferWindowPos(int numWindows);

    [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
    public static extern bool EndDeferWindowPos(IntPtr winPosInfo);

    /// <summary>
    /// Returns a handle that may differ from winPosInfo; that returned handle must be passed to the
    /// next call or to EndDeferWindowPos.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
    public static extern IntPtr DeferWindowPos(IntPtr winPosInfo, HandleRef window, HandleRef insertAfter, int x, int y, int width, int height, uint flags);

    [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
    public static extern bool SetWindowPos(HandleRef window, HandleRef insertAfter, int x, int y, int width, int height, uint flags);

    public static HandleRef HwndTop = new HandleRef(null, IntPtr.Zero);
    public static HandleRef HwndBottom = new HandleRef(null, new IntPtr(1));
    public static HandleRef HwndTopMost = new HandleRef(null, new IntPtr(-1));
    public static HandleRef HwndNoTopMost = new HandleRef(null, new IntPtr(-2));
    /// <summary>
    /// Holds the same zero handle as HwndTop.
    /// </summary>
    public static HandleRef NullHandle = new HandleRef(null, IntPtr.Zero);
}
