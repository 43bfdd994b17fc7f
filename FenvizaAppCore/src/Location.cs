/*
 * A latitude and longitude pair as doubles, plus an IsNotDetermine flag.
 */
namespace Fenviza.AppCore
{
    public class Location
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public bool IsNotDetermine { get; set; }
    }
}
