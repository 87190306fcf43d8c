/// <summary>
/// A screen of the main window: it is handed the window, then loaded once the window has loaded.
/// </summary>
public interface IScreenHost
{
    void SetMainWindow(MainWindow window);

    void LoadScreen();
}
