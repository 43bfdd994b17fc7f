/*
 * Bridges Java TrafficListener callbacks to .NET events. The object is created as a Java instance,
 * and each callback it receives invokes the matching handler field with the sender given at
 * construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Traffic;

public class TrafficChangedEventArgs : global::System.EventArgs {
	Com.Yandex.Mapkit.Traffic.TrafficLevel p0;

	public TrafficChangedEventArgs (Com.Yandex.Mapkit.Traffic.TrafficLevel p0) =>
		this.p0 = p0;

	public Com.Yandex.Mapkit.Traffic.TrafficLevel P0 {
		get { return p0; }
	}
}

[global::Android.Runtime.Register ("mono/com/yandex/mapkit/traffic/TrafficListenerImplementor")]
internal sealed class ITrafficListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Traffic.ITrafficListener {

	object sender;

	/// <summary>
	/// If the base constructor already attached a Java handle, construction stops here. Otherwise a
	/// Java instance is created through its no-argument constructor, and this object takes
	/// ownership of the returned local reference.
	/// </summary>
	public unsafe ITrafficListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		var __h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__h.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	public global::System.EventHandler<global::Com.Yandex.Mapkit.Traffic.TrafficChangedEventArgs>? OnTrafficChangedHandler;

	public void OnTrafficChanged (Com.Yandex.Mapkit.Traffic.TrafficLevel p0)
	{
		// The handler is copied into a local first, so a handler removed between the null check
		// and the call cannot cause a null invocation.
		var __h = OnTrafficChangedHandler;
		if (__h != null)
			__h (sender, new TrafficChangedEventArgs (p0));
	}

	public global::System.EventHandler? OnTrafficExpiredHandler;

	public void OnTrafficExpired ()
	{
		var __h = OnTrafficExpiredHandler;
		if (__h != null)
			__h (sender, new global::System.EventArgs ());
	}

	public global::System.EventHandler? OnTrafficLoadingHandler;

	public void OnTrafficLoading ()
	{
		var __h = OnTrafficLoadingHandler;
		if (__h != null)
			__h (sender, new global::System.EventArgs ());
	}

	/// <summary>
	/// Returns true only when all three handler fields are null.
	/// </summary>
	internal static bool __IsEmpty (global::Com.Yandex.Mapkit.Traffic.ITrafficListenerImplementor value)
	{
		if ((object?) value.OnTrafficChangedHandler != null)
			return false;
		if ((object?) value.OnTrafficExpiredHandler != null)
			return false;
		if ((object?) value.OnTrafficLoadingHandler != null)
			return false;
		return true;
	}
}
