/*
 * Connects a Java geo-object session interface and its nested result listener to .NET so each side
 * can call the other. When managed code holds a Java listener that has no managed peer,
 * IGeoObjectListenerInvoker forwards each call through JNI, looking up the Java method ID on first
 * use. Calls from Java into managed code enter through the static n_ methods, whose delegates the
 * runtime obtains from the Get...Handler methods named in the Register attributes.
 * IGeoObjectListenerImplementor is a Java-backed object that turns the two listener callbacks into
 * .NET events carrying GeoObjectErrorEventArgs or GeoObjectResultEventArgs, with the sender it was
 * built with.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Yandex.Mapkit {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit']/interface[@name='GeoObjectSession']"
	[Register ("com/yandex/mapkit/GeoObjectSession", "", "Com.Yandex.Mapkit.IGeoObjectSessionInvoker")]
	public interface IGeoObjectSession : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/interface[@name='GeoObjectSession']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:Com.Yandex.Mapkit.IGeoObjectSessionInvoker, AppAndroidYandexMapLite")]
		void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/interface[@name='GeoObjectSession']/method[@name='retry' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.GeoObjectSession.GeoObjectListener']]"
		[Register ("retry", "(Lcom/yandex/mapkit/GeoObjectSession$GeoObjectListener;)V", "GetRetry_Lcom_yandex_mapkit_GeoObjectSession_GeoObjectListener_Handler:Com.Yandex.Mapkit.IGeoObjectSessionInvoker, AppAndroidYandexMapLite")]
		void Retry (Com.Yandex.Mapkit.IGeoObjectSession.IGeoObjectListener p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit']/interface[@name='GeoObjectSession']/type[@jni-type='com/yandex/mapkit/GeoObjectSession$GeoObjectListener']"
		[Register ("com/yandex/mapkit/GeoObjectSession$GeoObjectListener", DoNotGenerateAcw=true)]
		internal class IGeoObjectListenerInvoker : global::Java.Lang.Object, IGeoObjectSession.IGeoObjectListener {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. The constructor
			/// takes it, method IDs are looked up against it, and Dispose releases it, so it must
			/// stay valid for as long as the invoker is used.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Peer-member table for the listener interface, shared by all instances;
			/// java_class_ref and JniPeerMembers both read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/GeoObjectSession$GeoObjectListener", typeof (IGeoObjectListenerInvoker));

			static IntPtr java_class_ref {
				get {
					// Handle of the interface class itself, not of the instance's concrete class;
					// Validate uses it for the instance-of check.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Gives the base class the concrete class from class_ref rather than the interface
				// class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new IGeoObjectSession.IGeoObjectListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Defers to the runtime lookup, which reuses an existing managed peer for the
				// handle or makes one; transfer decides who owns the JNI reference afterwards.
				return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.IGeoObjectSession.IGeoObjectListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor stores the handle, so an object that does not
				// implement the listener fails here with InvalidCastException instead of at its
				// first method call.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.GeoObjectSession.GeoObjectListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the class reference only once and then zeroes it, so a repeated Dispose
				// does not delete the same global reference twice; base.Dispose runs after this.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGeoObjectListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only within the current
				// JNI frame. It is promoted to a global reference so it can be used in later
				// calls, and the local one is freed at once so it does not take up a slot in the
				// local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Kept in a static field so the delegate is built once and stays reachable while
			/// native code can still call it.
			/// </summary>
			static Delegate cb_onGeoObjectError_Lcom_yandex_runtime_Error_;
#pragma warning disable 0169
			static Delegate GetOnGeoObjectError_Lcom_yandex_runtime_Error_Handler ()
			{
				// Built lazily on the first request; every later request returns the same
				// delegate.
				if (cb_onGeoObjectError_Lcom_yandex_runtime_Error_ is null)
					cb_onGeoObjectError_Lcom_yandex_runtime_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGeoObjectError_Lcom_yandex_runtime_Error_);
				return cb_onGeoObjectError_Lcom_yandex_runtime_Error_;
			}

			static void n_OnGeoObjectError_Lcom_yandex_runtime_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Wraps both references with DoNotTransfer, so the JNI references stay owned by
				// the caller; the error may be null if Java passed null.
				IGeoObjectSession.IGeoObjectListener __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.IGeoObjectSession.IGeoObjectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Yandex.Runtime.IError? p0 = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.IError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnGeoObjectError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance after the first call and resolved against class_ref.
			/// </summary>
			IntPtr id_onGeoObjectError_Lcom_yandex_runtime_Error_;
			public unsafe void OnGeoObjectError (global::Com.Yandex.Runtime.IError? p0)
			{
				if (id_onGeoObjectError_Lcom_yandex_runtime_Error_ == IntPtr.Zero)
					id_onGeoObjectError_Lcom_yandex_runtime_Error_ = JNIEnv.GetMethodID (class_ref, "onGeoObjectError", "(Lcom/yandex/runtime/Error;)V");
				JValue* __args = stackalloc JValue [1];
				// Packs the error as the single JNI object argument; a null p0 reaches Java as
				// null.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle,
					id_onGeoObjectError_Lcom_yandex_runtime_Error_, __args);
			}

			static Delegate cb_onGeoObjectResult_Lcom_yandex_mapkit_GeoObject_;
#pragma warning disable 0169
			static Delegate GetOnGeoObjectResult_Lcom_yandex_mapkit_GeoObject_Handler ()
			{
				if (cb_onGeoObjectResult_Lcom_yandex_mapkit_GeoObject_ is null)
					cb_onGeoObjectResult_Lcom_yandex_mapkit_GeoObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnGeoObjectResult_Lcom_yandex_mapkit_GeoObject_);
				return cb_onGeoObjectResult_Lcom_yandex_mapkit_GeoObject_;
			}

			static void n_OnGeoObjectResult_Lcom_yandex_mapkit_GeoObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Same dispatch as the error path: the Java this and the geo object are wrapped
				// without taking ownership, and the call goes to the managed listener.
				IGeoObjectSession.IGeoObjectListener __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.IGeoObjectSession.IGeoObjectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Yandex.Mapkit.GeoObject? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.GeoObject> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnGeoObjectResult (p0);
			}
#pragma warning restore 0169

			IntPtr id_onGeoObjectResult_Lcom_yandex_mapkit_GeoObject_;
			public unsafe void OnGeoObjectResult (global::Com.Yandex.Mapkit.GeoObject? p0)
			{
				// Resolved once per instance; later calls reuse the cached ID.
				if (id_onGeoObjectResult_Lcom_yandex_mapkit_GeoObject_ == IntPtr.Zero)
					id_onGeoObjectResult_Lcom_yandex_mapkit_GeoObject_ = JNIEnv.GetMethodID (class_ref, "onGeoObjectResult", "(Lcom/yandex/mapkit/GeoObject;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle,
					id_onGeoObjectResult_Lcom_yandex_mapkit_GeoObject_, __args);
			}

		}

		[global::Android.Runtime.Register ("mono/com/yandex/mapkit/GeoObjectSession_GeoObjectListenerImplementor")]
		internal sealed class IGeoObjectListenerImplementor : global::Java.Lang.Object, IGeoObjectListener {
			/// <summary>
			/// Passed as the sender of every event this implementor raises; set only when the
			/// constructor creates the Java instance.
			/// </summary>
			object sender;

			/// <summary>
			/// Public delegate field rather than an event, so subscribers are combined on it
			/// directly; __IsEmpty checks it together with the result handler.
			/// </summary>
			public EventHandler<GeoObjectErrorEventArgs>? OnGeoObjectErrorHandler;

			public EventHandler<GeoObjectResultEventArgs>? OnGeoObjectResultHandler;

			public unsafe IGeoObjectListenerImplementor (object sender)
				: base (
					IntPtr.Zero,
					JniHandleOwnership.DoNotTransfer)
			{
				// The base call with IntPtr.Zero creates no Java object. If a handle is already
				// assigned at this point, no second Java instance is made and sender stays null.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Starts the no-argument constructor of the registered Java class and takes
					// ownership of the returned local reference. FinishCreateInstance then runs
					// with this peer already bound.
					var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
					this.sender = sender;
				} finally {
				}
			}

			public void OnGeoObjectError (global::Com.Yandex.Runtime.IError? p0)
			{
				// Copies the field first, so a handler removed by another thread between the check
				// and the call cannot cause a NullReferenceException; with no handler the callback
				// is dropped.
				var __h = OnGeoObjectErrorHandler;
				if (__h != null)
					__h (sender, new GeoObjectErrorEventArgs (p0));
			}

			public void OnGeoObjectResult (global::Com.Yandex.Mapkit.GeoObject? p0)
			{
				var __h = OnGeoObjectResultHandler;
				if (__h != null)
					__h (sender, new GeoObjectResultEventArgs (p0));
			}

			internal static bool __IsEmpty (IGeoObjectListenerImplementor value)
			{
				// True only when both handler fields are null, that is, when neither callback
				// would raise anything.
				return value.OnGeoObjectErrorHandler == null && value.OnGeoObjectResultHandler == null;
			}
		}

		public class GeoObjectErrorEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Holds the error as Java delivered it; it may be null.
			/// </summary>
			global::Com.Yandex.Runtime.IError? p0;

			public GeoObjectErrorEventArgs (global::Com.Yandex.Runtime.IError? p0)
			{
				this.p0 = p0;
			}

			public global::Com.Yandex.Runtime.IError? P0 {
				get { return p0; }
			}
		}

		public class GeoObjectResultEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Holds the geo object as Java delivered it; it may be null.
			/// </summary>
			global::Com.Yandex.Mapkit.GeoObject? p0;

			public GeoObjectResultEventArgs (global::Com.Yandex.Mapkit.GeoObject? p0)
			{
				this.p0 = p0;
			}

			public global::Com.Yandex.Mapkit.GeoObject? P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit']/interface[@name='GeoObjectSession']/type[@jni-type='com/yandex/mapkit/GeoObjectSession$GeoObjectListener']"
		[Register ("com/yandex/mapkit/GeoObjectSession$GeoObjectListener", "", "Com.Yandex.Mapkit.IGeoObjectSession/IGeoObjectListenerInvoker")]
		public interface IGeoObjectListener : IJavaObject, IDisposable, IJavaPeerable
		{


			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/interface[@name='GeoObjectSession.GeoObjectListener']/method[@name='onGeoObjectError' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.Error']]"
			[Register ("onGeoObjectError", "(Lcom/yandex/runtime/Error;)V", "GetOnGeoObjectError_Lcom_yandex_runtime_Error_Handler:Com.Yandex.Mapkit.IGeoObjectSession/IGeoObjectListenerInvoker, AppAndroidYandexMapLite")]
			void OnGeoObjectError (global::Com.Yandex.Runtime.IError? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/interface[@name='GeoObjectSession.GeoObjectListener']/method[@name='onGeoObjectResult' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.GeoObject']]"
			[Register ("onGeoObjectResult", "(Lcom/yandex/mapkit/GeoObject;)V", "GetOnGeoObjectResult_Lcom_yandex_mapkit_GeoObject_Handler:Com.Yandex.Mapkit.IGeoObjectSession/IGeoObjectListenerInvoker, AppAndroidYandexMapLite")]
			void OnGeoObjectResult (global::Com.Yandex.Mapkit.GeoObject? p0);

		}

	}
}
