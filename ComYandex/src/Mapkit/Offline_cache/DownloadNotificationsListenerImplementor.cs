/*
 * Connects a Java download-notifications listener interface to .NET in both directions, for its
 * single callback that takes an offline cache manager. IDownloadNotificationsListenerInvoker wraps
 * an existing Java listener handle and forwards StartNotifications to it through JNI, using a
 * class reference it holds until disposal. IDownloadNotificationsListenerImplementor creates its
 * own Java peer. Each incoming call raises its Handler field with the sender given at
 * construction, and DownloadNotificationsEventArgs carries the manager.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache {


	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/DownloadNotificationsListener", DoNotGenerateAcw=true)]
	internal class IDownloadNotificationsListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Offline_cache.IDownloadNotificationsListener {
		/// <summary>
		/// Global reference to the wrapped object's Java class, owned by this wrapper from the
		/// constructor until Dispose deletes it.
		/// </summary>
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

		public static global::Com.Yandex.Mapkit.Offline_cache.IDownloadNotificationsListener GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IDownloadNotificationsListener> (handle, transfer);
		}
		/// <summary>
		/// Called as the base constructor's argument, so an incompatible handle throws
		/// InvalidCastException before the wrapper is built. It checks against the interface class
		/// from _members because class_ref is not set yet.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.offline_cache.DownloadNotificationsListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

	public IDownloadNotificationsListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
			// The local class reference becomes a global one that stays valid beyond this JNI
			// frame, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_startNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate for the Java-to-managed callback on the first
		/// request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetStartNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_Handler ()
		{
			if (cb_startNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ == null)
				cb_startNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_);
			return cb_startNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_;
		}

		/// <summary>
		/// Maps both the receiver and the manager argument from JNI handles to managed wrappers
		/// without taking ownership of either reference, then calls the managed StartNotifications.
		/// </summary>
		static void n_StartNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Yandex.Mapkit.Offline_cache.IDownloadNotificationsListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IDownloadNotificationsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartNotifications (p0!);
		}
#pragma warning restore 0169

		IntPtr id_startNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_;
		public unsafe void StartNotifications (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager p0)
		{
			// The method ID depends only on class_ref, so it is looked up once and cached in the
			// instance.
			if (id_startNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ == IntPtr.Zero)
				id_startNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ = JNIEnv.GetMethodID (class_ref, "startNotifications", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager;)V");
			// One stack-allocated JValue holds the manager as the only Java argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startNotifications_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/DownloadNotificationsListener", typeof (IDownloadNotificationsListenerInvoker));
	}

	public class DownloadNotificationsEventArgs : global::System.EventArgs
	{
		global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager p0;

		public DownloadNotificationsEventArgs (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager p0)
		{
			this.p0 = p0;
		}

		public global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/offline_cache/DownloadNotificationsListenerImplementor")]
	internal sealed class IDownloadNotificationsListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Offline_cache.IDownloadNotificationsListener {

		object sender;

		public unsafe IDownloadNotificationsListenerImplementor (object sender)
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When no handle exists yet, the Java peer is created through its no-argument
			// constructor in two steps, with the handle bound in between, and only then is sender
			// stored.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		/// <summary>
		/// Single subscriber slot for StartNotifications. Unlike an event, code in this assembly
		/// can assign or clear it directly.
		/// </summary>
		public global::System.EventHandler<global::Com.Yandex.Mapkit.Offline_cache.DownloadNotificationsEventArgs>? Handler;

		public void StartNotifications (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager p0)
		{
			// Reading the field once into a local keeps the null check and the call on the same
			// delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Yandex.Mapkit.Offline_cache.DownloadNotificationsEventArgs (p0));
		}

		/// <summary>
		/// Reports whether Handler is unset, which means this listener would do nothing when
		/// called.
		/// </summary>
		internal static bool __IsEmpty (IDownloadNotificationsListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
