using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Holds the account info locally, separate from the backend fetch in IConnectorModule.
    /// </summary>
    public interface IAccountInfoModule : IModule
    {
        Task SetAccountInfoAsync(AccountInfoItem accountInfo);

        Task<AccountInfoItem> GetAccountInfoAsync();

        /// <summary>
        /// True once the stored account info belongs to a signed-in account.
        /// </summary>
        bool IsFilledProfile { get; }
    }
}
