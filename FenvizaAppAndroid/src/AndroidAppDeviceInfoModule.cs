/*
 * Reports platform, package, model, manufacturer, API level, version strings, a derived device
 * identifier, and debuggable and emulator flags through a lazily created singleton. Each property
 * is computed again on every read, from Android Build fields or from the application context held
 * by AndroidState. AndroidState must already hold a context before the context-based properties
 * are read. The identifier is an MD5 hex digest of the secure Android ID joined with model and
 * manufacturer.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Debug = System.Diagnostics.Debug;
using Environment = Android.OS.Environment;

namespace Fenviza.AppAndroid
{
    public class AndroidAppDeviceInfoModule : IAppDeviceInfoModule
    {
        private static readonly object _syncInstance = new object();

        private static IAppDeviceInfoModule _instance;

        private AndroidAppDeviceInfoModule()
        {
        }

        public static IAppDeviceInfoModule Instance
        {
            get
            {
                // The lock ensures only one instance is created even if several threads read
                // Instance first; later reads return that same object.
                lock (_syncInstance) return _instance ?? (_instance = new AndroidAppDeviceInfoModule());
            }
        }

        /// <summary>
        /// Starting does no setup and only returns the shared instance, so repeated calls give the
        /// same object.
        /// </summary>
        public IModule StartModule()
        {
            return Instance;
        }

        public PlatformTypes Platform { get { return PlatformTypes.Android; } }

        public string PackageName { get { return AndroidState.Instance.AppContext.PackageName; } }

        public string ModelName { get { return Build.Model; } }

        /// <summary>
        /// Gives the numeric API level as text, e.g. "33", not a release name.
        /// </summary>
        public string OsVersion { get { return ((int)Build.VERSION.SdkInt).ToString(); } }

        /// <summary>
        /// Returns the manufacturer string, not a user-chosen device name.
        /// </summary>
        public string DeviceName { get { return Build.Manufacturer; } }

        public string AppVersion { get { return GetAppVersion(); } }

        public string CoreVersion { get { return AndroidState.Instance.GetCoreVersion(); } }

        public string LocalizeVersion { get { return Localize.Instance.GetLocalizeVersion(); } }

        public string UUID { get { return GetUUID(); } }

        public bool IsDebuggable { get { return GetIsDebuggable(); } }

        public bool IsEmulator { get { return GetIsEmulator(); } }


        private string GetAppVersion()
        {
            var context = AndroidState.Instance.AppContext;

            // From API 33 (Tiramisu) the PackageInfoFlags overload replaces the int-flag one; both
            // pass no flags. A null package manager, package info or version name falls back to
            // "0.0.0".
            return Build.VERSION.SdkInt < BuildVersionCodes.Tiramisu
                ? context.PackageManager?.GetPackageInfo(context.PackageName, 0)?.VersionName ?? "0.0.0"
                : context.PackageManager?.GetPackageInfo(context.PackageName, PackageManager.PackageInfoFlags.Of(0))?.VersionName ?? "0.0.0";
        }

        private string GetUUID()
        {
            // If this lookup returns null, the concatenation below treats it as an empty string.
            var androidSecureID = Settings.Secure.GetString(AndroidState.Instance.AppContext.ContentResolver, Settings.Secure.AndroidId);
            var androidModel = Build.Model;
            var androidManufacturer = Build.Manufacturer;

            // The identifier stays the same only while all three parts stay the same.
            string androidUdid = androidSecureID + androidModel + androidManufacturer;

            var uuid = string.Empty;

            using (var md5 = MD5.Create())
            {
                // ASCII encoding turns any non-ASCII character into '?' before hashing.
                byte[] bytes = Encoding.ASCII.GetBytes(androidUdid);

                byte[] hash = md5.ComputeHash(bytes);

                var sb = new StringBuilder();
                // Each of the 16 MD5 bytes becomes two upper-case hex digits, giving 32
                // characters, e.g. byte 0x0A becomes "0A".
                for (var i = 0; i < hash.Length; i++)
                {
                    sb.Append(hash[i].ToString("X2"));
                }

                uuid = sb.ToString();
            }

            return uuid;
        }

        private bool GetIsDebuggable()
        {
            // Masks out every application flag except Debuggable and tests that one bit.
            return ((AndroidState.Instance.AppContext.ApplicationInfo.Flags & ApplicationInfoFlags.Debuggable) != 0);
        }

        private bool GetIsEmulator()
        {
            // Each test is a case-sensitive prefix or substring match on a Build field, and one
            // match is enough to return true. A device matching none of these patterns counts as
            // real hardware.
            if ((Build.Brand.StartsWith("generic") && Build.Device.StartsWith("generic"))
                    || Build.Fingerprint.StartsWith("generic")
                    || Build.Fingerprint.StartsWith("unknown")
                    || Build.Hardware.Contains("goldfish")
                    || Build.Hardware.Contains("ranchu")
                    || Build.Model.Contains("google_sdk")
                    || Build.Model.Contains("Emulator")
                    || Build.Model.Contains("Android SDK built for x86")
                    || Build.Manufacturer.Contains("Genymotion")
                    || Build.Product.Contains("sdk_google")
                    || Build.Product.Contains("google_sdk")
                    || Build.Product.Contains("sdk")
                    || Build.Product.Contains("sdk_x86")
                    || Build.Product.Contains("sdk_gphone64_arm64")
                    || Build.Product.Contains("vbox86p")
                    || Build.Product.Contains("emulator")
                    || Build.Product.Contains("simulator")
            )
                return true;
            return false;
        }

        /// <summary>
        /// Nothing is released, and the singleton stays in place after Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
