// Stand-in of Android.Hardware.SensorEvent (Mono.Android): named by the map binding only.
using System;
using Android.Runtime;

namespace Android.Hardware
{
    public partial class SensorEvent : Java.Lang.Object
    {
        public SensorEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
