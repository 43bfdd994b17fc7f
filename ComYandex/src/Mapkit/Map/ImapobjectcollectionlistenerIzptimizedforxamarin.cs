/*
 * Turns the three collection-listener callbacks into managed events. A Java-visible listener
 * object receives each call, wraps the map object in an event-args instance and invokes the
 * matching handler field with the stored sender. __IsEmpty reports when no handlers remain.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Yandex.Mapkit.Map;

/// <summary>
/// Carries the map object from an added callback; the value may be null.
/// </summary>
public class MapObjectAddedEventArgs : EventArgs
{
	private readonly IMapObject? p0;
	public IMapObject? P0
	{
		get { return p0; }
	}
	public MapObjectAddedEventArgs (IMapObject? p0)
	{
		this.p0 = p0;
	}
}

public class MapObjectRemovedEventArgs : EventArgs
{
	private readonly IMapObject? p0;
	public IMapObject? P0
	{
		get { return p0; }
	}
	public MapObjectRemovedEventArgs (IMapObject? p0)
	{
		this.p0 = p0;
	}
}

public class MapObjectUpdatedEventArgs : EventArgs
{
	private readonly IMapObject? p0;
	public IMapObject? P0
	{
		get { return p0; }
	}
	public MapObjectUpdatedEventArgs (IMapObject? p0)
	{
		this.p0 = p0;
	}
}

/// <summary>
/// Registered under this Java name so that Java code can hold the object as a collection listener.
/// </summary>
[Register ("mono/com/yandex/mapkit/map/MapObjectCollectionListenerImplementor")]
internal sealed class IMapObjectCollectionListenerImplementor
	: Java.Lang.Object
	, IMapObjectCollectionListener
{

	object sender;
	public EventHandler<MapObjectAddedEventArgs>? OnMapObjectAddedHandler;
	public EventHandler<MapObjectRemovedEventArgs>? OnMapObjectRemovedHandler;
	public EventHandler<MapObjectUpdatedEventArgs>? OnMapObjectUpdatedHandler;
	public unsafe IMapObjectCollectionListenerImplementor (object? sender)
		: base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If the base constructor already left a Java handle on this object, no second Java
		// instance is created.
		if (Handle != IntPtr.Zero)
			return;

		// The Java object is allocated, its handle is taken over and then its "()V" constructor
		// runs. FinishCreateInstance acts on this object's handle, so SetHandle must come before
		// it.
		JniObjectReference __o  = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender!;
	}

	public void OnMapObjectAdded (IMapObject? p0)
	{
		MapObjectAddedEventArgs __e = new MapObjectAddedEventArgs (p0);
		// The handler is copied to a local first, so removing it between the null check and the
		// call cannot cause a null invocation.
		var __h = OnMapObjectAddedHandler;
		if (__h != null)
			__h (sender, __e);
	}

	public void OnMapObjectRemoved (IMapObject? p0)
	{
		MapObjectRemovedEventArgs __e = new MapObjectRemovedEventArgs (p0);
		var __h = OnMapObjectRemovedHandler;
		if (__h != null)
			__h (sender, __e);
	}

	public void OnMapObjectUpdated (IMapObject? p0)
	{
		MapObjectUpdatedEventArgs __e = new MapObjectUpdatedEventArgs (p0);
		var __h = OnMapObjectUpdatedHandler;
		if (__h != null)
			__h (sender, __e);
	}

	/// <summary>
	/// True only when all three handler fields are null.
	/// </summary>
	internal static bool __IsEmpty (IMapObjectCollectionListenerImplementor value)
	{
		return value.OnMapObjectAddedHandler == null && value.OnMapObjectRemovedHandler == null && value.OnMapObjectUpdatedHandler == null;
	}
}
