namespace Fenviza.AppCore
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Process-wide holder of the account info, guarded by a semaphore created in StartModule.
    /// </summary>
    public class AccountInfoModule : IAccountInfoModule
    {
        private AccountInfoItem _accountInfo;
        private SemaphoreSlim _syncAccountInfo;

        #region Instance

        private static readonly object _syncInstance = new object();

        private static IAccountInfoModule _instance;

        private AccountInfoModule() { }

        public static IAccountInfoModule Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ?? (_instance = new AccountInfoModule());
                }
            }
        }

        #endregion

        #region IModuleImplementation

        public IModule StartModule()
        {
            this._syncAccountInfo = new SemaphoreSlim(1, 1);
            return AccountInfoModule.Instance;
        }
        #endregion

        #region IAccountInfoModuleImplementation

        public async Task SetAccountInfoAsync(AccountInfoItem accountInfo)
        {
            await this._syncAccountInfo.WaitAsync();

            // Null is stored as an empty value, so readers never get null.
            this._accountInfo = accountInfo ?? new AccountInfoItem();

            this._syncAccountInfo.Release();
        }

        public async Task<AccountInfoItem> GetAccountInfoAsync()
        {
            await this._syncAccountInfo.WaitAsync();

            var result = this._accountInfo ?? (this._accountInfo = new AccountInfoItem());

            this._syncAccountInfo.Release();
            return result;
        }

        /// <summary>
        /// True once account info of a signed-in account (Id above 0) is stored.
        /// </summary>
        public bool IsFilledProfile => (this._accountInfo?.Id ?? 0) > 0;
        #endregion

        #region IDisposable

        public void Dispose()
        {

        }
        #endregion
    }
}
