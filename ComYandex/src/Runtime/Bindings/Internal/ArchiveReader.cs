/*
 * Exposes a Java archive object to managed code. Each Add overload and IsReader forwards to a Java
 * method of the same name through JNI and converts the result back. Every call follows one
 * pattern: the arguments are marshalled into a stack-allocated JniArgumentValue array, the Java
 * method is looked up in the static _members table by a "name.signature" key and invoked, and a
 * wrapper takes ownership of the returned local reference. Reference arguments are either kept
 * reachable with GC.KeepAlive or converted to fresh local references, which are deleted in a
 * finally block after the call returns. The collection and object overloads also pass
 * IArchivingHandler instances through as Java objects.
 */
using Android.Runtime;
using Com.Yandex.Runtime.Bindings;
using Java.Interop;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Yandex.Runtime.Bindings.Internal
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is generated, so the existing Java class is
    /// bound directly. Because the class is sealed, every overload reaches that Java implementation
    /// and no managed override can intercept it.
    /// </summary>
    [Register("com/yandex/runtime/bindings/internal/ArchiveReader", DoNotGenerateAcw = true)]
    public sealed class ArchiveReader : Java.Lang.Object, IArchive
    {
        /// <summary>
        /// JNI class handle shared by all instances, resolved through _members rather than looked
        /// up per call.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this binding's member table, so method lookups resolve
        /// against this Java class and not against java.lang.Object.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the same class as class_ref, paired with this
        /// managed peer type, for use by the base runtime.
        /// </summary>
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
        /// Wraps a Java reference that already exists. The transfer value decides whether the
        /// wrapper takes over that reference or leaves it with the caller. Being internal, this
        /// constructor is reachable only from this assembly.
        /// </summary>
        internal ArchiveReader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object over the given buffer. A null buffer reaches the Java
        /// constructor as a null reference.
        /// </summary>
        [Register(".ctor", "(Ljava/nio/ByteBuffer;)V", "")]
        public unsafe ArchiveReader(Java.Nio.ByteBuffer data) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when this managed object is being built around an existing
            // Java instance; returning here avoids creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(data == null ? IntPtr.Zero : data.Handle);
                // Allocation and construction are split. StartCreateInstance allocates the Java
                // object for the runtime type, SetHandle binds this peer to it and takes over the
                // local reference, and only then does FinishCreateInstance run the Java
                // constructor, so the peer already holds its handle when that constructor
                // executes.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/nio/ByteBuffer;)V", GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/nio/ByteBuffer;)V", this, args);
            }
            finally
            {
                // Only the raw handle sits in the argument array, so the managed buffer wrapper is
                // kept reachable until the JNI calls have finished; without this, a collection
                // could release the Java object mid-call.
                GC.KeepAlive(data);
            }
        }

        public unsafe bool IsReader
        {
            [Register("isReader", "()Z", "")]
            get
            {
                // The Java method takes no parameters, so a null argument pointer is passed.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("isReader.()Z", this, null);
            }
        }

        /// <summary>
        /// Sends the point and the optional flag to Java and wraps the point that Java returns. The
        /// wrapper takes the returned local reference, and a null Java result yields null.
        /// </summary>
        [Register("add", "(Landroid/graphics/PointF;Z)Landroid/graphics/PointF;", "")]
        public unsafe Android.Graphics.PointF Add(Android.Graphics.PointF value, bool optional)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                args[1] = new JniArgumentValue(optional);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Landroid/graphics/PointF;Z)Landroid/graphics/PointF;", this, args);
                return Java.Lang.Object.GetObject<Android.Graphics.PointF>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Primitive overloads need no cleanup. The value is copied into the argument slot and the
        /// result comes back as a plain value, so there is nothing to keep alive or delete.
        /// </summary>
        [Register("add", "(Z)Z", "")]
        public unsafe bool Add(bool value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("add.(Z)Z", this, args);
        }

        [Register("add", "(B)B", "")]
        public unsafe sbyte Add(sbyte value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            return _members.InstanceMethods.InvokeAbstractSByteMethod("add.(B)B", this, args);
        }

        /// <summary>
        /// The managed array is copied into a new Java byte array for the call, and the Java array
        /// that comes back is copied into a new managed array that the caller receives.
        /// </summary>
        [Register("add", "([BZ)[B", "")]
        public unsafe byte[] Add(byte[] value, bool optional)
        {
            IntPtr native_value = JNIEnv.NewArray(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_value);
                args[1] = new JniArgumentValue(optional);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.([BZ)[B", this, args);
                return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Java may write into the array it was given, so its contents are copied back into
                // the caller's array before the local reference is deleted. When value is null,
                // both the copy and the delete are skipped.
                if (value != null)
                {
                    JNIEnv.CopyArray(native_value, value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
                GC.KeepAlive(value);
            }
        }

        [Register("add", "(D)D", "")]
        public unsafe double Add(double value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            return _members.InstanceMethods.InvokeAbstractDoubleMethod("add.(D)D", this, args);
        }

        [Register("add", "(F)F", "")]
        public unsafe float Add(float value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            return _members.InstanceMethods.InvokeAbstractSingleMethod("add.(F)F", this, args);
        }

        [Register("add", "(I)I", "")]
        public unsafe int Add(int value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            return _members.InstanceMethods.InvokeAbstractInt32Method("add.(I)I", this, args);
        }

        /// <summary>
        /// Each boxed overload (Boolean, Byte, Double, Float, Integer, Long) sends a null value as
        /// a Java null reference. The primitive overloads, by contrast, always carry a value.
        /// </summary>
        [Register("add", "(Ljava/lang/Boolean;Z)Ljava/lang/Boolean;", "")]
        public unsafe Java.Lang.Boolean Add(Java.Lang.Boolean value, bool optional)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                args[1] = new JniArgumentValue(optional);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Ljava/lang/Boolean;Z)Ljava/lang/Boolean;", this, args);
                // GetObject takes ownership of the returned local reference, so no explicit delete
                // is needed here.
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        [Register("add", "(Ljava/lang/Byte;Z)Ljava/lang/Byte;", "")]
        public unsafe Java.Lang.Byte Add(Java.Lang.Byte value, bool optional)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                args[1] = new JniArgumentValue(optional);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Ljava/lang/Byte;Z)Ljava/lang/Byte;", this, args);
                return Java.Lang.Object.GetObject<Java.Lang.Byte>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        [Register("add", "(Ljava/lang/Double;Z)Ljava/lang/Double;", "")]
        public unsafe Java.Lang.Double Add(Java.Lang.Double value, bool optional)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                args[1] = new JniArgumentValue(optional);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Ljava/lang/Double;Z)Ljava/lang/Double;", this, args);
                return Java.Lang.Object.GetObject<Java.Lang.Double>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        [Register("add", "(Ljava/lang/Float;Z)Ljava/lang/Float;", "")]
        public unsafe Java.Lang.Float Add(Java.Lang.Float value, bool optional)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                args[1] = new JniArgumentValue(optional);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Ljava/lang/Float;Z)Ljava/lang/Float;", this, args);
                return Java.Lang.Object.GetObject<Java.Lang.Float>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        [Register("add", "(Ljava/lang/Integer;Z)Ljava/lang/Integer;", "")]
        public unsafe Java.Lang.Integer Add(Java.Lang.Integer value, bool optional)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                args[1] = new JniArgumentValue(optional);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Ljava/lang/Integer;Z)Ljava/lang/Integer;", this, args);
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        [Register("add", "(Ljava/lang/Long;Z)Ljava/lang/Long;", "")]
        public unsafe Java.Lang.Long Add(Java.Lang.Long value, bool optional)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                args[1] = new JniArgumentValue(optional);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Ljava/lang/Long;Z)Ljava/lang/Long;", this, args);
                return Java.Lang.Object.GetObject<Java.Lang.Long>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// A string has no peer that holds a Java object, so a temporary Java string is created for
        /// the call and deleted afterwards instead of being kept alive.
        /// </summary>
        [Register("add", "(Ljava/lang/String;Z)Ljava/lang/String;", "")]
        public unsafe string Add(string @string, bool optional)
        {
            IntPtr native_string = JNIEnv.NewString(@string);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_string);
                args[1] = new JniArgumentValue(optional);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Ljava/lang/String;Z)Ljava/lang/String;", this, args);
                // GetString copies the Java result into a managed string and releases the returned
                // local reference.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so the temporary Java string never outlives
                // this method.
                JNIEnv.DeleteLocalRef(native_string);
            }
        }

        /// <summary>
        /// The buffer's own handle is passed, so the Java side receives the same Java buffer object
        /// the caller holds rather than a copy.
        /// </summary>
        [Register("add", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "")]
        public unsafe Java.Nio.ByteBuffer Add(Java.Nio.ByteBuffer buffer)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(buffer == null ? IntPtr.Zero : buffer.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", this, args);
                return Java.Lang.Object.GetObject<Java.Nio.ByteBuffer>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(buffer);
            }
        }

        /// <summary>
        /// The list is converted into a local Java list reference for the call, and the returned
        /// Java list is wrapped as an IList. A handler must derive from Java.Lang.Object because of
        /// the cast below; any other implementation throws InvalidCastException before Java is
        /// called.
        /// </summary>
        [Register("add", "(Ljava/util/List;ZLcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/util/List;", "")]
        [JavaTypeParameters(new string[] { "T" })]
        public unsafe IList Add(IList list, bool optional, IArchivingHandler handler)
        {
            IntPtr native_list = JavaList.ToLocalJniHandle(list);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_list);
                args[1] = new JniArgumentValue(optional);
                args[2] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((Java.Lang.Object)handler).Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Ljava/util/List;ZLcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/util/List;", this, args);
                return JavaList.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The converted list reference belongs to this call alone and is deleted once Java
                // returns. The managed list and handler stay reachable up to this point.
                JNIEnv.DeleteLocalRef(native_list);
                GC.KeepAlive(list);
                GC.KeepAlive(handler);
            }
        }

        /// <summary>
        /// Same flow as the list overload, but with separate handlers for keys and values. Either
        /// handler may be null, in which case it is sent as a Java null, and each non-null handler
        /// must derive from Java.Lang.Object.
        /// </summary>
        [Register("add", "(Ljava/util/Map;ZLcom/yandex/runtime/bindings/ArchivingHandler;Lcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/util/Map;", "")]
        [JavaTypeParameters(new string[] { "Key", "Value" })]
        public unsafe IDictionary Add(IDictionary map, bool optional, IArchivingHandler keyHandler, IArchivingHandler valueHandler)
        {
            IntPtr native_map = JavaDictionary.ToLocalJniHandle(map);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(native_map);
                args[1] = new JniArgumentValue(optional);
                args[2] = new JniArgumentValue(keyHandler == null ? IntPtr.Zero : ((Java.Lang.Object)keyHandler).Handle);
                args[3] = new JniArgumentValue(valueHandler == null ? IntPtr.Zero : ((Java.Lang.Object)valueHandler).Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Ljava/util/Map;ZLcom/yandex/runtime/bindings/ArchivingHandler;Lcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/util/Map;", this, args);
                return JavaDictionary.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The map reference created by ToLocalJniHandle is released here; the dictionary
                // returned above was built from the separate result reference and does not depend
                // on this one.
                JNIEnv.DeleteLocalRef(native_map);
                GC.KeepAlive(map);
                GC.KeepAlive(keyHandler);
                GC.KeepAlive(valueHandler);
            }
        }

        /// <summary>
        /// long maps to the JNI J signature, so the full 64-bit value crosses unchanged in both
        /// directions.
        /// </summary>
        [Register("add", "(J)J", "")]
        public unsafe long Add(long value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            return _members.InstanceMethods.InvokeAbstractInt64Method("add.(J)J", this, args);
        }

        /// <summary>
        /// The object is given its own local reference for the call, and the result comes back as a
        /// plain Java.Lang.Object, leaving any cast to the caller.
        /// </summary>
        [Register("add", "(Ljava/lang/Object;Lcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/lang/Object;", "")]
        [JavaTypeParameters(new string[] { "T" })]
        public unsafe Java.Lang.Object Add(Java.Lang.Object @object, IArchivingHandler handler)
        {
            IntPtr native_object = JNIEnv.ToLocalJniHandle(@object);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_object);
                args[1] = new JniArgumentValue(handler == null ? IntPtr.Zero : ((Java.Lang.Object)handler).Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("add.(Ljava/lang/Object;Lcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/lang/Object;", this, args);
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes only the extra local reference created above; @object itself keeps its
                // own handle.
                JNIEnv.DeleteLocalRef(native_object);
                GC.KeepAlive(@object);
                GC.KeepAlive(handler);
            }
        }

        /// <summary>
        /// Method table for the Java class. Each Invoke call above finds its method through this
        /// table by its "name.signature" key, so a key that does not match the Java class fails
        /// only when that overload is called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/yandex/runtime/bindings/internal/ArchiveReader", typeof(ArchiveReader));
    }
}
