/// <summary>
/// Signature for handlers told of a date change through DateChangedEventArgs.
/// </summary>
public delegate void CalendarSelectionHandler(object sender, DateChangedEventArgs e);
