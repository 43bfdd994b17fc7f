namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares one callback, OnPromocodeUpdate; IFragmentModule has a method of the same name.
    /// </summary>
    public interface IPromocodeListener
    {
        void OnPromocodeUpdate();
    }
}
