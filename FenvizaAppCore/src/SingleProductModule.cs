/*
 * Keeps one process-wide product in a lazily created singleton, guarded by a one-slot semaphore so
 * that setting and reading never overlap. StartModule must run before SetSingleProductAsync or
 * GetSingleProductAsync, because it creates that semaphore.
 */
namespace Fenviza.AppCore
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;

    public class SingleProductModule: ISingleProductModule
    {
        private ProductItem _product;
        private SemaphoreSlim _syncProduct;

        #region Instance

        private static readonly object _syncInstance = new object();

        private static ISingleProductModule _instance;

        private SingleProductModule() { }

        public static ISingleProductModule Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // The lock ensures that concurrent first reads create only one instance.
                    return _instance ?? (_instance = new SingleProductModule());
                }
            }
        }

        #endregion

        #region IModuleImplementation

        public IModule StartModule()
        {
            this._syncProduct = new SemaphoreSlim(1, 1);
            return SingleProductModule.Instance;
        }
        #endregion

        #region ProductsModuleImplementation

        public async Task SetSingleProductAsync(ProductItem product)
        {
            await this._syncProduct.WaitAsync();

            // A null argument stores a new empty ProductItem, so readers never get null after a
            // set.
            this._product = product ?? new ProductItem();

            this._syncProduct.Release();
        }

        public async Task<ProductItem> GetSingleProductAsync()
        {
            await this._syncProduct.WaitAsync();

            // Returns the stored product object itself, and creates an empty one if nothing was
            // set yet.
            var result = this._product ?? (this._product = new ProductItem());

            this._syncProduct.Release();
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
