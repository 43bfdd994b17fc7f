// Stand-in of Android.Content.Context / ContextWrapper (Mono.Android): the app's context; its preferences, services,
// permissions and started activities live for the run in the stand-in device (Android.App.DeviceHost).
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public enum FileCreationMode { Private = 0, WorldReadable = 1, WorldWriteable = 2, Append = 32768, MultiProcess = 4 }

    public partial class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string LocationService = "location";
        public const string NotificationService = "notification";
        public const string LayoutInflaterService = "layout_inflater";

        public Context() { }
        public Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Resources Resources => Resources.System;
        public virtual string PackageName => DeviceHost.PackageName;
        public virtual PackageManager PackageManager => PackageManager.Instance;
        public virtual ContentResolver ContentResolver => ContentResolver.Instance;
        public virtual ApplicationInfo ApplicationInfo => ApplicationInfo.Instance;
        public virtual Looper MainLooper => Looper.MainLooper;
        public virtual Java.IO.File CacheDir => DeviceHost.Folder("cache");
        public virtual Resources.Theme Theme => new Resources.Theme();

        public virtual Java.Lang.Object GetSystemService(string name) => DeviceHost.GetSystemService(name);

        /// <summary>
        /// The mode is ignored here, while Android throws SecurityException for the world-readable
        /// and world-writeable modes.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Get(name);

        public virtual Permission CheckSelfPermission(string permission) => DeviceHost.IsGranted(permission) ? Permission.Granted : Permission.Denied;

        public virtual void StartActivity(Intent intent) => DeviceHost.StartActivity(this, intent, null);

        public virtual void StartActivity(Intent intent, Bundle options) => DeviceHost.StartActivity(this, intent, options);

        public virtual void SendBroadcast(Intent intent) => DeviceHost.SendBroadcast(this, intent);

        public virtual ComponentName StartService(Intent service) => DeviceHost.StartService(this, service);

        public virtual string GetString(int resId) => ResourceTable.GetText(resId);

        /// <summary>
        /// Formats with .NET placeholders such as {0}, where Android uses Java format specifiers
        /// such as %s or %1$d.
        /// </summary>
        public virtual string GetString(int resId, params Java.Lang.Object[] formatArgs) => string.Format(GetString(resId), formatArgs);

        /// <summary>
        /// All four overloads ignore their arguments and give an empty TypedArray, so styled
        /// attributes always read back as their defaults.
        /// </summary>
        public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray();

        public TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs) => new TypedArray();

        public TypedArray ObtainStyledAttributes(int resid, int[] attrs) => new TypedArray();

        public TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray();
    }

    public partial class ContextWrapper : Context
    {
        public ContextWrapper() { }
        public ContextWrapper(Context baseContext) { BaseContext = baseContext; }
        public ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual Context BaseContext { get; private set; }
    }

    public sealed partial class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();

        /// <summary>Opens content the device offers (a file path or file: URI).</summary>
        public Stream OpenInputStream(Android.Net.Uri uri) => DeviceHost.OpenContent(uri);

        public string GetType(Android.Net.Uri uri) => DeviceHost.ContentType(uri);
    }
}
