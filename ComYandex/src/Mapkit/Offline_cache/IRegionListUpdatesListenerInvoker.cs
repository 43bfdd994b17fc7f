/*
 * Wraps a Java object that already implements the list-updates listener so managed code can call
 * it, and supplies the native entry point through which Java reaches a managed implementation. The
 * constructor validates the handle, then holds a global reference to the object's own class.
 * OnListUpdated uses that reference to look up and cache its method ID, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache
{
	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/RegionListUpdatesListener", DoNotGenerateAcw=true)]
	internal class IRegionListUpdatesListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/RegionListUpdatesListener", typeof (IRegionListUpdatesListenerInvoker));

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

		public static new IRegionListUpdatesListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor binds the handle. A Java object that is not a
			// RegionListUpdatesListener is therefore rejected with an InvalidCastException naming
			// its actual class, rather than being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.offline_cache.RegionListUpdatesListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check keeps a second Dispose from deleting an already released global reference,
			// and zeroing the field records that it is gone.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRegionListUpdatesListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The reference from GetObjectClass is local and valid only until the current native
			// call returns. It is promoted to a global reference kept for the wrapper's lifetime,
			// and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		[Register ("onListUpdated", "()V", "GetOnListUpdatedHandler")]
		public void OnListUpdated ()
		{
			// The method ID is looked up from this wrapper's class on the first call and reused on
			// later calls.
			if (id_onListUpdated == IntPtr.Zero)
				id_onListUpdated = JNIEnv.GetMethodID (class_ref, "onListUpdated", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onListUpdated);
		}
		static Delegate cb_onListUpdated;
#pragma warning disable 0169
		static Delegate GetOnListUpdatedHandler ()
		{
			// The delegate is built once and shared by all instances. n_OnListUpdated turns the
			// incoming Java this pointer back into its managed object and calls that object's
			// OnListUpdated.
			if (cb_onListUpdated == null)
				cb_onListUpdated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnListUpdated);
			return cb_onListUpdated;
		}

		static void n_OnListUpdated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnListUpdated ();
		}
#pragma warning restore 0169

		IntPtr id_onListUpdated;
	}
}
