/*
 * An address record with its id, street, apartment, floor, entrance and intercom details, and a
 * comment, with latitude and longitude held as strings rather than numbers.
 */
namespace Fenviza.AppCore
{
    public class AddressItem
    {
        public int Id { get; set; }

        public string? Street { get; set; }

        public string? Apartment { get; set; }

        public string? Floor { get; set; }

        public string? Entrance { get; set; }

        public string? Intercom { get; set; }

        public string? Latitude { get; set; }

        public string? Longitude { get; set; }

        public string? AddressComment { get; set; }
    }
}
