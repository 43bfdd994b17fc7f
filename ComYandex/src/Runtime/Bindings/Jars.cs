/*
 * Connects .NET code to the Java archiving types through JNI. Two invoker classes wrap Java
 * objects that implement the ArchivingHandler and Serializable interfaces, and IntegerHandler and
 * LongHandler are managed peers of the Java classes with those names. Calls from .NET go out
 * through cached JNI method IDs or JniPeerMembers, and calls coming from Java enter the static n_
 * methods, which find the managed object for the receiver and call its Add or Serialize. Each
 * invoker holds a global reference to its object's runtime class, taken in the constructor and
 * released in Dispose, and looks up method IDs against that class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Bindings {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.runtime.bindings']/interface[@name='ArchivingHandler']"
	[Register ("com/yandex/runtime/bindings/ArchivingHandler", DoNotGenerateAcw=true)]
	internal class IArchivingHandlerInvoker : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.IArchivingHandler {
		/// <summary>
		/// Binds the Java interface name to this managed type; its JniPeerType handle is the
		/// interface class that Validate checks handles against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/bindings/ArchivingHandler", typeof (IArchivingHandlerInvoker));
		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, which may be any class
		/// implementing ArchivingHandler; Add resolves its method ID against it, and it is zero
		/// after Dispose.
		/// </summary>
		private nint class_ref;
		/// <summary>
		/// Static delegate cache shared by every instance, built on first request by the getter
		/// below.
		/// </summary>
		private static System.Delegate? cb_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_;
		/// <summary>
		/// Per-instance method ID for add, filled on the first Add call; zero means it has not been
		/// looked up yet.
		/// </summary>
		private nint id_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_;
		/// <summary>
		/// The interface class itself, unlike class_ref, which is the concrete class of one wrapped
		/// object.
		/// </summary>
		private static nint java_class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Returns the per-object class, so lookups through this wrapper use the concrete Java
			// class rather than the interface.
			get => class_ref;
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Returns the managed wrapper for a JNI handle; transfer says whether the wrapper takes
		/// over that reference.
		/// </summary>
		public static new global::Com.Yandex.Runtime.Bindings.IArchivingHandler? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Bindings.IArchivingHandler> (handle, transfer);

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose Java object does not
		/// implement the interface is rejected with InvalidCastException before any wrapper owns
		/// it; the message names the object's real class.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException ($"Unable to convert instance of type \'{JNIEnv.GetClassNameFromInstance (handle)}\' to type \'com.yandex.runtime.bindings.ArchivingHandler\'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call finds nothing left to free.
			if (this.class_ref != nint.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = nint.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the base class takes the handle according to transfer, and
		/// only then can the object's class be queried.
		/// </summary>
		public IArchivingHandlerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame, so it
			// is promoted to a global one that lives as long as this wrapper, and the local one is
			// deleted at once so it does not take up the local reference table.
			nint local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the JNINativeWrapper delegate around n_Add only once; later calls return the
		/// cached delegate, so the same object is handed out every time.
		/// </summary>
		static System.Delegate GetAdd_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_);
			return cb_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. The receiver and both arguments are wrapped
		/// with DoNotTransfer because Java still owns those references. The managed Add is then
		/// called, and its result is returned as a new local reference for the Java caller.
		/// </summary>
		static nint n_Add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Bindings.IArchivingHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Bindings.IArchive> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Add (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.bindings']/interface[@name='ArchivingHandler']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.yandex.runtime.bindings.Archive']]"
		public unsafe global::Java.Lang.Object? Add (global::Java.Lang.Object? p0, global::Com.Yandex.Runtime.Bindings.IArchive? p1)
		{
			// The signature string must match the Java method exactly: it takes Object and Archive
			// and returns Object. A mismatch makes the lookup fail.
			if (id_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_ == IntPtr.Zero)
				id_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/Object;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/Object;");
			// p0 becomes a new local reference that this method owns and deletes after the call.
			// p1 passes its existing Handle, so there is nothing to free, and null p1 is sent as a
			// zero handle, which is Java null.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// Argument slots live on the stack for this call only, and their order must follow the
			// JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned local reference is given to the wrapper with TransferLocalRef, so the
			// wrapper, not this method, releases it.
			global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}

	/// <summary>
	/// A .NET caller can create a new Java IntegerHandler through the public constructors, or the
	/// runtime can wrap an existing one through the protected constructor. Add is virtual and
	/// registered with a connector, so n_Add dispatches to whatever managed override the peer has.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/bindings/IntegerHandler", DoNotGenerateAcw=true)]
	public class IntegerHandler : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.IArchivingHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/bindings/IntegerHandler", typeof (IntegerHandler));
		private static System.Delegate? cb_add_Ljava_lang_Integer_Lcom_yandex_runtime_bindings_Archive_;
		/// <summary>
		/// Unlike the invokers, this is the fixed class of IntegerHandler, not the class of one
		/// instance.
		/// </summary>
		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Used to wrap an existing Java reference without creating a new Java object; transfer
		/// says who owns the reference.
		/// </summary>
		protected IntegerHandler (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe IntegerHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set by the time the body runs means the Java object exists,
			// so no second one is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be matched with its own Java class.
			// SetHandle binds this wrapper to the new object, taking over the local reference,
			// before FinishCreateInstance completes construction with the same "()V" signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe IntegerHandler (bool isOptional) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// isOptional is the only JNI argument, and the "(Z)V" signature here must match the
			// one given to both create calls.
			__args [0] = new JniArgumentValue (isOptional);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Add. It builds the native-callable delegate once and
		/// caches it in the static field.
		/// </summary>
		static System.Delegate GetAdd_Ljava_lang_Integer_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_add_Ljava_lang_Integer_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_add_Ljava_lang_Integer_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_Integer_Lcom_yandex_runtime_bindings_Archive_);
			return cb_add_Ljava_lang_Integer_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Same as the invoker's entry point, but the receiver is typed as IntegerHandler and the
		/// value as Java Integer, so the virtual typed Add, including any override, is what runs.
		/// </summary>
		static nint n_Add_Ljava_lang_Integer_Lcom_yandex_runtime_bindings_Archive_ (nint jnienv, nint native__this, nint native_value, nint native_archive)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Bindings.IntegerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_value, JniHandleOwnership.DoNotTransfer)!;
			var archive = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Add (value, archive);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.bindings']/class[@name='IntegerHandler']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='com.yandex.runtime.bindings.Archive']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/Integer;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/Integer;", "GetAdd_Ljava_lang_Integer_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe global::Java.Lang.Integer? Add (global::Java.Lang.Integer? value, global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			// Existing handles are passed directly, with no new references. The KeepAlive calls in
			// finally keep value and archive reachable until the Java call ends, even if it
			// throws, so their handles cannot be released while Java is using them.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (archive is null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				// The string pairs method name and JNI signature. The method is invoked virtually,
				// so a Java subclass's add is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/Integer;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/Integer;", this, __args);
				// The result's local reference is transferred to the new wrapper, which owns it
				// from here.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (value);
				global::System.GC.KeepAlive (archive);
			}
		}

		/// <summary>
		/// Implements the untyped interface method by casting p0 to Java Integer and forwarding to
		/// the typed Add, then casting the Integer result back to Object. A p0 that is not an
		/// Integer makes the first cast fail.
		/// </summary>
		global::Java.Lang.Object? global::Com.Yandex.Runtime.Bindings.IArchivingHandler.Add (global::Java.Lang.Object? p0, global::Com.Yandex.Runtime.Bindings.IArchive? p1)
		{
			var __ret = Add (global::Java.Interop.JavaObjectExtensions.JavaCast<Java.Lang.Integer> (p0), p1);
			return global::Java.Interop.JavaObjectExtensions.JavaCast<Java.Lang.Object> (__ret);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.runtime.bindings']/interface[@name='Serializable']"
	[Register ("com/yandex/runtime/bindings/Serializable", DoNotGenerateAcw=true)]
	internal class ISerializableInvoker : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// Binds the Serializable interface name to this type; the resulting class handle is what
		/// Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/bindings/Serializable", typeof (ISerializableInvoker));
		/// <summary>
		/// Global reference to the wrapped object's concrete class, released in Dispose and used
		/// for the serialize method lookup.
		/// </summary>
		private nint class_ref;
		private static System.Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		private nint id_serialize_Lcom_yandex_runtime_bindings_Archive_;
		private static nint java_class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => class_ref;
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		public static new global::Com.Yandex.Runtime.Bindings.ISerializable? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer) => global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Bindings.ISerializable> (handle, transfer);

		static nint Validate (nint handle)
		{
			// Rejects handles whose Java object does not implement Serializable before the base
			// constructor takes ownership of them.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException ($"Unable to convert instance of type \'{JNIEnv.GetClassNameFromInstance (handle)}\' to type \'com.yandex.runtime.bindings.Serializable\'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The delete is guarded by the zero check and followed by zeroing, so repeated Dispose
			// calls do nothing more.
			if (this.class_ref != nint.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = nint.Zero;
			base.Dispose (disposing);
		}

		public ISerializableInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one that lasts as long as this
			// wrapper, then dropped right away.
			nint local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_Serialize on first request and returns the same cached
		/// instance afterward.
		/// </summary>
		static System.Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Java-side entry point. The receiver and archive are wrapped without taking ownership and
		/// passed to the managed Serialize; the method returns void, so nothing goes back to Java.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Bindings.ISerializable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Bindings.IArchive> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Serialize (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.bindings']/interface[@name='Serializable']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		public unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? p0)
		{
			// Looked up once per instance against the concrete class, and the signature must read
			// exactly Archive to void.
			if (id_serialize_Lcom_yandex_runtime_bindings_Archive_ == IntPtr.Zero)
				id_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNIEnv.GetMethodID (class_ref, "serialize", "(Lcom/yandex/runtime/bindings/Archive;)V");
			JValue* __args = stackalloc JValue [1];
			// Null p0 is passed as a zero handle, which Java sees as null; otherwise the existing
			// handle is reused, so no reference needs freeing.
			__args [0] = new JValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_serialize_Lcom_yandex_runtime_bindings_Archive_, __args);
		}
	}

	/// <summary>
	/// Same shape as IntegerHandler, but for Java Long values: created from .NET or wrapped by the
	/// runtime, with a virtual Add that Java calls reach through n_Add.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/bindings/LongHandler", DoNotGenerateAcw=true)]
	public class LongHandler : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.IArchivingHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/bindings/LongHandler", typeof (LongHandler));
		private static System.Delegate? cb_add_Ljava_lang_Long_Lcom_yandex_runtime_bindings_Archive_;
		/// <summary>
		/// The fixed Java class of LongHandler, shared by every instance.
		/// </summary>
		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected LongHandler (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LongHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a second Java object when a handle is already set before the body
			// runs.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java object is made for GetType(), this wrapper takes its local reference, and
			// construction then finishes with the same "()V" signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe LongHandler (bool isOptional) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The one boolean argument must agree with the "(Z)V" signature used in both create
			// calls.
			__args [0] = new JniArgumentValue (isOptional);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

#pragma warning disable 0169
		static System.Delegate GetAdd_Ljava_lang_Long_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			// Builds the delegate once and caches it in the static field, as the Register
			// attribute on Add expects.
			if (cb_add_Ljava_lang_Long_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_add_Ljava_lang_Long_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_Long_Lcom_yandex_runtime_bindings_Archive_);
			return cb_add_Ljava_lang_Long_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Wraps the Java receiver, Long value and archive without owning them, runs the virtual
		/// Add, and returns a new local reference to the result.
		/// </summary>
		static nint n_Add_Ljava_lang_Long_Lcom_yandex_runtime_bindings_Archive_ (nint jnienv, nint native__this, nint native_value, nint native_archive)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Bindings.LongHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<Java.Lang.Long> (native_value, JniHandleOwnership.DoNotTransfer)!;
			var archive = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Add (value, archive);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.bindings']/class[@name='LongHandler']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='com.yandex.runtime.bindings.Archive']]"
		[global::Android.Runtime.Register ("add", "(Ljava/lang/Long;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/Long;", "GetAdd_Ljava_lang_Long_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe global::Java.Lang.Long? Add (global::Java.Lang.Long? value, global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			// Handles are passed as they are. KeepAlive in finally keeps both managed arguments
			// alive until the Java call returns or throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (value is null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (archive is null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				// The name-plus-signature key selects add taking Long and Archive and returning
				// Long, and the call is dispatched virtually on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/Long;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/Long;", this, __args);
				return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (value);
				global::System.GC.KeepAlive (archive);
			}
		}

		/// <summary>
		/// Casts the untyped argument to Java Long, calls the typed Add, and returns the result
		/// cast back to Object. An argument that is not a Long makes the first cast fail.
		/// </summary>
		global::Java.Lang.Object? global::Com.Yandex.Runtime.Bindings.IArchivingHandler.Add (global::Java.Lang.Object? p0, global::Com.Yandex.Runtime.Bindings.IArchive? p1)
		{
			var __ret = Add (global::Java.Interop.JavaObjectExtensions.JavaCast<Java.Lang.Long> (p0), p1);
			return global::Java.Interop.JavaObjectExtensions.JavaCast<Java.Lang.Object> (__ret);
		}
	}
}
