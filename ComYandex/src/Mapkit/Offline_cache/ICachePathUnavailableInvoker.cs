/*
 * Lets managed code query a Java object that implements the cache-path-unavailable interface, and
 * lets Java call back into a managed implementation of it. The invoker checks the handle's type on
 * construction and keeps a global reference to its Java class for method lookups until Dispose. It
 * reads IsValid by calling the Java isValid method, whose ID it resolves on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache {


	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/CachePathUnavailable", DoNotGenerateAcw=true)]
	internal class ICachePathUnavailableInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Offline_cache.ICachePathUnavailable {
		nint class_ref;
		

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

		public static global::Com.Yandex.Mapkit.Offline_cache.ICachePathUnavailable GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.ICachePathUnavailable> (handle, transfer);
		}
		/// <summary>
		/// Rejects with InvalidCastException any handle whose object is not an instance of the
		/// interface class, before the base constructor takes it.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.offline_cache.CachePathUnavailable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking and zeroing class_ref stops a repeated Dispose from deleting the same
			// global reference again.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

	public ICachePathUnavailableInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
			// Promotes the class to a global reference that later calls can use, then deletes the
			// short-lived local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Called from Java: finds the managed object for native__this without taking ownership of
		/// the reference, and returns its IsValid value as the JNI boolean result.
		/// </summary>
		static bool n_IsValid (nint jnienv, nint native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.ICachePathUnavailable __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.ICachePathUnavailable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		IntPtr id_isValid;
		public unsafe bool IsValid {
			get {
				// The ()Z signature describes a no-argument method returning boolean; the resolved
				// ID is cached per instance.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isValid);
			}
		}

		/// <summary>
		/// Names the Java interface this type binds to; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/CachePathUnavailable", typeof (ICachePathUnavailableInvoker));
	}
}
