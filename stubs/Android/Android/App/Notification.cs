// Stand-in of Android.App.Notification, NotificationChannel and NotificationManager (Mono.Android): posted
// notifications are kept by the manager (the device shows them and may tap one: its content intent is sent).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Runtime;

namespace Android.App
{
    public enum NotificationImportance { Unspecified = -1000, None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }

    public partial class Notification : Java.Lang.Object
    {
        public string ChannelId { get; set; }
        public int SmallIcon { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string BigText { get; set; }
        public Bitmap LargeIcon { get; set; }
        public Bitmap BigPicture { get; set; }
        public bool AutoCancel { get; set; }
        public PendingIntent ContentIntent { get; set; }
        public override string ToString() => $"{Title}: {Text}" + (BigPicture != null ? $" [picture {BigPicture.Width}x{BigPicture.Height}]" : "");
    }

    public partial class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; set; }
        public string Description { get; set; }
    }

    /// <summary>One notification on the device's shade.</summary>
    public sealed partial class PostedNotification
    {
        internal PostedNotification(string tag, int id, Notification notification) { Tag = tag; Id = id; Notification = notification; }
        public string Tag { get; }
        public int Id { get; }
        public Notification Notification { get; }
        public override string ToString() => $"#{Id} {Notification}";
    }

    public partial class NotificationManager : Java.Lang.Object
    {
        private static readonly object _sync = new object();
        private static readonly List<PostedNotification> _posted = new();
        private static readonly Dictionary<string, NotificationChannel> _channels = new();

        internal static NotificationManager Instance { get; } = new NotificationManager();

        /// <summary>The notifications on the shade, oldest first.</summary>
        public static IReadOnlyList<PostedNotification> Posted { get { lock (_sync) return _posted.ToList(); } }

        public static IReadOnlyCollection<NotificationChannel> Channels { get { lock (_sync) return _channels.Values.ToList(); } }

        /// <summary>Set by the device: false turns the app's notifications off (AreNotificationsEnabled).</summary>
        public static bool Enabled { get; set; } = true;

        public bool AreNotificationsEnabled() => Enabled && DeviceHost.IsGranted(Android.Manifest.Permission.PostNotifications);

        /// <summary>
        /// A channel with an id that already exists replaces the old one whole here. Android keeps
        /// the existing channel and updates only some of its fields, such as name and description.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel) { lock (_sync) _channels[channel.Id] = channel; }

        public void Notify(int id, Notification notification) => Notify(null, id, notification);

        public void Notify(string tag, int id, Notification notification)
        {
            if (!Enabled) return;
            lock (_sync)
            {
                _posted.RemoveAll(p => p.Id == id && p.Tag == tag);
                // The notification is posted whether or not its channel was created. On Android 8
                // and later, a notification whose channel does not exist is not shown.
                _posted.Add(new PostedNotification(tag, id, notification));
            }
        }

        public void Cancel(int id) => Cancel(null, id);

        public void Cancel(string tag, int id) { lock (_sync) _posted.RemoveAll(p => p.Id == id && p.Tag == tag); }

        public void CancelAll() { lock (_sync) _posted.Clear(); }

        /// <summary>Taps a posted notification: its content intent is sent, and an auto-cancel one leaves the shade.</summary>
        public static void Tap(PostedNotification posted)
        {
            if (posted.Notification.AutoCancel) lock (_sync) _posted.Remove(posted);
            posted.Notification.ContentIntent?.Send();
        }
    }
}

namespace Android
{
    public sealed partial class Manifest
    {
        public sealed partial class Permission
        {
            public const string Internet = "android.permission.INTERNET";
            public const string AccessWifiState = "android.permission.ACCESS_WIFI_STATE";
            public const string AccessNetworkState = "android.permission.ACCESS_NETWORK_STATE";
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string Camera = "android.permission.CAMERA";
            public const string Vibrate = "android.permission.VIBRATE";
        }
    }
}
