// Stand-in of Firebase.Messaging (Xamarin.Firebase.Messaging): the push token is made on the device (DeviceHost.PushToken);
// pushes the device delivers reach the app's FirebaseMessagingService (HandleIntent -> OnMessageReceived).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Firebase.Messaging
{
    public partial class FirebaseMessaging : Java.Lang.Object
    {
        /// <summary>The sender id the device's pushes come from.</summary>
        public const string SenderId = "standin-sender";

        private static string _token;

        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();

        /// <summary>This install's registration token (made on the device, kept for the run unless set).</summary>
        public static string Token
        {
            get { lock (Instance) return _token ??= Guid.NewGuid().ToString("N") + ":" + Guid.NewGuid().ToString("N"); }
            set { lock (Instance) _token = value; }
        }

        public Android.Gms.Tasks.Task GetToken() => Android.Gms.Tasks.Task.FromResult(new Java.Lang.String(Token));
    }

    public partial class FirebaseMessagingService : Service
    {
        public FirebaseMessagingService() { }
        protected FirebaseMessagingService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The push's intent; the SDK's own handling turns it into OnMessageReceived.</summary>
        public virtual void HandleIntent(Intent intent) => OnMessageReceived(new RemoteMessage(intent?.Extras));

        public virtual void OnMessageReceived(RemoteMessage message) { }

        internal void Deliver(Intent intent) => HandleIntent(intent);
    }

    public sealed partial class RemoteMessage : Java.Lang.Object
    {
        private readonly Dictionary<string, string> _data = new();
        private readonly Notification _notification;

        internal RemoteMessage(Android.OS.Bundle extras)
        {
            if (extras == null) return;
            foreach (var key in extras.KeySet())
            {
                var value = extras.GetString(key);
                if (key.StartsWith("gcm.notification.")) continue;
                if (key == "from") { From = value; continue; }
                _data[key] = value;
            }
            var title = extras.GetString("gcm.notification.title");
            var body = extras.GetString("gcm.notification.body");
            if (title != null || body != null) _notification = new Notification(title, body);
            MessageId = Guid.NewGuid().ToString("N");
        }

        public IDictionary<string, string> Data => _data;
        public string From { get; }
        public string MessageId { get; }

        public sealed partial class Notification : Java.Lang.Object
        {
            internal Notification(string title, string body) { Title = title; Body = body; }
            public string Title { get; }
            public string Body { get; }
        }
    }
}
