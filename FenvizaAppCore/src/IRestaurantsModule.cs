using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares an async store for the restaurant list: replace it whole, or read it.
    /// </summary>
    public interface IRestaurantsModule : IModule
    {
        Task SetRestaurantsAsync(List<RestaurantItem> addresses);

        Task<List<RestaurantItem>> GetRestaurantsAsync();
    }
}
