// Stand-in of Java.Nio.ByteBuffer (Mono.Android): named by the Yandex binding's signatures; no member is called.
using System;
using Android.Runtime;

namespace Java.Nio
{
    [Register("java/nio/Buffer", DoNotGenerateAcw = true)]
    public abstract partial class Buffer : Java.Lang.Object
    {
        protected Buffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    public partial class ByteBuffer : Buffer
    {
        public ByteBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
