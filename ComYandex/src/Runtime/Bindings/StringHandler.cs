/*
 * Binds the Java string handler so that managed code can both call it and subclass it. Managed
 * calls to Add go to Java through InvokeVirtualObjectMethod. Java calls to add come back through
 * the connector named in the Register attribute: it builds and caches a delegate to n_Add, which
 * wraps the JNI arguments as managed objects and invokes the virtual Add. The explicit
 * IArchivingHandler.Add adapts the untyped interface method to the string overload.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Yandex.Runtime.Bindings
{
    [Register("com/yandex/runtime/bindings/StringHandler", DoNotGenerateAcw = true)]
    public class StringHandler : Java.Lang.Object, IArchivingHandler
    {
        /// <summary>
        /// Marshalling delegate, created on first request by the connector method and reused after
        /// that.
        /// </summary>
        static Delegate cb_add_Ljava_lang_String_Lcom_yandex_runtime_bindings_Archive_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object according to transfer; it is protected so that subclasses
        /// can chain to it.
        /// </summary>
        protected StringHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe StringHandler() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a handle is already set, this managed object is attached to an existing Java
            // instance, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// isOptional is passed unchanged to the Java constructor, following the same create, bind,
        /// construct order as the parameterless constructor.
        /// </summary>
        [Register(".ctor", "(Z)V", "")]
        public unsafe StringHandler(bool isOptional) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(isOptional);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Z)V", GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Z)V", this, args);
        }

        /// <summary>
        /// Named in the Register attribute on Add; it returns the cached delegate, so the wrapper
        /// is created only once.
        /// </summary>
        static Delegate GetAdd_Ljava_lang_String_Lcom_yandex_runtime_bindings_Archive_Handler()
        {
            if (cb_add_Ljava_lang_String_Lcom_yandex_runtime_bindings_Archive_ == null)
                cb_add_Ljava_lang_String_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_Add_Ljava_lang_String_Lcom_yandex_runtime_bindings_Archive_));
            return cb_add_Ljava_lang_String_Lcom_yandex_runtime_bindings_Archive_;
        }

        static IntPtr n_Add_Ljava_lang_String_Lcom_yandex_runtime_bindings_Archive_(IntPtr jnienv, IntPtr native__this, IntPtr native__string, IntPtr native_archive)
        {
            // The arguments are references owned by the JNI call, so each is wrapped with
            // DoNotTransfer and none is deleted here.
            StringHandler self = Java.Lang.Object.GetObject<StringHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string text = JNIEnv.GetString(native__string, JniHandleOwnership.DoNotTransfer);
            IArchive archive = Java.Lang.Object.GetObject<IArchive>(native_archive, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new Java string local reference, which becomes
            // the return value of the Java call.
            return JNIEnv.NewString(self.Add(text, archive));
        }

        /// <summary>
        /// Calls the Java add method through a temporary Java string that is deleted afterwards. A
        /// non-null archive must derive from Java.Lang.Object because of the cast, and a null
        /// archive is sent as a Java null.
        /// </summary>
        [Register("add", "(Ljava/lang/String;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/String;", "GetAdd_Ljava_lang_String_Lcom_yandex_runtime_bindings_Archive_Handler")]
        public virtual unsafe string Add(string @string, IArchive archive)
        {
            IntPtr native_string = JNIEnv.NewString(@string);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_string);
                args[1] = new JniArgumentValue(archive == null ? IntPtr.Zero : ((Java.Lang.Object)archive).Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("add.(Ljava/lang/String;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/String;", this, args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_string);
                GC.KeepAlive(archive);
            }
        }

        /// <summary>
        /// Any argument is reduced to its ToString text, with null staying null. The string result
        /// is turned back into a Java string object through Java.Lang.Object's conversion from
        /// string.
        /// </summary>
        Java.Lang.Object IArchivingHandler.Add(Java.Lang.Object p0, IArchive p1)
        {
            return (Java.Lang.Object)Add(p0?.ToString(), p1)?.ToString();
        }

        /// <summary>
        /// Peer member table for the Java class; Add finds its Java method here by name and
        /// signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/yandex/runtime/bindings/StringHandler", typeof(StringHandler));
    }
}
