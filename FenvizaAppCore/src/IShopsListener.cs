namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares one callback, OnShopsUpdate; IFragmentModule has a method of the same name.
    /// </summary>
    public interface IShopsListener
    {
        void OnShopsUpdate();
    }
}
