using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares an async store for the address list: replace it whole, read it, or ask whether any
    /// address is present.
    /// </summary>
    public interface IAddressesModule : IModule
    {
        Task SetAddressesAsync(List<AddressItem> addresses);

        Task<List<AddressItem>> GetAddressesAsync();

        Task<bool> IsHaveAddressAsync();
    }
}
