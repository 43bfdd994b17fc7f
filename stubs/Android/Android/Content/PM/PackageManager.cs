// Stand-in of Android.Content.PM (Mono.Android): the installed app's package (name and version from DeviceHost) and the
// permission, launch-mode and orientation enums of the manifest attributes.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5 }

    [Flags]
    public enum PackageInfoFlags { Activities = 1, Receivers = 2, Services = 4, Providers = 8, Instrumentation = 16, Signatures = 64, MetaData = 128, Permissions = 4096 }

    [Flags]
    public enum ApplicationInfoFlags { System = 1, Debuggable = 2, HasCode = 4, Persistent = 8 }

    public partial class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        public partial class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }

        public sealed partial class PackageInfoFlags : Java.Lang.Object
        {
            private PackageInfoFlags(long value) { Value = value; }
            public long Value { get; }
            public static PackageInfoFlags Of(long value) => new PackageInfoFlags(value);
        }

        public PackageInfo GetPackageInfo(string packageName, PM.PackageInfoFlags flags) => GetPackageInfo(packageName, (long)flags);

        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (long)flags);

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => GetPackageInfo(packageName, flags?.Value ?? 0);

        private PackageInfo GetPackageInfo(string packageName, long flags)
        {
            // Only the app's own package is known, so any other name throws, even one that a real
            // device has installed.
            if (packageName != DeviceHost.PackageName) throw new NameNotFoundException(packageName);
            // Flags are ignored: requested permissions are always filled, where Android fills them
            // only when permissions are asked for.
            return new PackageInfo
            {
                PackageName = packageName,
                VersionName = DeviceHost.VersionName,
                LongVersionCode = DeviceHost.VersionCode,
                RequestedPermissions = new List<string>(DeviceHost.RequestedPermissions),
            };
        }
    }

    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public long LongVersionCode { get; set; }
        public int VersionCode => (int)LongVersionCode;
        public IList<string> RequestedPermissions { get; set; }
    }

    public partial class ApplicationInfo : Java.Lang.Object
    {
        internal static readonly ApplicationInfo Instance = new ApplicationInfo();
        /// <summary>
        /// Setting does nothing, unlike Android's writable field.
        /// </summary>
        public ApplicationInfoFlags Flags { get => DeviceHost.Debuggable ? ApplicationInfoFlags.Debuggable | ApplicationInfoFlags.HasCode : ApplicationInfoFlags.HasCode; set { } }
        public string PackageName => DeviceHost.PackageName;
    }
}
