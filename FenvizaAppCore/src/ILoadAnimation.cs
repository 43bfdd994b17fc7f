namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares start and stop calls for a loading animation.
    /// </summary>
    public interface ILoadAnimation
    {
        void StartAnimation();

        void StopAnimation();
    }
}
