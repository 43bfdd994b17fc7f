/*
 * Keeps one process-wide list of the account's addresses. Instance builds the single object, and
 * StartModule must run on it before any Set or Get call, because both wait on the semaphore it
 * creates. That semaphore lets one caller at a time swap or read the list.
 */
namespace Fenviza.AppCore
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Process-wide holder of the account's addresses, guarded by a semaphore created in StartModule.
    /// </summary>
    public class AddressesModule : IAddressesModule
    {
        private List<AddressItem> _addresses;
        private SemaphoreSlim _syncAddresses;

        #region Instance

        private static readonly object _syncInstance = new object();

        private static IAddressesModule _instance;

        private AddressesModule() { }

        public static IAddressesModule Instance
        {
            get
            {
                // The lock stops two threads that read Instance for the first time at once from
                // building two objects.
                lock (_syncInstance)
                {
                    return _instance ?? (_instance = new AddressesModule());
                }
            }
        }

        #endregion

        #region IModuleImplementation

        public IModule StartModule()
        {
            this._syncAddresses = new SemaphoreSlim(1, 1);
            return AddressesModule.Instance;
        }
        #endregion

        #region IAddressesModuleImplementation

        public async Task SetAddressesAsync(List<AddressItem> addresses)
        {
            await this._syncAddresses.WaitAsync();

            // Null is stored as an empty value, so readers never get null.
            this._addresses = addresses ?? new List<AddressItem>();

            this._syncAddresses.Release();
        }

        public async Task<List<AddressItem>> GetAddressesAsync()
        {
            await this._syncAddresses.WaitAsync();

            // Before any Set the field is null, so the first Get stores an empty list. Callers get
            // the stored list itself, not a copy, and share it.
            var result = this._addresses ?? (this._addresses = new List<AddressItem>());

            this._syncAddresses.Release();
            return result;
        }

        public async Task<bool> IsHaveAddressAsync()
        {
            // This goes through GetAddressesAsync, so it waits on the semaphore too. After
            // SetAddressesAsync(null) it returns false, because the stored list is empty.
            return (await this.GetAddressesAsync()).Count > 0;
        }
        #endregion

        #region IDisposable

        public void Dispose()
        {

        }
        #endregion
    }
}
