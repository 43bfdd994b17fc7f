using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='PointOfView']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/PointOfView", DoNotGenerateAcw=true)]
	public sealed partial class PointOfView : global::Java.Lang.Enum {


		/// <summary>
		/// Exposes a Java enum with two constants, AdaptToFocusPointHorizontally and ScreenCenter,
		/// to .NET through JNI. Each property reads its Java static field on every access and wraps
		/// the result. ValueOf and Values forward to the Java enum's methods. Every id resolves
		/// through the shared _members table.
		/// </summary>
		[global::Android.Runtime.Register ("ADAPT_TO_FOCUS_POINT_HORIZONTALLY")]
		public static global::Com.Yandex.Mapkit.Map.PointOfView AdaptToFocusPointHorizontally {
			get {
				// The id is the Java field name plus its JNI type signature, and both must match
				// the Java class.
				const string __id = "ADAPT_TO_FOCUS_POINT_HORIZONTALLY.Lcom/yandex/mapkit/map/PointOfView;";

		// Each get reads the field again, and the wrapper takes ownership of the returned local
		// reference.
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.PointOfView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SCREEN_CENTER")]
		public static global::Com.Yandex.Mapkit.Map.PointOfView ScreenCenter {
			get {
				const string __id = "SCREEN_CENTER.Lcom/yandex/mapkit/map/PointOfView;";

		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.PointOfView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Wraps an existing Java reference. Because it is internal, code outside this assembly
		/// cannot create values.
		/// </summary>
		internal PointOfView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/PointOfView", typeof (PointOfView));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='PointOfView']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/map/PointOfView;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.PointOfView ValueOf (string? name)
		{
			// The local string reference is freed in the finally block whether or not the call
			// succeeds.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The name has to match a constant exactly, such as "SCREEN_CENTER". Any other
				// text, or null, makes Java throw, and the caller sees an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/map/PointOfView;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.PointOfView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='PointOfView']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/map/PointOfView;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.PointOfView[] Values ()
		{
			// Copies a fresh Java array into a managed array, then releases the Java array
			// reference.
			return (global::Com.Yandex.Mapkit.Map.PointOfView[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/yandex/mapkit/map/PointOfView;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Map.PointOfView));
		}

	}
}
