namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares one callback, OnStoryOrdersUpdate; IFragmentModule has a method of the same name.
    /// </summary>
    public interface IStoryOrdersListener
    {
        void OnStoryOrdersUpdate();
    }
}
