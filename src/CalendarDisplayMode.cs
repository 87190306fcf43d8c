/// <summary>
/// Two fill choices, Solid or Gradient, held by the footer's display mode.
/// </summary>
public enum CalendarDisplayMode
{
    Solid,
    Gradient
}
