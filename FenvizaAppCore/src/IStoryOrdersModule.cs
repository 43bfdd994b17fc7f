using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares an async store for orders, the list type IConnectorModule.GetOrdersAsync returns.
    /// </summary>
    public interface IStoryOrdersModule : IModule
    {
        Task SetStoryOrdersAsync(List<OrderItem> orders);

        Task<List<OrderItem>> GetStoryOrdersAsync();
    }
}
