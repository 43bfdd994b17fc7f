using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares an address lookup from free text, with a settable geocoder key that IGeoCoderModule
    /// also declares.
    /// </summary>
    public interface IAddressFinder : IModule
    {
        public string GeoCoderApiKey { get; set; }

        Task<List<FinderAddressItem>> GetAddressesAsync(string addressString);
    }
}
