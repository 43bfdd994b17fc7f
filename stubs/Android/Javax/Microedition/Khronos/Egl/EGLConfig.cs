// Stand-in of Javax.Microedition.Khronos.Egl.EGLConfig (Mono.Android): named by the renderer callbacks; nothing is drawn.
using System;
using Android.Runtime;

namespace Javax.Microedition.Khronos.Egl
{
    [Register("javax/microedition/khronos/egl/EGLConfig", DoNotGenerateAcw = true)]
    public abstract partial class EGLConfig : Java.Lang.Object
    {
        protected EGLConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
