// Stand-in of Android.App.AlarmManager, PendingIntent and Android.App.Job (JobInfo, JobInfo.Builder, JobScheduler)
// (Mono.Android): a pending intent keeps the intent it will start (the device sends it when a notification is tapped).
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    [Flags]
    public enum PendingIntentFlags { OneShot = 1073741824, NoCreate = 536870912, CancelCurrent = 268435456, UpdateCurrent = 134217728, Immutable = 67108864, Mutable = 33554432 }

    public partial class AlarmManager : Java.Lang.Object
    {
        public AlarmManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed partial class PendingIntent : Java.Lang.Object
    {
        private bool _sent;

        public PendingIntent() { }
        public PendingIntent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; private set; }
        public int RequestCode { get; private set; }
        public Intent Intent { get; private set; }
        public PendingIntentFlags Flags { get; private set; }
        /// <summary>"activity", "broadcast" or "service".</summary>
        public string Kind { get; private set; }

        /// <summary>
        /// Always makes a new pending intent, so NoCreate never gives null and UpdateCurrent or
        /// CancelCurrent change nothing, whereas Android hands back an existing matching one.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
            => new PendingIntent { Context = context, RequestCode = requestCode, Intent = intent, Flags = flags, Kind = "activity" };

        /// <summary>Starts the intent as its kind says (a one-shot pending intent only once).</summary>
        public void Send()
        {
            if (_sent && Flags.HasFlag(PendingIntentFlags.OneShot)) throw new CanceledException();
            _sent = true;
            if (Kind == "broadcast") DeviceHost.SendBroadcast(Context, Intent);
            else DeviceHost.StartActivity(Context, new Intent(Intent).AddFlags(ActivityFlags.NewTask), null);
        }

        /// <summary>
        /// This only blocks a later Send when OneShot is set, while Android makes any canceled
        /// pending intent throw CanceledException on Send.
        /// </summary>
        public void Cancel() { _sent = true; }

        public partial class CanceledException : Exception
        {
            public CanceledException() : base("PendingIntent was canceled") { }
        }
    }
}

namespace Android.App.Job
{
    public partial class JobInfo : Java.Lang.Object
    {
        public JobInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public partial class Builder : Java.Lang.Object
        {
            public Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }

    public abstract partial class JobScheduler : Java.Lang.Object
    {
        protected JobScheduler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
