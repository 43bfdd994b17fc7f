// Stand-in of Android.App.Service (Mono.Android): a context that the device may start; no process of its own.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public abstract partial class Service : ContextWrapper
    {
        public Service() { }
        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
