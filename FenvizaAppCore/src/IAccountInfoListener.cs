/*
 * Declares one callback, OnAccountInfoUpdate; IFragmentModule declares a method with the same
 * name.
 */
namespace Fenviza.AppCore
{
    public interface IAccountInfoListener
    {
        void OnAccountInfoUpdate();
    }
}
