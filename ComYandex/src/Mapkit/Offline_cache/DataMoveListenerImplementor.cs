/*
 * Connects a Java data-move listener interface to .NET in both directions.
 * IDataMoveListenerInvoker wraps an existing Java listener handle so managed code can call its
 * three callbacks through JNI. It looks up each Java method ID on first use against a class
 * reference it holds until disposal. IDataMoveListenerImplementor goes the other way: it creates
 * its own Java peer, and each callback that reaches it raises the matching EventHandler field with
 * the sender given at construction. The two EventArgs classes carry the error object and the
 * integer progress value to those handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache {


	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/DataMoveListener", DoNotGenerateAcw=true)]
	internal class IDataMoveListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener {
		/// <summary>
		/// Global reference to the wrapped object's actual Java class, created in the constructor
		/// and released in Dispose; every method ID is looked up against it.
		/// </summary>
		nint class_ref;
		

		/// <summary>
		/// Handle of the Java interface class taken from _members. Validate tests incoming handles
		/// against this, because class_ref is not yet set when Validate runs.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {return class_ref;}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {return _members.ManagedPeerType;}
		}

		public static global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener> (handle, transfer);
		}
		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose Java object does not
		/// implement the interface is rejected with InvalidCastException before this wrapper takes
		/// it over.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.offline_cache.DataMoveListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below keep a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IDataMoveListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. Promoting it to a global reference keeps it usable in later calls, and the
			// local one is deleted at once so it does not accumulate.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onDataMoveCompleted;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate for n_OnDataMoveCompleted once and caches it in a
		/// static field, so every later request returns the same delegate.
		/// </summary>
		static Delegate GetOnDataMoveCompletedHandler ()
		{
			if (cb_onDataMoveCompleted == null)
				cb_onDataMoveCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDataMoveCompleted);
			return cb_onDataMoveCompleted;
		}

		/// <summary>
		/// Entry point for a call coming from Java: it resolves the managed object behind
		/// native__this and forwards to its OnDataMoveCompleted. DoNotTransfer leaves ownership of
		/// the JNI reference with the caller.
		/// </summary>
		static void n_OnDataMoveCompleted (nint jnienv, nint native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDataMoveCompleted ();
		}
#pragma warning restore 0169

		IntPtr id_onDataMoveCompleted;
		public unsafe void OnDataMoveCompleted ()
		{
			// The method ID is resolved once per instance and then reused; the signature ()V means
			// no arguments and no return value.
			if (id_onDataMoveCompleted == IntPtr.Zero)
				id_onDataMoveCompleted = JNIEnv.GetMethodID (class_ref, "onDataMoveCompleted", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDataMoveCompleted);
		}

		static Delegate? cb_onDataMoveError_Lcom_yandex_runtime_Error_;
#pragma warning disable 0169
		static Delegate GetOnDataMoveError_Lcom_yandex_runtime_Error_Handler ()
		{
			if (cb_onDataMoveError_Lcom_yandex_runtime_Error_ == null)
				cb_onDataMoveError_Lcom_yandex_runtime_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDataMoveError_Lcom_yandex_runtime_Error_);
			return cb_onDataMoveError_Lcom_yandex_runtime_Error_;
		}

		/// <summary>
		/// Follows the same pattern as n_OnDataMoveCompleted, except that the Java error object is
		/// also mapped to its managed IError wrapper before forwarding.
		/// </summary>
		static void n_OnDataMoveError_Lcom_yandex_runtime_Error_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.IError? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.IError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDataMoveError (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onDataMoveError_Lcom_yandex_runtime_Error_;
		public unsafe void OnDataMoveError (global::Com.Yandex.Runtime.IError p0)
		{
			if (id_onDataMoveError_Lcom_yandex_runtime_Error_ == IntPtr.Zero)
				id_onDataMoveError_Lcom_yandex_runtime_Error_ = JNIEnv.GetMethodID (class_ref, "onDataMoveError", "(Lcom/yandex/runtime/Error;)V");
			// The single argument is packed into a one-element JValue array on the stack, which
			// CallVoidMethod reads as the Java argument list.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDataMoveError_Lcom_yandex_runtime_Error_, __args);
		}

		static Delegate? cb_onDataMoveProgress_I;
#pragma warning disable 0169
		static Delegate GetOnDataMoveProgress_IHandler ()
		{
			if (cb_onDataMoveProgress_I == null)
				cb_onDataMoveProgress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnDataMoveProgress_I);
			return cb_onDataMoveProgress_I;
		}

		static void n_OnDataMoveProgress_I (nint jnienv, nint native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDataMoveProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDataMoveProgress_I;
		public unsafe void OnDataMoveProgress (int p0)
		{
			if (id_onDataMoveProgress_I == IntPtr.Zero)
				id_onDataMoveProgress_I = JNIEnv.GetMethodID (class_ref, "onDataMoveProgress", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDataMoveProgress_I, __args);
		}

		/// <summary>
		/// Binds the Java interface name to this type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/DataMoveListener", typeof (IDataMoveListenerInvoker));
	}

	/// <summary>
	/// Carries the IError received by OnDataMoveError to OnDataMoveErrorHandler subscribers through
	/// P0.
	/// </summary>
	public class DataMoveErrorEventArgs : global::System.EventArgs
	{
		global::Com.Yandex.Runtime.IError p0;

		public DataMoveErrorEventArgs (global::Com.Yandex.Runtime.IError p0)
		{
			this.p0 = p0;
		}

		public global::Com.Yandex.Runtime.IError P0 {
			get { return p0; }
		}
	}

	public class DataMoveProgressEventArgs : global::System.EventArgs
	{
		int p0;

		public DataMoveProgressEventArgs (int p0)
		{
			this.p0 = p0;
		}

		public int P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/offline_cache/DataMoveListenerImplementor")]
	internal sealed class IDataMoveListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener {

		object sender;

		/// <summary>
		/// If a handle is already in place after the base constructor, this returns at once.
		/// Otherwise it creates the Java peer through its no-argument constructor, calling
		/// SetHandle between the start and finish steps so that this object is attached before the
		/// Java constructor completes.
		/// </summary>
		public unsafe IDataMoveListenerImplementor (object sender)
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		public global::System.EventHandler<global::Com.Yandex.Mapkit.Offline_cache.DataMoveErrorEventArgs>? OnDataMoveErrorHandler;

		public void OnDataMoveError (global::Com.Yandex.Runtime.IError p0)
		{
			// Copying the field into a local first means that a handler cleared by another thread
			// between the null test and the call cannot cause a null dereference.
			var __h = OnDataMoveErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Yandex.Mapkit.Offline_cache.DataMoveErrorEventArgs (p0));
		}

		public global::System.EventHandler? OnDataMoveCompletedHandler;

		public void OnDataMoveCompleted ()
		{
			var __h = OnDataMoveCompletedHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler<global::Com.Yandex.Mapkit.Offline_cache.DataMoveProgressEventArgs>? OnDataMoveProgressHandler;

		public void OnDataMoveProgress (int p0)
		{
			var __h = OnDataMoveProgressHandler;
			if (__h != null)
				__h (sender, new global::Com.Yandex.Mapkit.Offline_cache.DataMoveProgressEventArgs (p0));
		}

		/// <summary>
		/// True only when none of the three handler fields is set, which tells callers that this
		/// listener no longer forwards anything.
		/// </summary>
		internal static bool __IsEmpty (IDataMoveListenerImplementor value)
		{
			return value.OnDataMoveErrorHandler == null && value.OnDataMoveCompletedHandler == null && value.OnDataMoveProgressHandler == null;
		}
	}
}
