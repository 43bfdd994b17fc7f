/*
 * Connects the Java ClusterListener interface with .NET in both directions. The invoker wraps a
 * Java listener handle: its constructor checks the type and keeps a global reference to the
 * object's class, and OnClusterAdded looks up and caches the Java method ID, then calls it. Going
 * the other way, the static handler delegate routes a Java call to n_OnClusterAdded, which finds
 * the managed peer and forwards the cluster. The implementor creates a Java listener whose calls
 * raise a C# EventHandler carrying the sender it was built with.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map
{
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/ClusterListener", DoNotGenerateAcw=true)]
	internal partial class IClusterListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IClusterListener {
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

		public static IClusterListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.ClusterListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference taken in the constructor and zeroes it, so a second
		/// Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class to a global reference because a local one dies when the current JNI
		/// frame returns, and later GetMethodID calls need it.
		/// </summary>
		public IClusterListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onClusterAdded_Lcom_yandex_mapkit_map_Cluster_;
#pragma warning disable 0169
		static Delegate GetOnClusterAdded_Lcom_yandex_mapkit_map_Cluster_Handler ()
		{
			if (cb_onClusterAdded_Lcom_yandex_mapkit_map_Cluster_ == null)
				cb_onClusterAdded_Lcom_yandex_mapkit_map_Cluster_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClusterAdded_Lcom_yandex_mapkit_map_Cluster_);
			return cb_onClusterAdded_Lcom_yandex_mapkit_map_Cluster_;
		}

		/// <summary>
		/// Entry point for calls coming from Java: both references belong to the calling JNI frame,
		/// hence DoNotTransfer, and a zero cluster handle becomes null.
		/// </summary>
		static void n_OnClusterAdded_Lcom_yandex_mapkit_map_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IClusterListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IClusterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.ICluster? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClusterAdded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onClusterAdded_Lcom_yandex_mapkit_map_Cluster_;
		public unsafe void OnClusterAdded (global::Com.Yandex.Mapkit.Map.ICluster? p0)
		{
			// Looked up once per instance against the object's own class; zero means the lookup
			// has not happened yet.
			if (id_onClusterAdded_Lcom_yandex_mapkit_map_Cluster_ == IntPtr.Zero)
				id_onClusterAdded_Lcom_yandex_mapkit_map_Cluster_ = JNIEnv.GetMethodID (class_ref, "onClusterAdded", "(Lcom/yandex/mapkit/map/Cluster;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onClusterAdded_Lcom_yandex_mapkit_map_Cluster_, __args);
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/ClusterListener", typeof (IClusterListenerInvoker));
	}

	partial class IClusterListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IClusterListener
	{
		object sender;

		public global::System.EventHandler<global::Com.Yandex.Mapkit.Map.ClusterEventArgs>? Handler;
		public unsafe IClusterListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base call already set a handle, the Java object exists and the method returns
			// before sender is stored.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			var __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

			this.sender = sender;
		}

		public void OnClusterAdded (global::Com.Yandex.Mapkit.Map.ICluster? p0)
		{
			// Copies the delegate first so an unsubscribe between the check and the call cannot
			// null it; with no subscriber nothing happens.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Yandex.Mapkit.Map.ClusterEventArgs (p0));
		}

		/// <summary>
		/// True once no subscriber is attached to Handler.
		/// </summary>
		internal static bool __IsEmpty (IClusterListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
