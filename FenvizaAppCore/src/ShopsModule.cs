/*
 * Keeps one process-wide list of shops in a lazily created singleton, guarded by a one-slot
 * semaphore so that setting and reading never overlap. StartModule must run before SetShopsAsync
 * or GetShopsAsync, because it creates that semaphore.
 */
namespace Fenviza.AppCore
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;

    public class ShopsModule : IShopsModule
    {
        private List<ShopItem> _shops;
        private SemaphoreSlim _syncShops;

        #region Instance

        private static readonly object _syncInstance = new object();

        private static IShopsModule _instance;

        private ShopsModule() { }

        public static IShopsModule Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // The lock ensures that concurrent first reads create only one instance.
                    return _instance ?? (_instance = new ShopsModule());
                }
            }
        }

        #endregion

        #region IModuleImplementation

        public IModule StartModule()
        {
            this._syncShops = new SemaphoreSlim(1, 1);
            return ShopsModule.Instance;
        }
        #endregion

        #region IShopsModuleImplementation

        public async Task SetShopsAsync(List<ShopItem> shops)
        {
            await this._syncShops.WaitAsync();

            // A null argument stores an empty list, so readers never get null after a set.
            this._shops = shops ?? new List<ShopItem>();

            this._syncShops.Release();
        }

        public async Task<List<ShopItem>> GetShopsAsync()
        {
            await this._syncShops.WaitAsync();

            // Returns the stored list object itself, not a copy, and creates an empty one if
            // nothing was set yet.
            var result = this._shops ?? (this._shops = new List<ShopItem>());

            this._syncShops.Release();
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
