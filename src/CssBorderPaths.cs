/*
 * Builds GDI+ paths for painting CSS box borders. BuildBorderPath makes a four-point strip for one
 * side, shortened at each end by that corner's radius. If the side's own rounded corner has a
 * radius, it appends a ring-shaped arc from BuildCornerArc. BuildRoundedRectPath traces a whole
 * outline with a separate radius per corner, and HalveColor darkens a colour. AdjustPoint and
 * RoundRectangle are the only hooks that every point and arc rectangle pass through.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Html;
internal static partial class CssBorderPaths {
    /// <summary>
    /// Returns the point unchanged.
    /// </summary>
    private static PointF AdjustPoint(PointF point, CssBox box) {
        return point;
    }
    /// <summary>
    /// Rectangle.Round snaps position and size to whole pixels, e.g. X 10.4 becomes 10 and Width
    /// 19.6 becomes 20.
    /// </summary>
    private static RectangleF RoundRectangle(RectangleF rectangle, CssBox box) {
        return Rectangle.Round(rectangle);
    }
    /// <summary>
    /// Where a corner is square, the strip's inner end is pulled in by the neighbouring border's
    /// width, so adjoining strips meet on a diagonal. For the top and bottom sides this happens
    /// only when the matching flag is set. The right and left sides always do it.
    /// </summary>
    public static GraphicsPath BuildBorderPath(BorderSide side, CssBox b, RectangleF rect, bool topLeftSquare, bool bottomLeftSquare) {
        PointF[] points = new PointF[4];
        float borderWidth = 0f;
        GraphicsPath cornerPath = null;
        BorderSide borderSide = side;
        switch (borderSide) {
        case BorderSide.Top:
            borderWidth = b.ActualBorderTopWidth;
            // Points run outer edge first, then inner edge, e.g. rect 0..100, NW radius 10, NE 0
            // and top width 4 give (10,0), (100,0), (100,4), (10,4). With bottomLeftSquare set and
            // a right width of 3, the third point becomes (97,4).
            points[0] = AdjustPoint(new PointF(rect.Left + b.ActualCornerNW, rect.Top), b);
            points[1] = AdjustPoint(new PointF(rect.Right - b.ActualCornerNE, rect.Top), b);
            points[2] = AdjustPoint(new PointF(rect.Right - b.ActualCornerNE, rect.Top + borderWidth), b);
            points[3] = AdjustPoint(new PointF(rect.Left + b.ActualCornerNW, rect.Top + borderWidth), b);
            if (bottomLeftSquare && b.ActualCornerNE == 0f) {
                points[2].X -= b.ActualBorderRightWidth;
            }
            if (topLeftSquare && b.ActualCornerNW == 0f) {
                points[3].X += b.ActualBorderLeftWidth;
            }
            // Each side owns one corner arc: the top owns NW, the right owns NE, the bottom owns
            // SE and the left owns SW.
            if (b.ActualCornerNW > 0f) {
                cornerPath = BuildCornerArc(b, rect, 1);
            }
            break;
        case BorderSide.Right:
            borderWidth = b.ActualBorderRightWidth;
            points[0] = AdjustPoint(new PointF(rect.Right - borderWidth, rect.Top + b.ActualCornerNE), b);
            points[1] = AdjustPoint(new PointF(rect.Right, rect.Top + b.ActualCornerNE), b);
            points[2] = AdjustPoint(new PointF(rect.Right, rect.Bottom - b.ActualCornerSE), b);
            points[3] = AdjustPoint(new PointF(rect.Right - borderWidth, rect.Bottom - b.ActualCornerSE), b);
            if (b.ActualCornerNE == 0f) {
                points[0].Y += b.ActualBorderTopWidth;
            }
            if (b.ActualCornerSE == 0f) {
                points[3].Y -= b.ActualBorderBottomWidth;
            }
            if (b.ActualCornerNE > 0f) {
                cornerPath = BuildCornerArc(b, rect, 2);
            }
            break;
        case BorderSide.Bottom:
            borderWidth = b.ActualBorderBottomWidth;
            points[0] = AdjustPoint(new PointF(rect.Left + b.ActualCornerSW, rect.Bottom - borderWidth), b);
            points[1] = AdjustPoint(new PointF(rect.Right - b.ActualCornerSE, rect.Bottom - borderWidth), b);
            points[2] = AdjustPoint(new PointF(rect.Right - b.ActualCornerSE, rect.Bottom), b);
            points[3] = AdjustPoint(new PointF(rect.Left + b.ActualCornerSW, rect.Bottom), b);
            if (topLeftSquare && b.ActualCornerSW == 0f) {
                points[0].X += b.ActualBorderLeftWidth;
            }
            if (bottomLeftSquare && b.ActualCornerSE == 0f) {
                points[1].X -= b.ActualBorderRightWidth;
            }
            if (b.ActualCornerSE > 0f) {
                cornerPath = BuildCornerArc(b, rect, 3);
            }
            break;
        case BorderSide.Left:
            borderWidth = b.ActualBorderLeftWidth;
            points[0] = AdjustPoint(new PointF(rect.Left, rect.Top + b.ActualCornerNW), b);
            points[1] = AdjustPoint(new PointF(rect.Left + borderWidth, rect.Top + b.ActualCornerNW), b);
            points[2] = AdjustPoint(new PointF(rect.Left + borderWidth, rect.Bottom - b.ActualCornerSW), b);
            points[3] = AdjustPoint(new PointF(rect.Left, rect.Bottom - b.ActualCornerSW), b);
            if (b.ActualCornerNW == 0f) {
                points[1].Y += b.ActualBorderTopWidth;
            }
            if (b.ActualCornerSW == 0f) {
                points[2].Y -= b.ActualBorderBottomWidth;
            }
            if (b.ActualCornerSW > 0f) {
                cornerPath = BuildCornerArc(b, rect, 4);
            }
            break;
        }
        // Every point is typed as a line point, so the four points form one straight-edged
        // polygon.
        GraphicsPath graphicsPath = new GraphicsPath(points, new byte[]
        {
            1,
            1,
            1,
            1
        });
        if (cornerPath != null) {
            // Connect is true, so the arc's figure is joined onto the strip's figure instead of
            // starting a separate one.
            graphicsPath.AddPath(cornerPath, true);
        }
        return graphicsPath;
    }
    /// <summary>
    /// Corner 1 to 4 means NW, NE, SE and SW. Any other value leaves both rectangles empty, and
    /// they are then widened to 1 by 1 below.
    /// </summary>
    private static GraphicsPath BuildCornerArc(CssBox box, RectangleF rect, int corner) {
        GraphicsPath path = new GraphicsPath();
        RectangleF outer = RectangleF.Empty;
        RectangleF inner = RectangleF.Empty;
        float outerStart = 0f;
        float innerStart = 0f;
        int cornerIndex = corner;
        switch (cornerIndex) {
        case 1:
            // The outer square is radius by radius at the corner. The inner square is the same
            // square reduced by the two border widths on its outer sides.
            outer = new RectangleF(rect.Left, rect.Top, box.ActualCornerNW, box.ActualCornerNW);
            inner = RectangleF.FromLTRB(outer.Left + box.ActualBorderLeftWidth, outer.Top + box.ActualBorderTopWidth, outer.Right, outer.Bottom);
            outerStart = 180f;
            innerStart = 270f;
            break;
        case 2:
            outer = new RectangleF(rect.Right - box.ActualCornerNE, rect.Top, box.ActualCornerNE, box.ActualCornerNE);
            inner = RectangleF.FromLTRB(outer.Left, outer.Top + box.ActualBorderTopWidth, outer.Right - box.ActualBorderRightWidth, outer.Bottom);
            // Shifting left by one width and doubling the width below makes the ellipse touch the
            // right edge, e.g. Right 100 and radius 10 give X 80 and width 20.
            outer.X = outer.X - outer.Width;
            inner.X = inner.X - inner.Width;
            outerStart = -90f;
            innerStart = 0f;
            break;
        case 3:
            outer = RectangleF.FromLTRB(rect.Right - box.ActualCornerSE, rect.Bottom - box.ActualCornerSE, rect.Right, rect.Bottom);
            inner = new RectangleF(outer.Left, outer.Top, outer.Width - box.ActualBorderRightWidth, outer.Height - box.ActualBorderBottomWidth);
            outer.X = outer.X - outer.Width;
            outer.Y = outer.Y - outer.Height;
            inner.X = inner.X - inner.Width;
            inner.Y = inner.Y - inner.Height;
            outerStart = 0f;
            innerStart = 90f;
            break;
        case 4:
            outer = new RectangleF(rect.Left, rect.Bottom - box.ActualCornerSW, box.ActualCornerSW, box.ActualCornerSW);
            inner = RectangleF.FromLTRB(rect.Left + box.ActualBorderLeftWidth, outer.Top, outer.Right, outer.Bottom - box.ActualBorderBottomWidth);
            outerStart = 90f;
            innerStart = 180f;
            outer.Y = outer.Y - outer.Height;
            inner.Y = inner.Y - inner.Height;
            break;
        }
        // If a border width equals or exceeds the radius, the inner size becomes 0 or negative;
        // forcing 1 keeps AddArc from getting an empty ellipse.
        if (outer.Width <= 0f) {
            outer.Width = 1f;
        }
        if (outer.Height <= 0f) {
            outer.Height = 1f;
        }
        if (inner.Width <= 0f) {
            inner.Width = 1f;
        }
        if (inner.Height <= 0f) {
            inner.Height = 1f;
        }
        // AddArc takes the bounding box of the full ellipse, so the radius-sized rectangles are
        // doubled to diameter size.
        outer.Width *= 2f;
        outer.Height *= 2f;
        inner.Width *= 2f;
        inner.Height *= 2f;
        outer = RoundRectangle(outer, box);
        inner = RoundRectangle(inner, box);
        // The outer arc sweeps forward 90 degrees and the inner arc sweeps back, e.g. NW runs from
        // 180 to 270 and then from 270 to 180. CloseFigure then closes the ring segment.
        path.AddArc(outer, outerStart, 90f);
        path.AddArc(inner, innerStart, -90f);
        path.CloseFigure();
        return path;
    }
    /// <summary>
    /// Radii are doubled to diameters because arc rectangles are ellipse bounds, and the straight
    /// edges are inset by these doubled values. The figure runs top, right, bottom, left, with
    /// consecutive segments joined. A zero radius skips that corner's arc.
    /// </summary>
    public static GraphicsPath BuildRoundedRectPath(RectangleF rect, float topLeft, float topRight, float bottomRight, float bottomLeft) {
        GraphicsPath graphicsPath = new GraphicsPath();
        topLeft *= 2f;
        topRight *= 2f;
        bottomRight *= 2f;
        bottomLeft *= 2f;
        graphicsPath.AddLine(rect.X + topLeft, rect.Y, rect.Right - topRight, rect.Y);
        if (topRight > 0f) {
            graphicsPath.AddArc(RectangleF.FromLTRB(rect.Right - topRight, rect.Top, rect.Right, rect.Top + topRight), -90f, 90f);
        }
        graphicsPath.AddLine(rect.Right, rect.Top + topRight, rect.Right, rect.Bottom - bottomRight);
        if (bottomRight > 0f) {
            graphicsPath.AddArc(RectangleF.FromLTRB(rect.Right - bottomRight, rect.Bottom - bottomRight, rect.Right, rect.Bottom), 0f, 90f);
        }
        graphicsPath.AddLine(rect.Right - bottomRight, rect.Bottom, rect.Left + bottomLeft, rect.Bottom);
        if (bottomLeft > 0f) {
            graphicsPath.AddArc(RectangleF.FromLTRB(rect.Left, rect.Bottom - bottomLeft, rect.Left + bottomLeft, rect.Bottom), 90f, 90f);
        }
        graphicsPath.AddLine(rect.Left, rect.Bottom - bottomLeft, rect.Left, rect.Top + topLeft);
        if (topLeft > 0f) {
            graphicsPath.AddArc(RectangleF.FromLTRB(rect.Left, rect.Top, rect.Left + topLeft, rect.Top + topLeft), 180f, 90f);
        }
        graphicsPath.CloseFigure();
        return graphicsPath;
    }
    /// <summary>
    /// Each channel is integer-divided by 2 and alpha becomes opaque, e.g. (200,101,50) gives
    /// (100,50,25).
    /// </summary>
    public static Color HalveColor(Color color) {
        return Color.FromArgb((int)(color.R / 2), (int)(color.G / 2), (int)(color.B / 2));
    }
}
