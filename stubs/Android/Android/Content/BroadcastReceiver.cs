// Stand-in of Android.Content.BroadcastReceiver (Mono.Android): the device hands it intents through OnReceive.
using System;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void OnReceive(Context context, Intent intent);

        /// <summary>Keeps the broadcast going after OnReceive returns; the stand-in's process is never killed, so Finish has nothing to end.</summary>
        public PendingResult GoAsync() => new PendingResult();

        public sealed class PendingResult : Java.Lang.Object
        {
            public void Finish() { }
        }
    }
}
