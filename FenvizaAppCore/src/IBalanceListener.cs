/*
 * Declares one callback, OnBalanceUpdate; IFragmentModule has a method of the same name.
 */
namespace Fenviza.AppCore
{
    public interface IBalanceListener
    {
        void OnBalanceUpdate();
    }
}
