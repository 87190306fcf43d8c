/// <summary>
/// A screen that follows the engine's scan events; it subscribes before each scan.
/// </summary>
public interface IMainWindowHost
{
    void SubscribeScannerEvents();
}
