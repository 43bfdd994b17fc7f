/*
 * Bridges the Java map-loaded callback to a .NET event. OnMapLoaded wraps the statistics in
 * MapLoadedEventArgs and invokes Handler with the sender stored at construction. The constructor
 * creates the Java peer only when no handle exists yet, and __IsEmpty reports whether any handler
 * remains.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {

	/// <summary>
	/// Carries the load statistics from onMapLoaded.
	/// </summary>
	public class MapLoadedEventArgs : global::System.EventArgs {

		public MapLoadedEventArgs (global::Com.Yandex.Mapkit.Map.MapLoadStatistics p0)
		{
			this.p0 = p0;
		}

		global::Com.Yandex.Mapkit.Map.MapLoadStatistics p0;
		public global::Com.Yandex.Mapkit.Map.MapLoadStatistics P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// The Java-side listener behind the MapLoaded event of the map; each call is forwarded to
	/// Handler with the sender given at construction.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/map/MapLoadedListenerImplementor")]
	internal sealed partial class IMapLoadedListenerImplementor : global::Java.Lang.Object, IMapLoadedListener {

		object sender;

		public unsafe IMapLoadedListenerImplementor (object sender) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle returns early, so sender is left null in that case.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			const string __id = "()V";
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public global::System.EventHandler<MapLoadedEventArgs>? Handler;

		public void OnMapLoaded (global::Com.Yandex.Mapkit.Map.MapLoadStatistics p0)
		{
			// Copying to a local means a handler removed between the check and the call cannot
			// cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new MapLoadedEventArgs (p0));
		}

		internal static bool __IsEmpty (IMapLoadedListenerImplementor value)
		{
			// True once every subscriber has been removed.
			return value.Handler == null;
		}
	}
}
