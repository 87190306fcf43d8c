using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Month calendar drawn with GDI+: a header with the month and year, the weekday names, six weeks
/// of days with optional week numbers, and a footer with today's date. A click on a day between
/// the minimum and maximum dates selects it and raises the day-selected handlers with that date.
/// </summary>
public sealed class CalendarControl : Control
{
    internal DateTimeFormatInfo dateTimeFormatInfo;
    private CultureInfo culture;
    private CalendarActiveMonth activeMonth;
    private CalendarHeader header;
    private CalendarFooter footer;
    private CalendarBandStyle weekdays;
    private CalendarBandStyle weeknumbers;
    private CalendarMonthStyle monthStyle;
    private CalendarSizeMode sizeMode = CalendarSizeMode.Normal;
    private ImageList imageList;
    private Color borderColor = Color.Black;
    private Color textColor = Color.Black;
    private int borderWidth = 1;
    private bool showToday = true;
    private bool showWeeknumbers;
    private bool showTrailing = true;
    private DateTime minDate = DateTime.MinValue;
    private DateTime maxDate = DateTime.MaxValue;
    private DateTime todayDate = DateTime.Today;
    private DateTime selectedDate = DateTime.MinValue;
    private DateTime focusDate = DateTime.MinValue;
    private DateTime pressedDate = DateTime.MinValue;
    private CalendarSelectionHandler daySelectedHandler;

    public CalendarControl()
    {
        SetStyle(ControlStyles.UserPaint |
                 ControlStyles.ResizeRedraw |
                 ControlStyles.Selectable |
                 ControlStyles.SupportsTransparentBackColor |
                 ControlStyles.AllPaintingInWmPaint |
                 ControlStyles.OptimizedDoubleBuffer, true);
        this.activeMonth = new CalendarActiveMonth(this, DateTime.Today.Month, DateTime.Today.Year);
        this.header = new CalendarHeader(this, SystemColors.ActiveCaption, SystemColors.ActiveCaptionText, new Font(Font, FontStyle.Bold));
        this.footer = new CalendarFooter(this, SystemColors.Control, SystemColors.ControlText, Font);
        this.weekdays = new CalendarBandStyle(this, SystemColors.Control, SystemColors.ControlText, Font);
        this.weeknumbers = new CalendarBandStyle(this, SystemColors.Control, SystemColors.ControlText, Font);
        this.monthStyle = new CalendarMonthStyle(this, Font);
        SetCulture(CultureInfo.CurrentCulture);
        this.Size = new Size(220, 153);
    }

    public CalendarActiveMonth GetActiveMonth()
    {
        return activeMonth;
    }

    public CalendarHeader GetHeader()
    {
        return header;
    }

    public CalendarFooter GetFooter()
    {
        return footer;
    }

    public CalendarBandStyle GetWeekdays()
    {
        return weekdays;
    }

    public CalendarBandStyle GetWeeknumbers()
    {
        return weeknumbers;
    }

    public CalendarMonthStyle GetMonthStyle()
    {
        return monthStyle;
    }

    public void SetBorderColor(Color value)
    {
        borderColor = value;
        Invalidate();
    }

    /// <summary>
    /// Colour of the header arrows.
    /// </summary>
    public void SetTextColor(Color value)
    {
        textColor = value;
        Invalidate();
    }

    /// <summary>
    /// Month and weekday names, the first day of the week and week numbers follow this culture.
    /// </summary>
    public void SetCulture(CultureInfo value)
    {
        culture = value;
        dateTimeFormatInfo = value.DateTimeFormat;
        Invalidate();
    }

    public void SetImageList(ImageList value)
    {
        imageList = value;
        Invalidate();
    }

    public void SetMinDate(DateTime value)
    {
        minDate = value.Date;
        Invalidate();
    }

    public void SetMaxDate(DateTime value)
    {
        maxDate = value.Date;
        Invalidate();
    }

