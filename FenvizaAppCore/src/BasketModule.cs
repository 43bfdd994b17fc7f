/*
 * Keeps the basket rows in one list shared by the whole process. The single object comes from
 * Instance, and StartModule must be called on it before SetBasketAsync or GetBasketAsync, since
 * both take the semaphore it creates. They hold it only while swapping or reading the field.
 */
namespace Fenviza.AppCore
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Process-wide holder of the basket rows, guarded by a semaphore created in StartModule.
    /// </summary>
    public class BasketModule : IBasketModule
    {
        private List<BasketRecyclerItem> _basket;
        /// <summary>
        /// This is a one-slot semaphore, so a Set and a Get never touch _basket at the same moment.
        /// </summary>
        private SemaphoreSlim _syncBasket;

        #region Instance

        private static readonly object _syncInstance = new object();

        private static IBasketModule _instance;

        private BasketModule() { }

        public static IBasketModule Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ?? (_instance = new BasketModule());
                }
            }
        }

        #endregion

        #region IModuleImplementation

        public IModule StartModule()
        {
            this._syncBasket = new SemaphoreSlim(1, 1);
            return BasketModule.Instance;
        }
        #endregion

        #region IBasketModuleImplementation

        public async Task SetBasketAsync(List<BasketRecyclerItem> basket)
        {
            // The whole list is replaced, never merged. The old list stays with any caller that
            // got it earlier.
            await this._syncBasket.WaitAsync();

            // Null is stored as an empty value, so readers never get null.
            this._basket = basket ?? new List<BasketRecyclerItem>();

            this._syncBasket.Release();
        }

        public async Task<List<BasketRecyclerItem>> GetBasketAsync()
        {
            await this._syncBasket.WaitAsync();

            // The first Get before any Set stores an empty list, and later Gets return that same
            // list object.
            var result = this._basket ?? (this._basket = new List<BasketRecyclerItem>());

            this._syncBasket.Release();
            return result;
        }
        #endregion

        #region IDisposable

        public void Dispose()
        {

        }
        #endregion
    }
}
