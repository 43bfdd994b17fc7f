// Stand-in of Java.Lang.Throwable and its exceptions (Mono.Android): .NET exceptions that are also Java objects.
using System;
using Android.Runtime;
using Java.Interop;
using JavaVM;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
        IntPtr handle;

        public Throwable() { }
        public Throwable(string message) : base(message) { }
        public Throwable(string message, Throwable cause) : base(message, cause) { }
        /// <summary>
        /// The transfer argument is ignored and Message stays unset here, unlike Mono.Android,
        /// whose constructor reads the message from the Java object.
        /// </summary>
        public Throwable(IntPtr javaReference, JniHandleOwnership transfer) { handle = javaReference; }

        public IntPtr Handle => handle != IntPtr.Zero ? handle : handle = VM.ObjectHandle(this);
        public JniObjectReference PeerReference => new JniObjectReference(Handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// Dispose does nothing in this stub, while Mono.Android's Throwable.Dispose releases the
        /// Java reference.
        /// </summary>
        public void Dispose() { }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public partial class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/SecurityException", DoNotGenerateAcw = true)]
    public partial class SecurityException : RuntimeException
    {
        public SecurityException() { }
        public SecurityException(string message) : base(message) { }
        public SecurityException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/ReflectiveOperationException", DoNotGenerateAcw = true)]
    public partial class ReflectiveOperationException : Exception
    {
        public ReflectiveOperationException(string message) : base(message) { }
    }

    [Register("java/lang/ClassNotFoundException", DoNotGenerateAcw = true)]
    public partial class ClassNotFoundException : ReflectiveOperationException
    {
        public ClassNotFoundException(string message) : base(message) { }
    }

    [Register("java/lang/NoSuchFieldException", DoNotGenerateAcw = true)]
    public partial class NoSuchFieldException : ReflectiveOperationException
    {
        public NoSuchFieldException(string message) : base(message) { }
    }

    [Register("java/lang/NoSuchMethodException", DoNotGenerateAcw = true)]
    public partial class NoSuchMethodException : ReflectiveOperationException
    {
        public NoSuchMethodException(string message) : base(message) { }
    }
}
