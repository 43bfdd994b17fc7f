/*
 * Wraps a Java object that implements the Java Archive interface, so managed code can call its
 * isReader and add overloads. It also lets Java call back into a managed IArchive through the
 * static n_ entry points. The constructor checks the handle against the interface class and keeps
 * a global reference to the object's own runtime class. Each outgoing call resolves a method ID
 * against that class once, caches it in a per-instance field, packs its arguments into a
 * stack-allocated JValue array and invokes through JNIEnv. Incoming calls go through delegates
 * that the Get...Handler methods build on first request and then reuse. Dispose deletes the class
 * reference and zeroes it; every lazy method lookup reads that field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Bindings
{
    /// <summary>
    /// Binds this class to the Java Archive interface type name given here. DoNotGenerateAcw stops
    /// the build from generating a Java callable wrapper, so this class only wraps Java instances
    /// that already exist.
    /// </summary>
    [global::Android.Runtime.Register("com/yandex/runtime/bindings/Archive", DoNotGenerateAcw = true)]
    internal class IArchiveInvoker : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.IArchive
    {

        /// <summary>
        /// Static and shared by all instances. It stays null until GetIsReaderHandler first runs,
        /// and that first call stores the delegate for reuse.
        /// </summary>
        static Delegate? cb_isReader;

        /// <summary>
        /// Peer-member table for the Archive interface, keyed to this invoker type. Its JniPeerType
        /// supplies java_class_ref, and its ManagedPeerType supplies ThresholdType.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/yandex/runtime/bindings/Archive", typeof(IArchiveInvoker));

        /// <summary>
        /// Handle of the interface class itself, not the object's runtime class. Validate uses it
        /// only for the instance-of check.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Exposes the shared static table, so the base Java.Lang.Object machinery resolves members
        /// against the Archive interface.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance class_ref, which is the concrete Java class of the wrapped
        /// object captured in the constructor. After Dispose it is IntPtr.Zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass, taken from the same peer-member table as
        /// JniPeerMembers.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, owned by this instance. The
        /// constructor creates it, every lazy GetMethodID lookup reads it, and Dispose deletes it
        /// and zeroes it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Returns the managed wrapper for a raw handle; transfer states whether the caller's
        /// reference is taken over. The trailing ! only suppresses the nullable warning and adds no
        /// runtime check.
        /// </summary>
        public static global::Com.Yandex.Runtime.Bindings.IArchive GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(handle, transfer)!;
        }

        /// <summary>
        /// Runs before the base constructor because it is evaluated inside the base(...) argument
        /// list. A handle of the wrong Java type is therefore rejected before the base takes it or
        /// any wrapper state exists.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            // If the handle is not an instance of the Archive interface, this throws
            // InvalidCastException with the handle's actual Java class name in the message. On
            // success the same handle is returned unchanged.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{(global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle))}' to type 'com.yandex.runtime.bindings.Archive'.");
            return handle;
        }

        /// <summary>
        /// Frees the class reference that this wrapper owns, then defers to the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The zero check here and the reset on the next line make a second Dispose a no-op for
            // the class reference. Without them the same global reference would be deleted twice.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validates the handle, lets the base constructor take it under the given ownership, then
        /// captures the object's runtime class into class_ref.
        /// </summary>
        public IArchiveInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only within the current JNI
            // frame, so it cannot be stored in a field as it is.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            // A global reference stays valid across later calls and threads. This matters because
            // each add overload looks up its method ID against class_ref only when it is first
            // used.
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            // The local reference is not needed once the global one exists. Deleting it keeps the
            // local reference table from filling while this constructor's frame is active.
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Creates the Java-to-managed delegate for isReader on the first call and returns the
        /// cached one afterwards. CreateDelegate wraps n_IsReader so the JNI layer can invoke it.
        /// </summary>
        unsafe static Delegate GetIsReaderHandler()
        {
            if (cb_isReader == null)
                cb_isReader = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsReader);
            return cb_isReader;
        }

        /// <summary>
        /// Entry point when Java calls isReader on an object backed by a managed IArchive. It finds
        /// the managed instance for native__this and returns that instance's IsReader value as the
        /// JNI boolean.
        /// </summary>
        static bool n_IsReader(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the JNI caller's frame, so
            // the wrapper must not delete it. Every n_ method below resolves __this the same way.
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsReader;
        }

        /// <summary>
        /// Cached method ID for isReader; IntPtr.Zero means it has not been resolved yet. It is per
        /// instance and resolved against this object's class_ref.
        /// </summary>
        IntPtr id_isReader;
        /// <summary>
        /// Calls Java on every read; only the method ID is cached, never the returned value.
        /// </summary>
        public unsafe bool IsReader
        {
            get
            {
                // Resolved on the first access only. The signature ()Z means no parameters and a
                // boolean return.
                if (id_isReader == IntPtr.Zero)
                    id_isReader = JNIEnv.GetMethodID(class_ref, "isReader", "()Z");
                // A parameterless method needs no JValue array, and the boolean result comes
                // straight back from Java.
                return JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_isReader);
            }
        }

        static Delegate? cb_add_Landroid_graphics_PointF_Z;
        /// <summary>
        /// Same create-once-and-reuse pattern as GetIsReaderHandler, here for the add overload that
        /// takes a PointF and a boolean.
        /// </summary>
        unsafe static Delegate GetAdd_Landroid_graphics_PointF_ZHandler()
        {
            if (cb_add_Landroid_graphics_PointF_Z == null)
                cb_add_Landroid_graphics_PointF_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L)n_Add_Landroid_graphics_PointF_Z);
            return cb_add_Landroid_graphics_PointF_Z;
        }

        /// <summary>
        /// Java-to-managed entry for add(PointF, boolean). It wraps the incoming PointF without
        /// taking ownership, calls the managed Add, and returns the result as a local reference for
        /// the JNI caller.
        /// </summary>
        static IntPtr n_Add_Landroid_graphics_PointF_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument handle also belongs to the caller's frame, so the wrapper is created
            // with DoNotTransfer, just as for __this.
            global::Android.Graphics.PointF? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.PointF? __ret = __this.Add(p0, p1);
            // A JNI object return value has to be a reference. ToLocalJniHandle produces a local
            // reference from the managed result for Java to receive.
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Each overload has its own method ID field because JNI method IDs differ per signature,
        /// even though all of them share the Java name add.
        /// </summary>
        IntPtr id_add_Landroid_graphics_PointF_Z;
        /// <summary>
        /// Calls Java add with a PointF and a primitive boolean, and gets a PointF back; the
        /// signature string encodes exactly that.
        /// </summary>
        public unsafe global::Android.Graphics.PointF? Add(global::Android.Graphics.PointF? p0, bool p1)
        {
            if (id_add_Landroid_graphics_PointF_Z == IntPtr.Zero)
                id_add_Landroid_graphics_PointF_Z = JNIEnv.GetMethodID(class_ref, "add", "(Landroid/graphics/PointF;Z)Landroid/graphics/PointF;");
            // Two slots, one per Java parameter, in signature order. Stack allocation keeps the
            // argument block alive only for this call.
            JValue* __args = stackalloc JValue[2];
            // A null PointF becomes IntPtr.Zero, which Java receives as null. Otherwise the
            // wrapper's existing handle is passed, so no new reference is created and none needs
            // deleting.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1);
            // TransferLocalRef hands the returned local reference over to GetObject, which takes
            // charge of it. That is why no DeleteLocalRef follows for the result.
            var __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Landroid_graphics_PointF_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        static Delegate? cb_add_Z;
        unsafe static Delegate GetAdd_ZHandler()
        {
            if (cb_add_Z == null)
                cb_add_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_Z)n_Add_Z);
            return cb_add_Z;
        }

        /// <summary>
        /// Primitive overloads need no conversion: the JNI boolean arrives as a bool and the
        /// managed result goes back as is.
        /// </summary>
        static bool n_Add_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.Add(p0);
            return __ret;
        }

        IntPtr id_add_Z;
        /// <summary>
        /// Signature (Z)Z means one boolean in and one boolean out, so it is invoked through
        /// CallBooleanMethod to match the return type.
        /// </summary>
        public unsafe bool Add(bool p0)
        {
            if (id_add_Z == IntPtr.Zero)
                id_add_Z = JNIEnv.GetMethodID(class_ref, "add", "(Z)Z");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            bool __rm = JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_add_Z, __args);
            return __rm;
        }

        static Delegate? cb_add_B;
        unsafe static Delegate GetAdd_BHandler()
        {
            if (cb_add_B == null)
                cb_add_B = JNINativeWrapper.CreateDelegate((_JniMarshal_PPB_B)n_Add_B);
            return cb_add_B;
        }

        /// <summary>
        /// Java byte is signed, so sbyte is used on both sides. For example, a Java byte of -1
        /// arrives as sbyte -1, not as 255.
        /// </summary>
        static sbyte n_Add_B(IntPtr jnienv, IntPtr native__this, sbyte p0)
        {
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            sbyte __ret = __this.Add(p0);
            return __ret;
        }

        IntPtr id_add_B;
        /// <summary>
        /// Signature (B)B means one byte in and one byte out. CallByteMethod matches the byte
        /// return, so the value stays in the signed range -128 to 127.
        /// </summary>
        public unsafe sbyte Add(sbyte p0)
        {
            if (id_add_B == IntPtr.Zero)
                id_add_B = JNIEnv.GetMethodID(class_ref, "add", "(B)B");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            sbyte __rm = JNIEnv.CallByteMethod(((global::Java.Lang.Object)this).Handle, id_add_B, __args);
            return __rm;
        }

        static Delegate? cb_add_arrayBZ;
        unsafe static Delegate GetAdd_arrayBZHandler()
        {
            if (cb_add_arrayBZ == null)
                cb_add_arrayBZ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L)n_Add_arrayBZ);
            return cb_add_arrayBZ;
        }

        /// <summary>
        /// Java-to-managed entry for add(byte[], boolean). The Java array is read into a managed
        /// byte[], and the managed Add returns another array that becomes a new Java array. Finally
        /// the contents of p0 are written back into the caller's Java array.
        /// </summary>
        static IntPtr n_Add_arrayBZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray copies the elements, so p0 is a separate managed array; edits to it do not
            // reach Java on their own.
            byte[]? p0 = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The result array is built before the copy-back step, and it is a different Java
            // array from native_p0.
            var __ret = JNIEnv.NewArray(__this.Add(p0, p1));
            // Runs only for a non-null p0. It writes p0's current contents over native_p0, so the
            // Java caller sees changes the managed Add made to the array.
            if (p0 != null)
            {
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
            }
            return __ret;
        }

        IntPtr id_add_arrayBZ;
        /// <summary>
        /// Calls Java add with a byte array and a boolean, and gets a byte array back. Because the
        /// array crosses JNI as a copy, the method copies back afterwards so that Java-side writes
        /// show up in p0.
        /// </summary>
        public unsafe byte[]? Add(byte[]? p0, bool p1)
        {
            if (id_add_arrayBZ == IntPtr.Zero)
                id_add_arrayBZ = JNIEnv.GetMethodID(class_ref, "add", "([BZ)[B");
            // NewArray creates a Java array holding a copy of p0. The local reference it returns
            // is owned by this method.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            // The returned Java array is read into a new managed byte[], and TransferLocalRef
            // hands its local reference over to GetArray.
            var __rm = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_arrayBZ, __args), JniHandleOwnership.TransferLocalRef, typeof(byte));
            // Both the copy-back and the release of native_p0 are skipped when p0 is null. For a
            // non-null p0 the order matters: the copy must run before the reference is deleted.
            if (p0 != null)
            {
                JNIEnv.CopyArray(native_p0, p0);
                JNIEnv.DeleteLocalRef(native_p0);
            }
            return __rm;
        }

        static Delegate? cb_add_D;
        unsafe static Delegate GetAdd_DHandler()
        {
            if (cb_add_D == null)
                cb_add_D = JNINativeWrapper.CreateDelegate((_JniMarshal_PPD_D)n_Add_D);
            return cb_add_D;
        }

        /// <summary>
        /// A double passes by value in both directions, so no reference handling is involved.
        /// </summary>
        static double n_Add_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            double __ret = __this.Add(p0);
            return __ret;
        }

        IntPtr id_add_D;
        /// <summary>
        /// Signature (D)D means a double in and a double out, invoked through CallDoubleMethod.
        /// </summary>
        public unsafe double Add(double p0)
        {
            if (id_add_D == IntPtr.Zero)
                id_add_D = JNIEnv.GetMethodID(class_ref, "add", "(D)D");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            double __rm = JNIEnv.CallDoubleMethod(((global::Java.Lang.Object)this).Handle, id_add_D, __args);
            return __rm;
        }

        static Delegate? cb_add_F;
        unsafe static Delegate GetAdd_FHandler()
        {
            if (cb_add_F == null)
                cb_add_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_F)n_Add_F);
            return cb_add_F;
        }

        /// <summary>
        /// Same shape as the double entry point, but for the 32-bit float that matches Java float.
        /// </summary>
        static float n_Add_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            float __ret = __this.Add(p0);
            return __ret;
        }

        IntPtr id_add_F;
        /// <summary>
        /// Signature (F)F means a float in and a float out, invoked through CallFloatMethod.
        /// </summary>
        public unsafe float Add(float p0)
        {
            if (id_add_F == IntPtr.Zero)
                id_add_F = JNIEnv.GetMethodID(class_ref, "add", "(F)F");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            float __rm = JNIEnv.CallFloatMethod(((global::Java.Lang.Object)this).Handle, id_add_F, __args);
            return __rm;
        }

        static Delegate? cb_add_I;
        unsafe static Delegate GetAdd_IHandler()
        {
            if (cb_add_I == null)
                cb_add_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I)n_Add_I);
            return cb_add_I;
        }

        /// <summary>
        /// Java int and C# int are both 32-bit signed, so values pass unchanged in both directions.
        /// </summary>
        static int n_Add_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.Add(p0);
            return __ret;
        }

        IntPtr id_add_I;
        public unsafe int Add(int p0)
        {
            if (id_add_I == IntPtr.Zero)
                id_add_I = JNIEnv.GetMethodID(class_ref, "add", "(I)I");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            int __rm = JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_add_I, __args);
            return __rm;
        }

        static Delegate? cb_add_Ljava_lang_Boolean_Z;
        unsafe static Delegate GetAdd_Ljava_lang_Boolean_ZHandler()
        {
            if (cb_add_Ljava_lang_Boolean_Z == null)
                cb_add_Ljava_lang_Boolean_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L)n_Add_Ljava_lang_Boolean_Z);
            return cb_add_Ljava_lang_Boolean_Z;
        }

        /// <summary>
        /// The boxed overloads receive a Java object handle for p0 and a primitive bool for p1. The
        /// box is wrapped as Java.Lang.Boolean rather than unboxed to a C# bool.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_Boolean_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Boolean? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Boolean? __ret = __this.Add(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_add_Ljava_lang_Boolean_Z;
        /// <summary>
        /// The first parameter is the boxed Boolean object and the second a primitive boolean; the
        /// return is a boxed Boolean. The Byte, Double, Float, Integer and Long overloads below use
        /// the same layout with their own box types.
        /// </summary>
        public unsafe global::Java.Lang.Boolean? Add(global::Java.Lang.Boolean? p0, bool p1)
        {
            if (id_add_Ljava_lang_Boolean_Z == IntPtr.Zero)
                id_add_Ljava_lang_Boolean_Z = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/lang/Boolean;Z)Ljava/lang/Boolean;");
            JValue* __args = stackalloc JValue[2];
            // Passing the existing handle creates no new reference. The string, list, map and
            // Object overloads differ: they allocate a reference and must delete it.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1);
            var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Ljava_lang_Boolean_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        static Delegate? cb_add_Ljava_lang_Byte_Z;
        unsafe static Delegate GetAdd_Ljava_lang_Byte_ZHandler()
        {
            if (cb_add_Ljava_lang_Byte_Z == null)
                cb_add_Ljava_lang_Byte_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L)n_Add_Ljava_lang_Byte_Z);
            return cb_add_Ljava_lang_Byte_Z;
        }

        /// <summary>
        /// Entry for add(Byte, boolean). It has the same shape as the Boolean entry, with
        /// Java.Lang.Byte as the box type.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_Byte_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
             global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Byte? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Byte? __ret = __this.Add(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_add_Ljava_lang_Byte_Z;
        /// <summary>
        /// Argument and ownership handling are the same as in the Boolean overload: the existing
        /// handle goes in, and the result is taken with TransferLocalRef.
        /// </summary>
        public unsafe global::Java.Lang.Byte? Add(global::Java.Lang.Byte? p0, bool p1)
        {
            if (id_add_Ljava_lang_Byte_Z == IntPtr.Zero)
                id_add_Ljava_lang_Byte_Z = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/lang/Byte;Z)Ljava/lang/Byte;");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1);
            var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Byte>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Ljava_lang_Byte_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        static Delegate? cb_add_Ljava_lang_Double_Z;
        unsafe static Delegate GetAdd_Ljava_lang_Double_ZHandler()
        {
            if (cb_add_Ljava_lang_Double_Z == null)
                cb_add_Ljava_lang_Double_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L)n_Add_Ljava_lang_Double_Z);
            return cb_add_Ljava_lang_Double_Z;
        }

        /// <summary>
        /// Entry for add(Double, boolean), using Java.Lang.Double as the box type.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_Double_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
             global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Double? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Double? __ret = __this.Add(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_add_Ljava_lang_Double_Z;
        /// <summary>
        /// Boxed Double plus a primitive boolean in, boxed Double out, with no extra references
        /// created.
        /// </summary>
        public unsafe global::Java.Lang.Double? Add(global::Java.Lang.Double? p0, bool p1)
        {
            if (id_add_Ljava_lang_Double_Z == IntPtr.Zero)
                id_add_Ljava_lang_Double_Z = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/lang/Double;Z)Ljava/lang/Double;");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1);
            var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Double>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Ljava_lang_Double_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        static Delegate? cb_add_Ljava_lang_Float_Z;
        unsafe static Delegate GetAdd_Ljava_lang_Float_ZHandler()
        {
            if (cb_add_Ljava_lang_Float_Z == null)
                cb_add_Ljava_lang_Float_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L)n_Add_Ljava_lang_Float_Z);
            return cb_add_Ljava_lang_Float_Z;
        }

        /// <summary>
        /// Entry for add(Float, boolean), using Java.Lang.Float as the box type.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_Float_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
             global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Float? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Float>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Float? __ret = __this.Add(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_add_Ljava_lang_Float_Z;
        /// <summary>
        /// Boxed Float plus a primitive boolean in, boxed Float out, with the same
        /// null-to-IntPtr.Zero rule for p0.
        /// </summary>
        public unsafe global::Java.Lang.Float? Add(global::Java.Lang.Float? p0, bool p1)
        {
            if (id_add_Ljava_lang_Float_Z == IntPtr.Zero)
                id_add_Ljava_lang_Float_Z = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/lang/Float;Z)Ljava/lang/Float;");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1);
            var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Float>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Ljava_lang_Float_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        static Delegate? cb_add_Ljava_lang_Integer_Z;
        unsafe static Delegate GetAdd_Ljava_lang_Integer_ZHandler()
        {
            if (cb_add_Ljava_lang_Integer_Z == null)
                cb_add_Ljava_lang_Integer_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L)n_Add_Ljava_lang_Integer_Z);
            return cb_add_Ljava_lang_Integer_Z;
        }

        /// <summary>
        /// Entry for add(Integer, boolean), using Java.Lang.Integer as the box type.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_Integer_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
             global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Integer? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Integer? __ret = __this.Add(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_add_Ljava_lang_Integer_Z;
        /// <summary>
        /// Boxed Integer plus a primitive boolean in, boxed Integer out.
        /// </summary>
        public unsafe global::Java.Lang.Integer? Add(global::Java.Lang.Integer? p0, bool p1)
        {
            if (id_add_Ljava_lang_Integer_Z == IntPtr.Zero)
                id_add_Ljava_lang_Integer_Z = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/lang/Integer;Z)Ljava/lang/Integer;");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1);
            var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Ljava_lang_Integer_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        static Delegate? cb_add_Ljava_lang_Long_Z;
        unsafe static Delegate GetAdd_Ljava_lang_Long_ZHandler()
        {
            if (cb_add_Ljava_lang_Long_Z == null)
                cb_add_Ljava_lang_Long_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L)n_Add_Ljava_lang_Long_Z);
            return cb_add_Ljava_lang_Long_Z;
        }

        /// <summary>
        /// Entry for add(Long, boolean), using Java.Lang.Long as the box type.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_Long_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Long? __ret = __this.Add(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_add_Ljava_lang_Long_Z;
        /// <summary>
        /// Boxed Long plus a primitive boolean in, boxed Long out.
        /// </summary>
        public unsafe global::Java.Lang.Long? Add(global::Java.Lang.Long? p0, bool p1)
        {
            if (id_add_Ljava_lang_Long_Z == IntPtr.Zero)
                id_add_Ljava_lang_Long_Z = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/lang/Long;Z)Ljava/lang/Long;");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1);
            var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Long>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Ljava_lang_Long_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        static Delegate? cb_add_Ljava_lang_String_Z;
        unsafe static Delegate GetAdd_Ljava_lang_String_ZHandler()
        {
            if (cb_add_Ljava_lang_String_Z == null)
                cb_add_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_L)n_Add_Ljava_lang_String_Z);
            return cb_add_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Entry for add(String, boolean). Java strings become managed strings rather than
        /// wrappers, so conversion goes through GetString and NewString.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
             global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString reads the Java string into a new managed string. DoNotTransfer leaves the
            // caller's reference alone.
            string? p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string? __ret = __this.Add(p0, p1);
            // NewString creates a Java string from the managed result, and its local reference
            // becomes the JNI return value.
            return JNIEnv.NewString(__ret);
        }

        IntPtr id_add_Ljava_lang_String_Z;
        /// <summary>
        /// A managed string has no Java handle of its own. A temporary Java string is therefore
        /// created for p0 and deleted after the call.
        /// </summary>
        public unsafe string? Add(string? p0, bool p1)
        {
            if (id_add_Ljava_lang_String_Z == IntPtr.Zero)
                id_add_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/lang/String;Z)Ljava/lang/String;");
            // This local reference is owned here, unlike the wrapper handles passed by the boxed
            // overloads.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            // The returned Java string is read into a managed string, and TransferLocalRef hands
            // its local reference over to GetString.
            var __rm = global::Android.Runtime.JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
            // Freed only after CallObjectMethod returns, because Java reads native_p0 during the
            // call.
            JNIEnv.DeleteLocalRef(native_p0);
            return __rm;
        }

        static Delegate? cb_add_Ljava_nio_ByteBuffer_;
        unsafe static Delegate GetAdd_Ljava_nio_ByteBuffer_Handler()
        {
            if (cb_add_Ljava_nio_ByteBuffer_ == null)
                cb_add_Ljava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Add_Ljava_nio_ByteBuffer_);
            return cb_add_Ljava_nio_ByteBuffer_;
        }

        /// <summary>
        /// Entry for add(ByteBuffer). It is the only object-typed overload with a single parameter
        /// and no boolean.
        /// </summary>
        static IntPtr n_Add_Ljava_nio_ByteBuffer_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Nio.ByteBuffer? p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Nio.ByteBuffer? __ret = __this.Add(p0);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_add_Ljava_nio_ByteBuffer_;
        /// <summary>
        /// The buffer wrapper's existing handle is passed, so the Java side receives the same
        /// ByteBuffer object, not a copy.
        /// </summary>
        public unsafe global::Java.Nio.ByteBuffer? Add(global::Java.Nio.ByteBuffer? p0)
        {
            if (id_add_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
                id_add_Ljava_nio_ByteBuffer_ = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            var __rm = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Ljava_nio_ByteBuffer_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        static Delegate? cb_add_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_;
        unsafe static Delegate GetAdd_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_Handler()
        {
            if (cb_add_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_ == null)
                cb_add_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZL_L)n_Add_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_);
            return cb_add_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_;
        }

        /// <summary>
        /// Entry for add(List, boolean, ArchivingHandler). The Java list is wrapped as a managed
        /// IList and the handler as a managed IArchivingHandler, and the result list goes back
        /// through JavaList.ToLocalJniHandle.
        /// </summary>
        static IntPtr n_Add_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
        {
            global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JavaList.FromJniHandle with DoNotTransfer wraps the caller's list without taking
            // over the caller's reference.
            global::System.Collections.IList? p0 = global::Android.Runtime.JavaList.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchivingHandler>(native_p2, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.IList? __ret = __this.Add(p0, p1, p2);
            // The result list must go back to Java as a local reference, the same as every other
            // object return here.
            return JavaList.ToLocalJniHandle(__ret);
        }

        IntPtr id_add_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_;
        /// <summary>
        /// A list, a boolean and an ArchivingHandler go in, and a list comes out. The three JValue
        /// slots follow that order.
        /// </summary>
        public unsafe global::System.Collections.IList? Add(global::System.Collections.IList? p0, bool p1, global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p2)
        {
            if (id_add_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_ == IntPtr.Zero)
                id_add_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_ = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/util/List;ZLcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/util/List;");
            // JavaList.ToLocalJniHandle yields a local reference that this method owns; it is
            // released once the call has returned.
            IntPtr native_p0 = JavaList.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            // The handler is passed by its existing handle, or IntPtr.Zero when null, so no
            // reference is created for it.
            __args[2] = new JValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            // The result is wrapped as a managed IList that takes over the returned local
            // reference.
            var __rm = global::Android.Runtime.JavaList.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_, __args), JniHandleOwnership.TransferLocalRef);
            // Released after the call returns; unlike the byte[] overload, there is no copy-back
            // step.
            JNIEnv.DeleteLocalRef(native_p0);
            return __rm;
        }

        static Delegate? cb_add_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_;
        unsafe static Delegate GetAdd_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_Handler()
        {
            if (cb_add_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_ == null)
                cb_add_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZLL_L)n_Add_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_);
            return cb_add_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_;
        }

        /// <summary>
        /// Entry for add(Map, boolean, ArchivingHandler, ArchivingHandler). The two handler handles
        /// are wrapped independently, p2 and then p3, in parameter order.
        /// </summary>
        static IntPtr n_Add_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3)
        {
             global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The caller's Map is wrapped as a managed IDictionary without taking over its
            // reference.
            global::System.Collections.IDictionary? p0 = global::Android.Runtime.JavaDictionary.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchivingHandler>(native_p2, JniHandleOwnership.DoNotTransfer);
            global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchivingHandler>(native_p3, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.IDictionary? __ret = __this.Add(p0, p1, p2, p3);
            // The managed dictionary result is converted back into a local reference to a Java Map
            // for the return.
            return JavaDictionary.ToLocalJniHandle(__ret);
        }

        IntPtr id_add_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_;
        /// <summary>
        /// A Map, a boolean and two ArchivingHandler parameters go in, and a Map comes out. The
        /// four JValue slots below match those four parameters.
        /// </summary>
        public unsafe global::System.Collections.IDictionary? Add(global::System.Collections.IDictionary? p0, bool p1, global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p2, global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p3)
        {
            if (id_add_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_ == IntPtr.Zero)
                id_add_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_ = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/util/Map;ZLcom/yandex/runtime/bindings/ArchivingHandler;Lcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/util/Map;");
            // This local reference is owned here for the duration of the call and deleted right
            // after it.
            IntPtr native_p0 = JavaDictionary.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            __args[3] = new JValue(p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
            // Wraps the returned Map as a managed IDictionary that takes over its local reference.
            var __rm = JavaDictionary.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            return __rm;
        }

        static Delegate? cb_add_J;
        unsafe static Delegate GetAdd_JHandler()
        {
            if (cb_add_J == null)
                cb_add_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_J)n_Add_J);
            return cb_add_J;
        }

        /// <summary>
        /// Java long and C# long are both 64-bit signed, so the value passes unchanged.
        /// </summary>
        static long n_Add_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
             global::Com.Yandex.Runtime.Bindings.IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            long __ret = __this.Add(p0);
            return __ret;
        }

        IntPtr id_add_J;
        /// <summary>
        /// Signature (J)J means a long in and a long out, invoked through CallLongMethod.
        /// </summary>
        public unsafe long Add(long p0)
        {
            if (id_add_J == IntPtr.Zero)
                id_add_J = JNIEnv.GetMethodID(class_ref, "add", "(J)J");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            long __rm = JNIEnv.CallLongMethod(((global::Java.Lang.Object)this).Handle, id_add_J, __args);
            return __rm;
        }

        static Delegate? cb_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_;
        unsafe static Delegate GetAdd_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_Handler()
        {
            if (cb_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_ == null)
                cb_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_Add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_);
            return cb_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_;
        }

        /// <summary>
        /// Entry for add(Object, ArchivingHandler). p0 is wrapped as a plain Java.Lang.Object, and
        /// the result is returned as a local reference.
        /// </summary>
        static IntPtr n_Add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IArchive __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchivingHandler>(native_p1, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object? __ret = __this.Add(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        IntPtr id_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_;
        /// <summary>
        /// Any Java object plus an ArchivingHandler go in, and a Java object comes out; this is the
        /// only overload without a boolean parameter besides the ByteBuffer one.
        /// </summary>
        public unsafe global::Java.Lang.Object? Add(global::Java.Lang.Object? p0, global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p1)
        {
            if (id_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_ == IntPtr.Zero)
                id_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_ = JNIEnv.GetMethodID(class_ref, "add", "(Ljava/lang/Object;Lcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/lang/Object;");
            // The boxed overloads pass p0's existing handle, but here p0 goes through
            // JNIEnv.ToLocalJniHandle. That produces a local reference owned here, which must be
            // deleted after the call.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_, __args), JniHandleOwnership.TransferLocalRef);
            // Deleted only after the returned object has been wrapped, because Java reads
            // native_p0 during the call.
            JNIEnv.DeleteLocalRef(native_p0);
            return __rm;
        }
    }
}