    /// <summary>
    /// Compact leaves out the footer and the week numbers.
    /// </summary>
    public void SetSizeMode(CalendarSizeMode value)
    {
        sizeMode = value;
        Invalidate();
    }

    public void SetShowToday(bool value)
    {
        showToday = value;
        Invalidate();
    }

    /// <summary>
    /// Shows the week numbers column.
    /// </summary>
    public void SetShowWeeknumbers(bool value)
    {
        showWeeknumbers = value;
        Invalidate();
    }

    /// <summary>
    /// Shows the days of the neighbouring months that fill the first and last weeks.
    /// </summary>
    public void SetShowTrailing(bool value)
    {
        showTrailing = value;
        Invalidate();
    }

    /// <summary>
    /// Width in pixels of the border around the control.
    /// </summary>
    public void SetBorderWidth(int value)
    {
        borderWidth = value < 0 ? 0 : value;
        Invalidate();
    }

    /// <summary>
    /// The date marked as today and shown in the footer.
    /// </summary>
    public void SetTodayDate(DateTime value)
    {
        todayDate = value.Date;
        Invalidate();
    }

    /// <summary>
    /// Selects a date without raising the handlers and shows its month.
    /// </summary>
    public void SetSelectedDate(DateTime value)
    {
        selectedDate = value.Date;
        activeMonth.SetMonth(value.Month);
        activeMonth.SetYear(value.Year);
        Invalidate();
    }

    public DateTime GetSelectedDate()
    {
        return selectedDate;
    }

