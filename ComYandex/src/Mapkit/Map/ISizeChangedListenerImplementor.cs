using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {

	/// <summary>
	/// Carries the map window and its new width and height from onMapWindowSizeChanged.
	/// </summary>
	public class SizeChangedEventArgs : global::System.EventArgs {

		public SizeChangedEventArgs (global::Com.Yandex.Mapkit.Map.IMapWindow p0, int p1, int p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Yandex.Mapkit.Map.IMapWindow p0;
		public global::Com.Yandex.Mapkit.Map.IMapWindow P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// The Java-side listener behind the SizeChanged events of MapView and MapTexture; each call is
	/// forwarded to Handler with the sender given at construction.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/map/SizeChangedListenerImplementor")]
	internal sealed partial class ISizeChangedListenerImplementor : global::Java.Lang.Object, ISizeChangedListener {

		object sender;

		public unsafe ISizeChangedListenerImplementor (object sender) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			const string __id = "()V";
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public global::System.EventHandler<SizeChangedEventArgs>? Handler;

		public void OnMapWindowSizeChanged (global::Com.Yandex.Mapkit.Map.IMapWindow p0, int p1, int p2)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new SizeChangedEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (ISizeChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
