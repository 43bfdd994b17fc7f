/*
 * Turns drag listener callbacks into managed events. A Java-visible listener object builds event
 * args from each drag start, drag or drag end call and invokes the matching handler with the
 * stored sender. Only the drag event carries a point besides the map object.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Yandex.Mapkit.Map;

/// <summary>
/// Carries the dragged map object and its point from a drag callback; either may be null.
/// </summary>
public class MapObjectDragEventArgs : EventArgs
{
	private readonly IMapObject? p0;
	public IMapObject? P0
	{
		get { return p0; }
	}
	private readonly Com.Yandex.Mapkit.Geometry.Point? p1;
	public Com.Yandex.Mapkit.Geometry.Point? P1
	{
		get { return p1; }
	}
	public MapObjectDragEventArgs (IMapObject? p0, Com.Yandex.Mapkit.Geometry.Point? p1)
	{
		this.p0 = p0;
		this.p1 = p1;
	}
}

public class MapObjectDragEndEventArgs : EventArgs
{
	private readonly IMapObject? p0;
	public IMapObject? P0
	{
		get { return p0; }
	}
	public MapObjectDragEndEventArgs (IMapObject? p0)
	{
		this.p0 = p0;
	}
}

public class MapObjectDragStartEventArgs : EventArgs
{
	private readonly IMapObject? p0;
	public IMapObject? P0
	{
		get { return p0; }
	}
	public MapObjectDragStartEventArgs (IMapObject? p0)
	{
		this.p0 = p0;
	}
}

/// <summary>
/// Registered under this Java name so that Java code can hold the object as a drag listener.
/// </summary>
[Register ("mono/com/yandex/mapkit/map/MapObjectDragListenerImplementor")]
internal sealed class IMapObjectDragListenerImplementor
	: Java.Lang.Object
	, IMapObjectDragListener
{

	object sender;
	public EventHandler<MapObjectDragEventArgs>? OnMapObjectDragHandler;
	public EventHandler<MapObjectDragEndEventArgs>? OnMapObjectDragEndHandler;
	public EventHandler<MapObjectDragStartEventArgs>? OnMapObjectDragStartHandler;
	public unsafe IMapObjectDragListenerImplementor (object? sender)
		: base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If the base constructor already attached a Java handle, no second Java instance is
		// created.
		if (Handle != IntPtr.Zero)
			return;

		// Allocation and handle takeover must precede FinishCreateInstance, which runs the Java
		// "()V" constructor on this object's handle.
		JniObjectReference __o  = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender!;
	}

	public void OnMapObjectDrag (IMapObject? p0, Com.Yandex.Mapkit.Geometry.Point? p1)
	{
		MapObjectDragEventArgs __e = new MapObjectDragEventArgs (p0, p1);
		// Copying the handler first means one removed after the null check is still safe to call
		// once.
		var __h = OnMapObjectDragHandler;
		if (__h != null)
			__h (sender, __e);
	}

	public void OnMapObjectDragEnd (IMapObject? p0)
	{
		MapObjectDragEndEventArgs __e = new MapObjectDragEndEventArgs (p0);
		var __h = OnMapObjectDragEndHandler;
		if (__h != null)
			__h (sender, __e);
	}

	public void OnMapObjectDragStart (IMapObject? p0)
	{
		MapObjectDragStartEventArgs __e = new MapObjectDragStartEventArgs (p0);
		var __h = OnMapObjectDragStartHandler;
		if (__h != null)
			__h (sender, __e);
	}

	/// <summary>
	/// True only when the drag, drag-end and drag-start handlers are all null.
	/// </summary>
	internal static bool __IsEmpty (IMapObjectDragListenerImplementor value)
	{
		return value.OnMapObjectDragHandler == null && value.OnMapObjectDragEndHandler == null && value.OnMapObjectDragStartHandler == null;
	}
}
