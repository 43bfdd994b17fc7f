/*
 * Managed implementation of the Java LayerLoadedListener that turns each onLayerLoaded call into
 * an EventHandler invocation with the stored sender and new EventArgs; a null Handler makes the
 * call do nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Layers {
	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/layers/LayerLoadedListenerImplementor")]
	internal sealed class ILayerLoadedListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Layers.ILayerLoadedListener {

		object sender;
		public EventHandler Handler;

		public unsafe ILayerLoadedListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so creation and the sender
			// assignment are skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		public void OnLayerLoaded ()
		{
			EventHandler eh = Handler;
			if (eh != null)
				eh (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (ILayerLoadedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
