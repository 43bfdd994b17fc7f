// Stand-in of Android.Graphics.PointF (Mono.Android): a point of two floats.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class PointF : Java.Lang.Object
    {
        public float X;
        public float Y;
        public PointF() { }
        public PointF(float x, float y) { X = x; Y = y; }
        public PointF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
