/// <summary>
/// Carried by event data; no caller in the program names a value.
/// </summary>
public enum KeyState
{
}
