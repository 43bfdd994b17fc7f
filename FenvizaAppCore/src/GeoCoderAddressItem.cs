namespace Fenviza.AppCore
{
    /// <summary>
    /// Address the geocoder found for a point. IsValid is false when nothing was found;
    /// coordinates stay as strings, matching AddressItem.
    /// </summary>
    public class GeoCoderAddressItem
    {
        public bool IsValid { get; set; }

        public string? Address { get; set; }

        public string? Latitude { get; set; }

        public string? Longitude { get; set; }
    }
}
