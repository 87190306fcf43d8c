/// <summary>
/// Has one value, None, which is also this type's default.
/// </summary>
public enum DateLabelProperty
{
    None
}
