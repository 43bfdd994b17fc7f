using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares an async store for the bank card list: replace it whole, read it, or check whether
    /// any card exists.
    /// </summary>
    public interface IBankCardsModule : IModule
    {
        Task SetBankCardsAsync(List<BankCardItem> addresses);

        Task<List<BankCardItem>> GetBankCardsAsync();

        Task<bool> IsHaveBankCardsAsync();
    }
}
