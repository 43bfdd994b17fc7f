using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Layers {

	/// <summary>
	/// Carries the tap event from onObjectTap. Handled is the value returned to the map SDK after
	/// all subscribers run.
	/// </summary>
	public class GeoObjectTapEventArgs : global::System.EventArgs {

		public GeoObjectTapEventArgs (bool handled, global::Com.Yandex.Mapkit.Layers.IGeoObjectTapEvent p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		bool handled;
		public bool Handled {
			set { this.handled = value; }
			get { return handled; }
		}

		global::Com.Yandex.Mapkit.Layers.IGeoObjectTapEvent p0;
		public global::Com.Yandex.Mapkit.Layers.IGeoObjectTapEvent P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// The Java-side listener behind the Tap event of the map; taps are forwarded to Handler with
	/// the sender given at construction.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/layers/GeoObjectTapListenerImplementor")]
	internal sealed partial class IGeoObjectTapListenerImplementor : global::Java.Lang.Object, IGeoObjectTapListener {

		object sender;

		public unsafe IGeoObjectTapListenerImplementor (object sender) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			const string __id = "()V";
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public global::System.EventHandler<GeoObjectTapEventArgs>? Handler;

		public bool OnObjectTap (global::Com.Yandex.Mapkit.Layers.IGeoObjectTapEvent p0)
		{
			var __h = Handler;
			if (__h == null)
				return default (bool);
			var __e = new global::Com.Yandex.Mapkit.Layers.GeoObjectTapEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		internal static bool __IsEmpty (IGeoObjectTapListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
