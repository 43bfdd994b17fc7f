/*
 * Turns the two Java region-listener callbacks into managed events. The constructor creates and
 * binds the Java peer. Each callback then wraps its int argument in the matching EventArgs type
 * and raises its own handler with the sender captured at construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache
{
	/// <summary>A conversion class for <see cref="global::Com.Yandex.Mapkit.Offline_cache.IRegionListener" />.</summary>
	// event generator
	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/offline_cache/RegionListenerImplementor")]
	sealed class IRegionListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Offline_cache.IRegionListener {
		object sender;

		public global::System.EventHandler<global::Com.Yandex.Mapkit.Offline_cache.RegionProgressEventArgs> OnRegionProgressHandler;

		public global::System.EventHandler<global::Com.Yandex.Mapkit.Offline_cache.RegionStateChangedEventArgs> OnRegionStateChangedHandler;

		public unsafe IRegionListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java peer exists, so creating another Java
			// instance is skipped.
			if (Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		public void OnRegionProgress (int p0)
		{
			// Copying each delegate to a local before the null check keeps a concurrent
			// unsubscribe from causing a NullReferenceException at the call.
			var __h = OnRegionProgressHandler;
			if (__h != null)
				__h (sender, new global::Com.Yandex.Mapkit.Offline_cache.RegionProgressEventArgs (p0));
		}

		public void OnRegionStateChanged (int p0)
		{
			var __h = OnRegionStateChangedHandler;
			if (__h != null)
				__h (sender, new global::Com.Yandex.Mapkit.Offline_cache.RegionStateChangedEventArgs (p0));
		}
		internal static bool __IsEmpty (IRegionListenerImplementor value)
		{
			// True only when neither handler is attached; a single attached handler, of either
			// kind, makes the listener count as not empty.
			return value.OnRegionProgressHandler == null && value.OnRegionStateChangedHandler == null;
		}
	}
}
