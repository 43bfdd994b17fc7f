/*
 * Declares one callback, OnBasketUpdate; IFragmentModule has a method of the same name.
 */
namespace Fenviza.AppCore
{
    public interface IBasketListener
    {
        void OnBasketUpdate();
    }
}
