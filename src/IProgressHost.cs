/// <summary>
/// A results panel whose progress indicator its scan row drives.
/// </summary>
public interface IProgressHost
{
    ProgressIndicator GetProgressIndicator();
}
