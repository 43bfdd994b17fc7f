/*
 * Declares one callback, OnFavoritesUpdate; IFragmentModule has a method of the same name.
 */
namespace Fenviza.AppCore
{
    public interface IFavoritesListener
    {
        void OnFavoritesUpdate();
    }
}
