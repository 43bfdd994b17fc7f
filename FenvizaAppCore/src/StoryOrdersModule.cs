/*
 * Stores one shared list of OrderItem in a lazily created singleton. A one-slot SemaphoreSlim lets
 * only one async setter or getter touch the list at a time. StartModule has to run before either
 * method, because it creates the semaphore. A null list passed to the setter, or no list set yet,
 * becomes an empty list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    public class StoryOrdersModule : IStoryOrdersModule
    {
        private List<OrderItem>? _orders;
        private SemaphoreSlim _syncOrders;

        #region Singleton
        private static IStoryOrdersModule _instance;
        private static readonly object _syncInstance = new object();

        public static IStoryOrdersModule Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // ??= creates the instance only on first access, and the lock stops two
                    // threads from each creating one.
                    return _instance ??= new StoryOrdersModule();
                }
            }
        }
        #endregion Singleton

        #region Init
        private StoryOrdersModule() { }

        public IModule StartModule()
        {
            // Until this runs, _syncOrders is null, and SetStoryOrdersAsync or GetStoryOrdersAsync
            // would throw NullReferenceException.
            _syncOrders = new SemaphoreSlim(1, 1);

            return Instance;
        }
        #endregion Init

        #region Method
        public async Task SetStoryOrdersAsync(List<OrderItem>? orders)
        {
            await _syncOrders.WaitAsync();

            _orders = orders ?? new List<OrderItem>();

            _syncOrders.Release();
        }

        public async Task<List<OrderItem>> GetStoryOrdersAsync()
        {
            await _syncOrders.WaitAsync();

            // Returns the stored list itself rather than a copy, so callers share it.
            var item = _orders ?? (_orders = new List<OrderItem>());

            _syncOrders.Release();

            return item;
        }
        #endregion Method

        #region IDisposable
        public void Dispose()
        {

        }
        #endregion IDisposable
    }
}
