// Stand-in of Android.OS.Handler (Mono.Android): posts work to the main looper (the stand-in has one looper).
using System;
using Android.Runtime;

namespace Android.OS
{
    public partial class Handler : Java.Lang.Object
    {
        public Handler() { Looper = Looper.MainLooper; }
        public Handler(Looper looper) { Looper = looper ?? Looper.MainLooper; }
        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Looper = Looper.MainLooper; }

        public Looper Looper { get; }

        public bool Post(Action action) { Looper.Post(action, 0, this); return true; }

        public bool PostDelayed(Action action, long delayMillis) { Looper.Post(action, delayMillis, this); return true; }
    }
}
