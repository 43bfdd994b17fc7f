/*
 * Lets managed code react to a Java list-updated callback. The constructor creates and binds a
 * Java peer object. Java then calls OnListUpdated on that peer, which raises Handler with the
 * sender captured at construction and an empty EventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache
{
	/// <summary>A conversion class for <see cref="global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener" />.</summary>
	// event generator
	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/offline_cache/RegionListUpdatesListenerImplementor")]
	sealed class IRegionListUpdatesListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener {
		object sender;

		public global::System.EventHandler Handler;

		public unsafe IRegionListUpdatesListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java peer exists, so creating a second Java
			// instance is skipped.
			if (Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		public void OnListUpdated ()
		{
			// Copying the delegate into a local first means a handler removed by another thread
			// between the null check and the call cannot cause a NullReferenceException.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}
		internal static bool __IsEmpty (IRegionListUpdatesListenerImplementor value)
		{
			// True only when no handler is attached to this listener.
			return value.Handler == null;
		}
	}
}
