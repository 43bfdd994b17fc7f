/*
 * Keeps one restaurant list for the whole process behind a lazily created singleton, and every
 * read or write takes a one-slot semaphore so a set and a get never overlap. StartModule must run
 * before either async method, because the semaphore is created only there and both calls otherwise
 * fail on a null semaphore.
 */
namespace Fenviza.AppCore
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Process-wide holder of the restaurant list, guarded by a semaphore created in StartModule.
    /// </summary>
    public class RestaurantsModule : IRestaurantsModule
    {
        private List<RestaurantItem> _restaurants;
        private SemaphoreSlim _syncRestaurants;

        #region Instance

        private static readonly object _syncInstance = new object();

        private static IRestaurantsModule _instance;

        private RestaurantsModule() { }

        public static IRestaurantsModule Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // Created at most once under the lock; every later call gets that same object,
                    // which StartModule also returns.
                    return _instance ?? (_instance = new RestaurantsModule());
                }
            }
        }

        #endregion

        #region IModuleImplementation

        public IModule StartModule()
        {
            this._syncRestaurants = new SemaphoreSlim(1, 1);
            return RestaurantsModule.Instance;
        }
        #endregion

        #region IRestaurantsModuleImplementation

        public async Task SetRestaurantsAsync(List<RestaurantItem> restaurants)
        {
            await this._syncRestaurants.WaitAsync();

            // Null is stored as an empty value, so readers never get null.
            this._restaurants = restaurants ?? new List<RestaurantItem>();

            this._syncRestaurants.Release();
        }

        public async Task<List<RestaurantItem>> GetRestaurantsAsync()
        {
            await this._syncRestaurants.WaitAsync();

            // A get before any set stores a new empty list, so the result is never null; the
            // stored list itself is returned, not a copy.
            var result = this._restaurants ?? (this._restaurants = new List<RestaurantItem>());

            this._syncRestaurants.Release();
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
