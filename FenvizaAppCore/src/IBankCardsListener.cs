/*
 * Declares one callback, OnBankCardsUpdate; IFragmentModule has a method of the same name.
 */
namespace Fenviza.AppCore
{
    public interface IBankCardsListener
    {
        void OnBankCardsUpdate();
    }
}
