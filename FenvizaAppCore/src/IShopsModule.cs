using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares an async store for the shop list: replace it, or read it.
    /// </summary>
    public interface IShopsModule : IModule
    {
        Task SetShopsAsync(List<ShopItem> addresses);

        Task<List<ShopItem>> GetShopsAsync();
    }
}
