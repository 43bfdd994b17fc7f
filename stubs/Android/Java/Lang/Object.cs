// Stand-in of Java.Lang.Object (Mono.Android): a managed peer; its handle names it in the stand-in VM's table (stubs/Android/JavaVM).
using System;
using Android.Runtime;
using Java.Interop;
using JavaVM;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        IntPtr handle;
        // Built by Object(): a managed object that is its own Java side; it gets its handle when first asked.
        readonly bool self;

        public Object() { self = true; }

        public Object(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && self)
                    lock (this)
                        if (handle == IntPtr.Zero)
                            handle = VM.SelfHandle(this);
                return handle;
            }
        }

        public JniObjectReference PeerReference => new JniObjectReference(Handle, JniObjectReferenceType.Global);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Object);

        /// <summary>
        /// The transfer argument is ignored here; Mono.Android keeps a global reference of its own
        /// and, for TransferLocalRef or TransferGlobalRef, releases the reference passed in.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            VM.BindPeer(value, this);
        }

        public Class Class => Class.Of(VM.ClassNameOf(VM.Deref(Handle)));

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        /// <summary>
        /// Does nothing in this stub, so the handle stays bound to this peer, unlike Mono.Android,
        /// whose Dispose releases the peer's global reference and leaves Handle at IntPtr.Zero.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)VM.PeerFor(handle, typeof(T), transfer);

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)VM.PeerFor(handle, typeof(T), transfer);

        public static Object GetObject(IntPtr handle, JniHandleOwnership transfer)
            => (Object)VM.PeerFor(handle, typeof(Object), transfer);

        // A boxed Java value (java.lang.String, Integer ...) for a plain value of the VM.
        internal static Object Box(object value) => value switch
        {
            string s => new String(s),
            bool z => new Boolean(z),
            sbyte b => new Byte(b),
            int i => new Integer(i),
            long j => new Long(j),
            float f => new Float(f),
            double d => new Double(d),
            _ => null,
        };

        public override string ToString()
        {
            var target = handle == IntPtr.Zero ? null : VM.Deref(handle);
            return target == null || target == this ? base.ToString() : target.ToString();
        }

        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(bool value) => new Boolean(value);
        public static implicit operator Object(sbyte value) => new Byte(value);
        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(long value) => new Long(value);
        public static implicit operator Object(float value) => new Float(value);
        public static implicit operator Object(double value) => new Double(value);

        public static explicit operator string(Object value) => value?.ToString();
        public static explicit operator int(Object value) => VM.As<int>(VM.Deref(value.Handle));
        public static explicit operator long(Object value) => VM.As<long>(VM.Deref(value.Handle));
        public static explicit operator bool(Object value) => VM.As<bool>(VM.Deref(value.Handle));
        public static explicit operator double(Object value) => VM.As<double>(VM.Deref(value.Handle));
        public static explicit operator float(Object value) => VM.As<float>(VM.Deref(value.Handle));
    }
}
