/// <summary>
/// A panel that slides into view when its scan row opens.
/// </summary>
public interface IAnimatedPanel
{
    void SetOpacity(float opacity);

    void ResetAnimation();

    void StartAnimation();
}
