// Stand-in of Android.OS.Bundle (Mono.Android): a string-keyed map of values.
using System;
using Android.Runtime;

namespace Android.OS
{
    public sealed partial class Bundle : Java.Lang.Object
    {
        public Bundle() { }
        public Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
