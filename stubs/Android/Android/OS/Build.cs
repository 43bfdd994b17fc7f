// Stand-in of Android.OS.Build and BuildVersionCodes (Mono.Android): the stand-in device's make and API level (34).
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Base = 1, Kitkat = 19, Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29, R = 30, S = 31, SV2 = 32,
        Tiramisu = 33, UpsideDownCake = 34, VanillaIceCream = 35,
    }

    public partial class Build : Java.Lang.Object
    {
        /// <summary>
        /// These values, and those of VERSION, can be set here; on Android they are read-only facts
        /// of the device.
        /// </summary>
        public static string Brand { get; set; } = "standin";
        public static string Device { get; set; } = "standin";
        public static string Fingerprint { get; set; } = "standin/standin/standin:14/UP1A/1:user/release-keys";
        public static string Hardware { get; set; } = "standin";
        public static string Manufacturer { get; set; } = "Standin";
        public static string Model { get; set; } = "Standin Phone";
        public static string Product { get; set; } = "standin";

        public partial class VERSION
        {
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.UpsideDownCake;
            public static string Release { get; set; } = "14";
        }
    }
}
