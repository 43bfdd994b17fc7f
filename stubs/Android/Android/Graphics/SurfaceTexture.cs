// Stand-in of Android.Graphics.SurfaceTexture (Mono.Android): named by the map binding only.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public partial class SurfaceTexture : Java.Lang.Object
    {
        public SurfaceTexture(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
