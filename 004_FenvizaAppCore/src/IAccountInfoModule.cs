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
    }
}
