/*
 * Lets managed code call a Java callback object and routes Java calls of onTaskFinished to a
 * managed implementation. A handle is checked against the Java interface before the base class
 * adopts it. The object's runtime class is held as a global reference until disposal, and the
 * method ID is looked up on first use and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map
{
	[Register("com/yandex/mapkit/map/Callback", DoNotGenerateAcw=true)]
	internal class ICallbackInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.ICallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/Callback", typeof (ICallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		global::System.IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Yandex.Mapkit.Map.ICallback GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException, naming its actual class, before any peer is
		/// bound.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.Callback"));
			return handle;
		}
		/// <summary>
		/// Clears class_ref after freeing it so that a second Dispose does not delete the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// A local reference is only valid for the current JNI call, so the class is promoted to a
		/// global reference and the local one is freed.
		/// </summary>
		public ICallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var class_local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (class_local_ref);
			JNIEnv.DeleteLocalRef (class_local_ref);
		}
		static Delegate cb_onTaskFinished;
		/// <summary>
		/// Builds the JNI-callable wrapper around n_OnTaskFinished once and returns that same
		/// cached delegate on later calls.
		/// </summary>
		static Delegate GetOnTaskFinishedHandler ()
		{
			if (cb_onTaskFinished == null)
				cb_onTaskFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTaskFinished);
			return cb_onTaskFinished;
		}

		/// <summary>
		/// Finds the managed object for the Java receiver without taking ownership of its handle
		/// and forwards the call to it.
		/// </summary>
		static void n_OnTaskFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.ICallback __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTaskFinished ();
		}

		IntPtr id_onTaskFinished;
		/// <summary>
		/// The "()V" method ID is resolved against class_ref on first call and cached per instance.
		/// </summary>
		public void OnTaskFinished ()
		{
			if (id_onTaskFinished == IntPtr.Zero)
				id_onTaskFinished = JNIEnv.GetMethodID (class_ref, "onTaskFinished", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onTaskFinished);
		}

	}
}
