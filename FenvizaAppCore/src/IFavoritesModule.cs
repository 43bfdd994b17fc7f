using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares an async store for favorite products: replace the list whole, or read it.
    /// </summary>
    public interface IFavoritesModule : IModule
    {
        Task SetFavoritesAsync(List<ProductItem> addresses);

        Task<List<ProductItem>> GetFavoritesAsync();
    }
}
