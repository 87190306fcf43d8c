/*
 * Tests CalendarControl by pressing the mouse on the cell of one day. The tests check that the
 * chosen date reaches the day-selected handlers and closes a dropdown picker, and that a day
 * before the minimum date is not chosen. CreateCalendar sets every calendar to July 2015 with a
 * fixed culture, date range and size, so GetDayRectangle gives a cell in the shown month. Centre
 * and Click then press and release the mouse at the middle of that cell.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class CalendarTests
{
    private static CalendarControl CreateCalendar(Action<DateTime> chosen)
    {
        CalendarControl calendar = new CalendarControl();
        calendar.GetActiveMonth().SetMonth(7);
        calendar.GetActiveMonth().SetYear(2015);
        calendar.SetCulture(new CultureInfo("en-US"));
        calendar.SetMaxDate(new DateTime(2025, 7, 2));
        calendar.SetMinDate(new DateTime(2005, 7, 2));
        calendar.SetSizeMode(CalendarSizeMode.Normal);
        calendar.Size = new Size(220, 153);
        // The handler parses the date text that the event carries with DateTime.Parse, so the test
        // gets a DateTime it can compare with the day it clicked.
        calendar.AddDaySelectedHandler(new CalendarSelectionHandler((sender, e) => chosen(DateTime.Parse(e.GetDate()))));
        return calendar;
    }

    private static void Click(Control control, Point point)
    {
        MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);
        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
        // OnMouseDown and OnMouseUp are protected, so reflection finds them on the runtime type.
        // Both are sent with the same arguments, down before up, as a real click would send them.
        control.GetType().GetMethod("OnMouseDown", flags).Invoke(control, new object[] { args });
        control.GetType().GetMethod("OnMouseUp", flags).Invoke(control, new object[] { args });
    }

    private static Point Centre(Rectangle rectangle)
    {
        // Integer division finds the middle of the cell: a 30 by 20 cell at (10, 40) gives the
        // point (25, 50).
        return new Point(rectangle.X + rectangle.Width / 2, rectangle.Y + rectangle.Height / 2);
    }

    [Fact]
    public void DayChosenInTheDropdownReachesThePicker()
    {
        TransparentDateTime picker = new TransparentDateTime();
        CalendarControl calendar = CreateCalendar(date => { });
        // This handler finds the picker through the calendar's Tag. The cast holds only if
        // SetDropdown has stored the picker there; without it, the date would never reach GetDate.
        calendar.AddDaySelectedHandler(new CalendarSelectionHandler((sender, e) =>
            ((TransparentDateTime)((CalendarControl)sender).Tag).SetDate(DateTime.Parse(e.GetDate()))));
        picker.SetDropdown(calendar);
        picker.SetDate(new DateTime(2015, 7, 29));
        // The picker's private lDate_Click handler is invoked with the picker as sender before the
        // day is clicked, as a click on the date label would do. The last assertion then needs the
        // calendar hidden again.
        typeof(TransparentDateTime).GetMethod("lDate_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { picker, EventArgs.Empty });
        DateTime day = new DateTime(2015, 7, 15);
        Click(calendar, Centre(calendar.GetDayRectangle(day)));
        Assert.Equal(day, picker.GetDate());
        Assert.False(calendar.Visible);
    }

    [Fact]
    public void DayBeforeMinimumIsNotChosen()
    {
        DateTime chosen = DateTime.MinValue;
        CalendarControl calendar = CreateCalendar(date => chosen = date);
        // The minimum moves to 20 July after CreateCalendar has run, so 15 July is still drawn in
        // the shown month but lies before the allowed range. If chosen still holds MinValue, no
        // handler ran.
        calendar.SetMinDate(new DateTime(2015, 7, 20));
        Click(calendar, Centre(calendar.GetDayRectangle(new DateTime(2015, 7, 15))));
        Assert.Equal(DateTime.MinValue, chosen);
    }
}
