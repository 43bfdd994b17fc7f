// Stand-in of Android.Provider.Settings (Mono.Android): the settings screens' actions and Secure.ANDROID_ID (one id per stand-in device).
using System;
using Android.Content;

namespace Android.Provider
{
    public sealed partial class Settings : Java.Lang.Object
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";

        public sealed partial class Secure : Java.Lang.Object
        {
            public const string AndroidId = "android_id";

            /// <summary>The device's ANDROID_ID (settable by the device program; a fixed-per-run value by default).</summary>
            public static string DeviceAndroidId { get; set; } = Guid.NewGuid().ToString("N").Substring(0, 16);

            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? DeviceAndroidId : null;
        }
    }
}
