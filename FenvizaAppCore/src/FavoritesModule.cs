/*
 * Keeps the favourite products in one process-wide list. Instance lazily builds the only object,
 * and StartModule then creates the semaphore that guards the list. Set and Get both wait on it, so
 * StartModule has to run before either of them.
 */
namespace Fenviza.AppCore
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Process-wide holder of the favourite products, guarded by a semaphore created in StartModule.
    /// </summary>
    public class FavoritesModule : IFavoritesModule
    {
        private List<ProductItem> _favorites;
        private SemaphoreSlim _syncFavorites;

        #region Instance

        private static readonly object _syncInstance = new object();

        private static IFavoritesModule _instance;

        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object. StartModule's
        /// this is therefore always the shared instance.
        /// </summary>
        private FavoritesModule() { }

        public static IFavoritesModule Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ?? (_instance = new FavoritesModule());
                }
            }
        }

        #endregion

        #region IModuleImplementation

        public IModule StartModule()
        {
            this._syncFavorites = new SemaphoreSlim(1, 1);
            return FavoritesModule.Instance;
        }
        #endregion

        #region IFavoritesModuleImplementation

        public async Task SetFavoritesAsync(List<ProductItem> favorites)
        {
            // If StartModule has not run, the semaphore is null and this call throws
            // NullReferenceException.
            await this._syncFavorites.WaitAsync();

            // Null is stored as an empty value, so readers never get null.
            this._favorites = favorites ?? new List<ProductItem>();

            this._syncFavorites.Release();
        }

        public async Task<List<ProductItem>> GetFavoritesAsync()
        {
            await this._syncFavorites.WaitAsync();

            // When nothing was set, an empty list is stored here, so every later Get returns that
            // same list. Callers receive the stored list itself, not a copy.
            var result = this._favorites ?? (this._favorites = new List<ProductItem>());

            this._syncFavorites.Release();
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
