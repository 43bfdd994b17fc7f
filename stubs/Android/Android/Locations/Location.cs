// Stand-in of Android.Locations.Location (Mono.Android): a fix with latitude and longitude, given by the device.
namespace Android.Locations
{
    public partial class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public string Provider { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
