/// <summary>
/// Two size choices for the calendar, Normal and Compact.
/// </summary>
public enum CalendarSizeMode
{
    Normal,
    Compact
}
