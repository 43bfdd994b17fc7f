using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares reverse lookup from latitude and longitude to an address, with a settable key.
    /// </summary>
    public interface IGeoCoderModule : IModule
    {
        public string GeoCoderApiKey { get; set; }

        Task<GeoCoderAddressItem> GetAddressAsync(double latitude, double longitude);
    }
}
