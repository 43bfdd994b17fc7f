namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares one callback, OnRestaurantsUpdate; IFragmentModule has a method of the same name.
    /// </summary>
    public interface IRestaurantsListener
    {
        void OnRestaurantsUpdate();
    }
}
