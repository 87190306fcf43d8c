public enum CalendarCellStyle
{
    Solid,
    Gradient
}
