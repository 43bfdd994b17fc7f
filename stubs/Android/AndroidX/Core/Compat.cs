// Stand-in of AndroidX.Core (Xamarin.AndroidX.Core): ContextCompat, ResourcesCompat, ActivityCompat, WindowCompat,
// NotificationCompat and NotificationManagerCompat, handing on to the stand-in platform classes.
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace AndroidX.Core.Content
{
    public partial class ContextCompat : Java.Lang.Object
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id);
        public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
        public static Android.Content.Res.ColorStateList GetColorStateList(Context context, int id) => context.Resources.GetColorStateList(id);
        public static int CheckSelfPermission(Context context, string permission) => (int)context.CheckSelfPermission(permission);
        /// <summary>
        /// This stub returns null for every service class, while the library returns the matching
        /// system service.
        /// </summary>
        public static Java.Lang.Object GetSystemService(Context context, Type serviceClass) => null;
    }
}

namespace AndroidX.Core.Content.Resources
{
    public sealed partial class ResourcesCompat : Java.Lang.Object
    {
        /// <summary>A font resource's typeface (named after the resource).</summary>
        public static Typeface GetFont(Context context, int id) => Typeface.Create(Android.Content.Res.ResourceTable.GetName(id), TypefaceStyle.Normal);
        /// <summary>
        /// The theme argument is ignored here, and the colour comes from the resource alone; the
        /// library resolves theme-dependent colours against that theme.
        /// </summary>
        public static int GetColor(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetColor(id);
        public static Drawable GetDrawable(Android.Content.Res.Resources res, int id, Android.Content.Res.Resources.Theme theme) => res.GetDrawable(id);
    }
}

namespace AndroidX.Core.App
{
    public partial class ActivityCompat : AndroidX.Core.Content.ContextCompat
    {
        /// <summary>Asks the device for the permissions; the answer comes to the activity's OnRequestPermissionsResult on the main looper.</summary>
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode) => DeviceHost.RequestPermissions(activity, permissions, requestCode);
    }

    public sealed partial class NotificationManagerCompat : Java.Lang.Object
    {
        private NotificationManagerCompat() { }
        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();
        public bool AreNotificationsEnabled() => NotificationManager.Instance.AreNotificationsEnabled();
        public void Notify(int id, Notification notification) => NotificationManager.Instance.Notify(id, notification);
        public void Notify(string tag, int id, Notification notification) => NotificationManager.Instance.Notify(tag, id, notification);
        public void Cancel(int id) => NotificationManager.Instance.Cancel(id);
        public void CancelAll() => NotificationManager.Instance.CancelAll();
        public void CreateNotificationChannel(NotificationChannel channel) => NotificationManager.Instance.CreateNotificationChannel(channel);
    }

    public partial class NotificationCompat : Java.Lang.Object
    {
        public abstract partial class Style : Java.Lang.Object
        {
            internal abstract void Apply(Notification n);
        }

        public partial class BigTextStyle : Style
        {
            private string _text;
            public BigTextStyle() { }
            public BigTextStyle BigText(string cs) { _text = cs; return this; }
            internal override void Apply(Notification n) { n.BigText = _text; }
        }

        public partial class BigPictureStyle : Style
        {
            private Bitmap _picture;
            public BigPictureStyle() { }
            public BigPictureStyle BigPicture(Bitmap b) { _picture = b; return this; }
            internal override void Apply(Notification n) { n.BigPicture = _picture; }
        }

        public partial class Builder : Java.Lang.Object
        {
            private readonly Notification _n = new Notification();
            private Style _style;

            public Builder(Context context, string channelId) { _n.ChannelId = channelId; }
            public Builder(Context context) { }

            public Builder SetSmallIcon(int icon) { _n.SmallIcon = icon; return this; }
            public Builder SetContentTitle(string title) { _n.Title = title; return this; }
            public Builder SetContentText(string text) { _n.Text = text; return this; }
            public Builder SetAutoCancel(bool autoCancel) { _n.AutoCancel = autoCancel; return this; }
            public Builder SetContentIntent(PendingIntent intent) { _n.ContentIntent = intent; return this; }
            public Builder SetLargeIcon(Bitmap icon) { _n.LargeIcon = icon; return this; }
            public Builder SetStyle(Style style) { _style = style; return this; }

            public Notification Build()
            {
                _style?.Apply(_n);
                return _n;
            }
        }
    }
}

namespace AndroidX.Core.View
{
    public sealed partial class WindowCompat : Java.Lang.Object
    {
        public static WindowInsetsControllerCompat GetInsetsController(Window window, Android.Views.View view) => WindowInsetsControllerCompat.For(window);
    }

    public sealed partial class WindowInsetsControllerCompat : Java.Lang.Object
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Window, WindowInsetsControllerCompat> _controllers = new();
        internal static WindowInsetsControllerCompat For(Window window) => _controllers.GetValue(window, _ => new WindowInsetsControllerCompat());
        /// <summary>
        /// In this stub, setting either flag only stores the value. In the library, setting it to
        /// true switches the status or navigation bar to dark icons so they can be read against a
        /// light background.
        /// </summary>
        public bool AppearanceLightStatusBars { get; set; }
        public bool AppearanceLightNavigationBars { get; set; }
    }
}

namespace AndroidX.Core.Widget
{
    public partial class NestedScrollView : Android.Widget.FrameLayout
    {
        public NestedScrollView(Context context) : base(context) { }
        public NestedScrollView(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }
    }
}
