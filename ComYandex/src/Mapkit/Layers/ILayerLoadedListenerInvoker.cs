/*
 * Wraps a Java object of the LayerLoadedListener type so managed code can call its onLayerLoaded
 * method, and routes Java calls on a managed listener to n_OnLayerLoaded. The constructor
 * validates the handle against the listener class and keeps a global reference to the object's
 * runtime class, which Dispose releases; the method ID is resolved on that class on the first call
 * and cached.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Layers {
	/// <java-name>com/yandex/mapkit/layers/LayerLoadedListener</java-name>
	[global::Android.Runtime.Register ("com/yandex/mapkit/layers/LayerLoadedListener", DoNotGenerateAcw=true)]
	internal class ILayerLoadedListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Layers.ILayerLoadedListener {
		/// <summary>
		/// Global reference to the wrapped object's concrete class, used for GetMethodID and
		/// ThresholdClass; zero after Dispose.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new ILayerLoadedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILayerLoadedListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's actual class when the handle's object is
		/// not a LayerLoadedListener; it runs before the base constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.layers.LayerLoadedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILayerLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one and then
			// deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_onLayerLoaded;
		[Register ("onLayerLoaded", "()V", "GetOnLayerLoadedHandler")]
		public unsafe void OnLayerLoaded ()
		{
			// Resolved once per instance; later calls reuse the cached ID.
			if (id_onLayerLoaded == IntPtr.Zero)
				id_onLayerLoaded = JNIEnv.GetMethodID (class_ref, "onLayerLoaded", "()V");
			JNIEnv.CallVoidMethod (base.Handle, id_onLayerLoaded);
		}

		/// <summary>
		/// Built once by GetOnLayerLoadedHandler, the handler named in the Register attribute, and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_onLayerLoaded;
#pragma warning disable 0169
		static Delegate GetOnLayerLoadedHandler ()
		{
			if (cb_onLayerLoaded == null)
				cb_onLayerLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLayerLoaded);
			return cb_onLayerLoaded;
		}

		/// <summary>
		/// Borrows the Java this handle (DoNotTransfer), maps it to the managed listener and
		/// forwards the call.
		/// </summary>
		static void n_OnLayerLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Layers.ILayerLoadedListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.ILayerLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayerLoaded ();
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/layers/LayerLoadedListener", typeof (ILayerLoadedListenerInvoker));
	}
}
