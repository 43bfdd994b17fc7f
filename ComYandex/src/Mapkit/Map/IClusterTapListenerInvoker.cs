/*
 * Carries cluster taps between Java and .NET, with a boolean result going back to the caller.
 * IClusterTapListenerInvoker wraps a Java listener and calls its onClusterTap through a method ID
 * cached per instance. The static delegate and n_OnClusterTap let Java call a managed listener.
 * IClusterTapListenerImplementor turns each tap into a ClusterTapEventArgs event and returns the
 * Handled flag that subscribers leave behind.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map
{
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/ClusterTapListener", DoNotGenerateAcw = true)]
	internal partial class IClusterTapListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IClusterTapListener {
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IClusterTapListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterTapListener> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor stores the handle, so a mismatched object fails with
		/// InvalidCastException and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.ClusterTapListener"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance global class reference and clears the field, so the delete
		/// runs at most once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the runtime class of the wrapped object, not to the
		/// interface, and drops the temporary local reference once it has been promoted.
		/// </summary>
		public IClusterTapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onClusterTap_Lcom_yandex_mapkit_map_Cluster_;
#pragma warning disable 0169
		static Delegate GetOnClusterTap_Lcom_yandex_mapkit_map_Cluster_Handler ()
		{
			if (cb_onClusterTap_Lcom_yandex_mapkit_map_Cluster_ == null)
				cb_onClusterTap_Lcom_yandex_mapkit_map_Cluster_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnClusterTap_Lcom_yandex_mapkit_map_Cluster_);
			return cb_onClusterTap_Lcom_yandex_mapkit_map_Cluster_;
		}

		/// <summary>
		/// Returns the managed listener's answer directly as the JNI boolean result.
		/// </summary>
		static bool n_OnClusterTap_Lcom_yandex_mapkit_map_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterTapListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterTapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.ICluster? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnClusterTap (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onClusterTap_Lcom_yandex_mapkit_map_Cluster_;
		public unsafe bool OnClusterTap (global::Com.Yandex.Mapkit.Map.ICluster? p0)
		{
			// The descriptor ends in Z, so the call goes through CallBooleanMethod and its result
			// is passed straight back.
			if (id_onClusterTap_Lcom_yandex_mapkit_map_Cluster_ == IntPtr.Zero)
				id_onClusterTap_Lcom_yandex_mapkit_map_Cluster_ = JNIEnv.GetMethodID (class_ref, "onClusterTap", "(Lcom/yandex/mapkit/map/Cluster;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_onClusterTap_Lcom_yandex_mapkit_map_Cluster_, __args);
			return __rm;
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/ClusterTapListener", typeof (IClusterTapListenerInvoker));
	}

	partial class IClusterTapListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IClusterTapListener
	{
		object sender;

		public global::System.EventHandler<global::Com.Yandex.Mapkit.Map.ClusterTapEventArgs>? Handler;
		public unsafe IClusterTapListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java peer is already built; sender is then left
			// unassigned.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Creates the Java object through its no-argument constructor; SetHandle takes over
			// the returned local reference before FinishCreateInstance ties it to this instance.
			var __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

			this.sender = sender;
		}

		/// <summary>
		/// Handled starts as true, so a subscriber that leaves it unchanged reports true and one
		/// that sets it to false reports false; with no subscriber the result is false.
		/// </summary>
		public bool OnClusterTap (global::Com.Yandex.Mapkit.Map.ICluster? p0)
		{
			var __h = Handler;
			if (__h != null) {
				var __args = new global::Com.Yandex.Mapkit.Map.ClusterTapEventArgs (true, p0);
				__h (sender, __args);
				return __args.Handled;
			}
			return default(bool);
		}

		/// <summary>
		/// True when Handler has no subscriber.
		/// </summary>
		internal static bool __IsEmpty (IClusterTapListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
