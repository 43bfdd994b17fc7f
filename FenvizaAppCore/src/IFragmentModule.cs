/*
 * Declares screen navigation. A screen is committed by FragmentsTypes value or by an IFragment
 * instance, CommitBackFragmentAsync goes back, and the current and previous ids can be read. Its
 * On*Update methods share names with the listener callbacks, so one module can receive every
 * update.
 */
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    public interface IFragmentModule : IModule
    {
        FragmentsTypes PreviousFragment { get; }
        FragmentsTypes CurrentFragment { get; }

        Task CommitFragmentAsync(FragmentsTypes fragmentType);
        Task CommitNewFragmentAsync(IFragment fragment);
        Task CommitBackFragmentAsync();

        void OnBasketUpdate();
        void OnAddressesUpdate();
        void OnBankCardsUpdate();
        void OnAccountInfoUpdate();
        void OnFavoritesUpdate();
        void OnStoryOrdersUpdate();
        void OnRestaurantsUpdate();
        void OnShopsUpdate();
        void OnCommentUpdate();
        void OnBalanceUpdate();
        void OnPromocodeUpdate();
        void OnSupportChatUpdate();
    }
}
