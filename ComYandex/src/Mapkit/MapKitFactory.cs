/*
 * Gives static access to the Java MapKitFactory class: each member builds a JNI method id and
 * makes a static call through _members, with no instance involved. Initialize and SetApiKey pass
 * their argument to Java and return nothing. Instance asks Java for the MapKit object on every
 * read and wraps the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit {

	/// <summary>
	/// Entry point of the library: the API key is set and the library initialised once per process
	/// before any map view is made; Instance is the MapKit that is started and stopped with the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/MapKitFactory", DoNotGenerateAcw=true)]
	public class MapKitFactory : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/MapKitFactory", typeof (MapKitFactory));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The working members are all static; this constructor only serves wrapping an existing
		/// Java reference.
		/// </summary>
		protected MapKitFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("initialize", "(Landroid/content/Context;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context context)
		{
			const string __id = "initialize.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The context goes over as its Java handle, null as a zero handle; KeepAlive below
				// holds the managed context until the call returns.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[Register ("setApiKey", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetApiKey (string apiKey)
		{
			const string __id = "setApiKey.(Ljava/lang/String;)V";
			// Copies the key into a new Java string local reference, which the finally block
			// deletes so it is released even if the Java call throws.
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiKey);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
			}
		}

		public static unsafe global::Com.Yandex.Mapkit.IMapKit Instance {
			[Register ("getInstance", "()Lcom/yandex/mapkit/MapKit;", "")]
			get {
				const string __id = "getInstance.()Lcom/yandex/mapkit/MapKit;";
				// A static call with no arguments, hence null for the argument buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.IMapKit> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
