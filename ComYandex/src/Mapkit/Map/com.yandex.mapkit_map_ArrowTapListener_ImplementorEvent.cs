/*
 * Bridges Java tap callbacks to a .NET event. Constructing it creates a matching Java object, and
 * each onArrowTap call raises Handler with the stored sender and the value wrapped in
 * ArrowTapEventArgs. __IsEmpty reports whether Handler is null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map;

[global::Android.Runtime.Register ("mono/com/yandex/mapkit/map/ArrowTapListenerImplementor")]
internal sealed class IArrowTapListenerImplementor : global::Java.Lang.Object, IArrowTapListener {
	object sender;

	public unsafe IArrowTapListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means the Java object already exists and created this peer, so no
		// second Java instance is made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	public EventHandler<ArrowTapEventArgs>? Handler;
	public void OnArrowTap (int p0)
	{
		// Copied to a local first, so an unsubscribe between the null check and the call cannot
		// clear it.
		var __h = Handler;
		if (__h != null)
			__h (sender, new ArrowTapEventArgs (p0));
	}

	internal static bool __IsEmpty (IArrowTapListenerImplementor value)
	{
		return value.Handler == null;
	}
}
