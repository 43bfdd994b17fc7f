using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares an async store for the basket rows, the same list type that IConnectorModule's
    /// basket calls return.
    /// </summary>
    public interface IBasketModule : IModule
    {
        Task SetBasketAsync(List<BasketRecyclerItem> basketDictionary);

        Task<List<BasketRecyclerItem>> GetBasketAsync();
    }
}
