/*
 * Declares one callback, OnAddressesUpdate; IFragmentModule has a method of the same name.
 */
namespace Fenviza.AppCore
{
    public interface IAddressesListener
    {
        void OnAddressesUpdate();
    }
}
