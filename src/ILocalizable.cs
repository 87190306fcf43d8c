/// <summary>
/// A screen that shows offers once the label configuration has arrived.
/// </summary>
public interface ILocalizable
{
    void ShowOffers(MainWindow window);
}