    public void AddDaySelectedHandler(CalendarSelectionHandler handler)
    {
        CalendarSelectionHandler current = this.daySelectedHandler;
        CalendarSelectionHandler previous;
        do
        {
            previous = current;
            CalendarSelectionHandler value = (CalendarSelectionHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange<CalendarSelectionHandler>(ref this.daySelectedHandler, value, previous);
        }
        while (current != previous);
    }

    private bool IsCompact()
    {
        return sizeMode == CalendarSizeMode.Compact;
    }

    private int GetHeaderHeight()
    {
        return header.GetFont().Height + 6;
    }

    private int GetWeekdaysHeight()
    {
        return weekdays.GetFont().Height + 4;
    }

    private int GetFooterHeight()
    {
        return (showToday && !IsCompact()) ? footer.GetFont().Height + 4 : 0;
    }

    private int GetWeeknumbersWidth()
    {
        return (showWeeknumbers && !IsCompact()) ? TextRenderer.MeasureText("53", weeknumbers.GetFont()).Width + 4 : 0;
    }

    private Rectangle GetInnerBounds()
    {
        Rectangle rectangle = ClientRectangle;
        rectangle.Inflate(-borderWidth, -borderWidth);
        return rectangle;
    }

    private Rectangle GetHeaderBounds()
    {
        Rectangle inner = GetInnerBounds();
        return new Rectangle(inner.X, inner.Y, inner.Width, GetHeaderHeight());
    }

    private Rectangle GetWeekdaysBounds()
    {
        Rectangle inner = GetInnerBounds();
        int left = inner.X + GetWeeknumbersWidth();
        return new Rectangle(left, inner.Y + GetHeaderHeight(), inner.Right - left, GetWeekdaysHeight());
    }

    private Rectangle GetDaysBounds()
    {
        Rectangle inner = GetInnerBounds();
        int left = inner.X + GetWeeknumbersWidth();
        int top = inner.Y + GetHeaderHeight() + GetWeekdaysHeight();
        return new Rectangle(left, top, inner.Right - left, inner.Bottom - GetFooterHeight() - top);
    }

    private Rectangle GetFooterBounds()
    {
        Rectangle inner = GetInnerBounds();
        return new Rectangle(inner.X, inner.Bottom - GetFooterHeight(), inner.Width, GetFooterHeight());
    }

    private DateTime GetFirstShownDate()
    {
        DateTime first = new DateTime(activeMonth.GetYear(), activeMonth.GetMonth(), 1);
        int offset = ((int)first.DayOfWeek - (int)dateTimeFormatInfo.FirstDayOfWeek + 7) % 7;
        return first.AddDays(-offset);
    }

    private Rectangle GetCellBounds(int row, int column)
    {
        Rectangle days = GetDaysBounds();
        int left = days.X + days.Width * column / 7;
        int right = days.X + days.Width * (column + 1) / 7;
        int top = days.Y + days.Height * row / 6;
        int bottom = days.Y + days.Height * (row + 1) / 6;
        Rectangle cell = new Rectangle(left, top, right - left, bottom - top);
        CalendarPadding padding = monthStyle.GetPadding();
        cell.Inflate(-padding.GetHorizontal() / 2, -padding.GetVertical() / 2);
        return cell;
    }

    /// <summary>
    /// The cell of a date shown in the active month's six weeks, or an empty rectangle.
    /// </summary>
    internal Rectangle GetDayRectangle(DateTime date)
    {
        int index = (int)(date.Date - GetFirstShownDate()).TotalDays;
        if (index < 0 || index >= 42)
        {
            return Rectangle.Empty;
        }
        return GetCellBounds(index / 7, index % 7);
    }

    private DateTime GetDateAt(Point point)
    {
        if (!GetDaysBounds().Contains(point))
        {
            return DateTime.MinValue;
        }
        DateTime first = GetFirstShownDate();
        for (int index = 0; index < 42; index++)
        {
            if (GetCellBounds(index / 7, index % 7).Contains(point))
            {
                DateTime date = first.AddDays(index);
                return (showTrailing || IsActiveMonth(date)) ? date : DateTime.MinValue;
            }
        }
        return DateTime.MinValue;
    }

    private bool IsActiveMonth(DateTime date)
    {
        return date.Month == activeMonth.GetMonth() && date.Year == activeMonth.GetYear();
    }

    private bool IsSelectable(DateTime date)
    {
        return date != DateTime.MinValue && date >= minDate && date <= maxDate;
    }

    private Rectangle GetArrowBounds(bool next)
    {
        Rectangle bounds = GetHeaderBounds();
        int size = bounds.Height;
        return new Rectangle(next ? bounds.Right - size : bounds.X, bounds.Y, size, size);
    }

    private void StepMonth(int months)
    {
        DateTime month = new DateTime(activeMonth.GetYear(), activeMonth.GetMonth(), 1).AddMonths(months);
        activeMonth.SetMonth(month.Month);
        activeMonth.SetYear(month.Year);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
        base.OnMouseDown(e);
        Focus();
        if (e.Button != MouseButtons.Left)
        {
            return;
        }
        if (header.IsShowArrows() && GetArrowBounds(false).Contains(e.Location))
        {
            StepMonth(-1);
            return;
        }
        if (header.IsShowArrows() && GetArrowBounds(true).Contains(e.Location))
        {
            StepMonth(1);
            return;
        }
        DateTime date = GetDateAt(e.Location);
        pressedDate = IsSelectable(date) ? date : DateTime.MinValue;
        Invalidate();
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
        DateTime date = GetDateAt(e.Location);
        bool chosen = pressedDate != DateTime.MinValue && date == pressedDate;
        pressedDate = DateTime.MinValue;
        if (chosen)
        {
            SetSelectedDate(date);
            CalendarSelectionHandler handler = this.daySelectedHandler;
            if (handler != null)
            {
                handler(this, new DateChangedEventArgs(date));
            }
        }
        Invalidate();
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
        base.OnMouseMove(e);
        DateTime date = GetDateAt(e.Location);
        if (date != focusDate)
        {
            focusDate = date;
            Invalidate();
        }
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        focusDate = DateTime.MinValue;
        Invalidate();
    }

    private static void FillBand(Graphics graphics, Rectangle bounds, Color color1, Color color2, bool gradient)
    {
        if (bounds.Width <= 0 || bounds.Height <= 0)
        {
            return;
        }
        if (gradient && color2 != Color.Empty)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(bounds, color1, color2, LinearGradientMode.Vertical))
            {
                graphics.FillRectangle(brush, bounds);
            }
        }
        else
        {
            using (SolidBrush brush = new SolidBrush(color1))
            {
                graphics.FillRectangle(brush, bounds);
            }
        }
    }

    private static void DrawBorder(Graphics graphics, Rectangle bounds, Color color)
    {
        if (color.A == 0 || bounds.Width <= 0 || bounds.Height <= 0)
        {
            return;
        }
        using (Pen pen = new Pen(color))
        {
            graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        }
    }

    private static void DrawCentered(Graphics graphics, string text, Font font, Rectangle bounds, Color color)
    {
        using (StringFormat format = new StringFormat())
        using (SolidBrush brush = new SolidBrush(color))
        {
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            format.FormatFlags = StringFormatFlags.NoWrap;
            graphics.DrawString(text, font, brush, bounds, format);
        }
    }

    private Color WithTextAlpha(Color color)
    {
        int alpha = Math.Min(color.A, monthStyle.GetTransparency().GetText());
        return Color.FromArgb(alpha, color);
    }

    private CalendarDayColors GetColorsFor(DateTime date)
    {
        CalendarMonthColors colors = monthStyle.GetColors();
        if (!IsSelectable(date))
        {
            return colors.GetDisabledColors();
        }
        if (date == pressedDate)
        {
            return colors.GetPressedColors();
        }
        if (date == selectedDate)
        {
            return colors.GetSelectedColors();
        }
        if (date == focusDate)
        {
            return colors.GetFocusColors();
        }
        if (!IsActiveMonth(date))
        {
            return colors.GetTrailingColors();
        }
        return colors.GetDayColors();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        Graphics graphics = e.Graphics;

        Rectangle headerBounds = GetHeaderBounds();
        FillBand(graphics, headerBounds, header.GetBackColor1(), header.GetBackColor2(), header.GetCellStyle() == CalendarCellStyle.Gradient);
        string title = dateTimeFormatInfo.GetMonthName(activeMonth.GetMonth()) + " " + activeMonth.GetYear();
        DrawCentered(graphics, title, header.GetFont(), headerBounds, header.GetTextColor());
        if (header.IsShowArrows())
        {
            using (SolidBrush brush = new SolidBrush(textColor))
            {
                foreach (bool next in new bool[] { false, true })
                {
                    Rectangle arrow = GetArrowBounds(next);
                    int middleX = arrow.X + arrow.Width / 2;
                    int middleY = arrow.Y + arrow.Height / 2;
                    int half = arrow.Height / 4;
                    Point[] points = next
                        ? new Point[] { new Point(middleX - half / 2, middleY - half), new Point(middleX - half / 2, middleY + half), new Point(middleX + half, middleY) }
                        : new Point[] { new Point(middleX + half / 2, middleY - half), new Point(middleX + half / 2, middleY + half), new Point(middleX - half, middleY) };
                    graphics.FillPolygon(brush, points);
                }
            }
        }

        Rectangle weekdaysBounds = GetWeekdaysBounds();
        FillBand(graphics, weekdaysBounds, weekdays.GetBackColor1(), weekdays.GetBackColor2(), true);
        for (int column = 0; column < 7; column++)
        {
            int day = ((int)dateTimeFormatInfo.FirstDayOfWeek + column) % 7;
            Rectangle cell = new Rectangle(weekdaysBounds.X + weekdaysBounds.Width * column / 7, weekdaysBounds.Y, weekdaysBounds.Width / 7, weekdaysBounds.Height);
            DrawCentered(graphics, dateTimeFormatInfo.AbbreviatedDayNames[day], weekdays.GetFont(), cell, weekdays.GetTextColor());
        }
        using (Pen pen = new Pen(weekdays.GetBorderColor()))
        {
            graphics.DrawLine(pen, weekdaysBounds.X, weekdaysBounds.Bottom - 1, weekdaysBounds.Right, weekdaysBounds.Bottom - 1);
        }

        Rectangle daysBounds = GetDaysBounds();
        CalendarMonthColors colors = monthStyle.GetColors();
        FillBand(graphics, daysBounds, colors.GetBackColor1(), colors.GetBackColor2(), true);
        Image backgroundImage = monthStyle.GetBackgroundImage();
        if (backgroundImage != null && daysBounds.Width > 0 && daysBounds.Height > 0)
        {
            ColorMatrix matrix = new ColorMatrix();
            matrix.Matrix33 = monthStyle.GetTransparency().GetBackground() / 255f;
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                graphics.DrawImage(backgroundImage, daysBounds, 0, 0, backgroundImage.Width, backgroundImage.Height, GraphicsUnit.Pixel, attributes);
            }
        }

        if (GetWeeknumbersWidth() > 0)
        {
            Rectangle numbersBounds = new Rectangle(GetInnerBounds().X, daysBounds.Y, GetWeeknumbersWidth(), daysBounds.Height);
            FillBand(graphics, numbersBounds, weeknumbers.GetBackColor1(), weeknumbers.GetBackColor2(), true);
            using (Pen pen = new Pen(weeknumbers.GetBorderColor()))
            {
                graphics.DrawLine(pen, numbersBounds.Right - 1, numbersBounds.Y, numbersBounds.Right - 1, numbersBounds.Bottom);
            }
        }

        DateTime first = GetFirstShownDate();
        for (int index = 0; index < 42; index++)
        {
            DateTime date = first.AddDays(index);
            Rectangle cell = GetCellBounds(index / 7, index % 7);
            if (index % 7 == 0 && GetWeeknumbersWidth() > 0)
            {
                int week = culture.Calendar.GetWeekOfYear(date, dateTimeFormatInfo.CalendarWeekRule, dateTimeFormatInfo.FirstDayOfWeek);
                Rectangle numberBounds = new Rectangle(GetInnerBounds().X, cell.Y, GetWeeknumbersWidth(), cell.Height);
                DrawCentered(graphics, week.ToString(), weeknumbers.GetFont(), numberBounds, weeknumbers.GetTextColor());
            }
            if (!showTrailing && !IsActiveMonth(date))
            {
                continue;
            }
            CalendarDayColors dayColors = GetColorsFor(date);
            FillBand(graphics, cell, dayColors.GetBackColor(), dayColors.GetBackColor2(), true);
            DrawBorder(graphics, cell, dayColors.GetBorderColor());
            bool today = date == todayDate;
            Font font = today ? monthStyle.GetTextFont() : monthStyle.GetDateFont();
            DrawCentered(graphics, date.Day.ToString(), font, cell, WithTextAlpha(dayColors.GetDateTextColor()));
            if (today)
            {
                Rectangle frame = cell;
                frame.Inflate(-1, -1);
                DrawBorder(graphics, frame, dayColors.GetTextColor());
            }
        }

        if (GetFooterHeight() > 0)
        {
            Rectangle footerBounds = GetFooterBounds();
            FillBand(graphics, footerBounds, footer.GetBackColor1(), footer.GetBackColor2(), footer.GetDisplayMode() == CalendarDisplayMode.Gradient);
            string text = todayDate.ToString(dateTimeFormatInfo.ShortDatePattern, dateTimeFormatInfo);
            DrawCentered(graphics, text, footer.GetFont(), footerBounds, footer.GetTextColor());
        }

        for (int line = 0; line < borderWidth; line++)
        {
            Rectangle bounds = ClientRectangle;
            bounds.Inflate(-line, -line);
            DrawBorder(graphics, bounds, borderColor);
        }
    }
}
