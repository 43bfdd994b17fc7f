/*
 * Holds the promo code in use for the whole process as one PromocodeItem. Instance provides the
 * single object, and StartModule creates the semaphore that SetPromocodeAsync and
 * GetPromocodeAsync wait on, so it must be called first. A Set swaps the stored item, and a Get
 * returns it.
 */
namespace Fenviza.AppCore
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Process-wide holder of the promo code in use (IsExistPromocode false when none), guarded by a semaphore created in StartModule.
    /// </summary>
    public class PromocodeModule : IPromocodeModule
    {
        /// <summary>
        /// This stays null until the first Set or Get, and from then on it always holds an item.
        /// </summary>
        private PromocodeItem _promocode;
        private SemaphoreSlim _syncPromocode;

        #region Instance

        private static readonly object _syncInstance = new object();

        private static IPromocodeModule _instance;

        private PromocodeModule() { }

        public static IPromocodeModule Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ?? (_instance = new PromocodeModule());
                }
            }
        }

        #endregion

        #region IModuleImplementation

        public IModule StartModule()
        {
            this._syncPromocode = new SemaphoreSlim(1, 1);
            return PromocodeModule.Instance;
        }
        #endregion

        #region IPromocodeModuleImplementation

        public async Task SetPromocodeAsync(PromocodeItem promocode)
        {
            // The semaphore allows one holder, so this waits for any Get or Set in progress to
            // release it.
            await this._syncPromocode.WaitAsync();

            // Null is stored as an empty value, so readers never get null.
            this._promocode = promocode ?? new PromocodeItem();

            this._syncPromocode.Release();
        }

        public async Task<PromocodeItem> GetPromocodeAsync()
        {
            await this._syncPromocode.WaitAsync();

            // If no code was set, an empty PromocodeItem is created and stored. Readers get that
            // same object on each later Get until a Set replaces it.
            var result = this._promocode ?? (this._promocode = new PromocodeItem());

            this._syncPromocode.Release();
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
