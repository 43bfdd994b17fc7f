/*
 * Wraps a Java object that already implements RegionListener so managed code can call
 * onRegionProgress and onRegionStateChanged on it, and provides the native entry points through
 * which Java reaches a managed implementation. Construction validates the handle and holds a
 * global reference to the object's class. Each outgoing call caches its method ID from that
 * reference and passes its int in a one-slot argument array. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache
{
	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/RegionListener", DoNotGenerateAcw=true)]
	internal class IRegionListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Offline_cache.IRegionListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/RegionListener", typeof (IRegionListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new IRegionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Offline_cache.IRegionListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor binds the handle. An object that is not a
			// RegionListener therefore fails with an InvalidCastException naming its real class
			// name, instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.offline_cache.RegionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarding on zero keeps a repeated Dispose from deleting the global reference twice;
			// the field is cleared afterwards.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRegionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would be invalid once the current native call returns. It
			// is copied to a global reference for the wrapper's lifetime, and the local one is
			// released immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		[Register ("onRegionProgress", "(I)V", "GetOnRegionProgress_IHandler")]
		public unsafe void OnRegionProgress (int p0)
		{
			// Resolved on first use from this object's class and then kept per wrapper; the (I)V
			// signature matches the single int parameter.
			if (id_onRegionProgress_I == IntPtr.Zero)
				id_onRegionProgress_I = JNIEnv.GetMethodID (class_ref, "onRegionProgress", "(I)V");
			// The one-element array lives on the stack only for this call, which is enough because
			// CallVoidMethod reads the argument before returning.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onRegionProgress_I, __args);
		}
		static Delegate cb_onRegionProgress_I;
#pragma warning disable 0169
		static Delegate GetOnRegionProgress_IHandler ()
		{
			// Built once and shared by all instances; Java calls through this delegate when
			// onRegionProgress is invoked on a managed implementation.
			if (cb_onRegionProgress_I == null)
				cb_onRegionProgress_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnRegionProgress_I);
			return cb_onRegionProgress_I;
		}

		/// <summary>
		/// Resolves the managed object behind the Java this pointer without taking ownership of the
		/// reference, then forwards the int unchanged.
		/// </summary>
		static void n_OnRegionProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IRegionListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IRegionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRegionProgress (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRegionProgress_I;

		[Register ("onRegionStateChanged", "(I)V", "GetOnRegionStateChanged_IHandler")]
		public unsafe void OnRegionStateChanged (int p0)
		{
			// Same lazy lookup as the progress method, under its own cached ID, so the two
			// callbacks never share a method ID.
			if (id_onRegionStateChanged_I == IntPtr.Zero)
				id_onRegionStateChanged_I = JNIEnv.GetMethodID (class_ref, "onRegionStateChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onRegionStateChanged_I, __args);
		}
		static Delegate cb_onRegionStateChanged_I;
#pragma warning disable 0169
		static Delegate GetOnRegionStateChanged_IHandler ()
		{
			if (cb_onRegionStateChanged_I == null)
				cb_onRegionStateChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnRegionStateChanged_I);
			return cb_onRegionStateChanged_I;
		}

		/// <summary>
		/// Forwards the state int unchanged to the managed object found from the Java this pointer.
		/// </summary>
		static void n_OnRegionStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IRegionListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IRegionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRegionStateChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRegionStateChanged_I;

	}
}
