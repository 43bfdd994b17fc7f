/*
 * Holds the account's bank cards as one shared list for the whole process. StartModule creates the
 * one-slot semaphore that SetBankCardsAsync and GetBankCardsAsync both wait on, so it has to run
 * first. Set replaces the whole list, and Get hands back whatever is stored.
 */
namespace Fenviza.AppCore
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Process-wide holder of the account's bank cards, guarded by a semaphore created in StartModule.
    /// </summary>
    public class BankCardsModule : IBankCardsModule
    {
        private List<BankCardItem> _bankCards;
        /// <summary>
        /// This stays null until StartModule runs. A Set or Get before that would throw
        /// NullReferenceException at WaitAsync.
        /// </summary>
        private SemaphoreSlim _syncBankCards;

        #region Instance

        private static readonly object _syncInstance = new object();

        private static IBankCardsModule _instance;

        private BankCardsModule() { }

        public static IBankCardsModule Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ?? (_instance = new BankCardsModule());
                }
            }
        }

        #endregion

        #region IModuleImplementation

        public IModule StartModule()
        {
            this._syncBankCards = new SemaphoreSlim(1, 1);
            return BankCardsModule.Instance;
        }
        #endregion

        #region IBankCardsModuleImplementation

        public async Task SetBankCardsAsync(List<BankCardItem> bankCards)
        {
            await this._syncBankCards.WaitAsync();

            // Null is stored as an empty value, so readers never get null.
            this._bankCards = bankCards ?? new List<BankCardItem>();

            this._syncBankCards.Release();
        }

        public async Task<List<BankCardItem>> GetBankCardsAsync()
        {
            await this._syncBankCards.WaitAsync();

            // If nothing was set yet, an empty list is stored and returned, so the result is never
            // null. The returned list is the stored object itself.
            var result = this._bankCards ?? (this._bankCards = new List<BankCardItem>());

            this._syncBankCards.Release();
            return result;
        }

        public async Task<bool> IsHaveBankCardsAsync()
        {
            // This returns false both before any Set and after SetBankCardsAsync(null), since
            // either way the stored list has Count 0.
            return (await this.GetBankCardsAsync()).Count > 0;
        }
        #endregion

        #region IDisposable

        public void Dispose()
        {

        }
        #endregion
    }
}
