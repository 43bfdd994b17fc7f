/*
 * Exposes a Java enum of rotation modes, NoRotation and Rotate, to .NET through JNI. Each property
 * reads the Java static field on every access and wraps the result. ValueOf and Values forward to
 * the Java enum's methods. All ids resolve through the shared _members table for the JNI class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='RotationType']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/RotationType", DoNotGenerateAcw=true)]
	public sealed partial class RotationType : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("NO_ROTATION")]
		public static global::Com.Yandex.Mapkit.Map.RotationType NoRotation {
			get {
				// The field name and JNI signature must match the Java class exactly, or the
				// lookup fails at run time.
				const string __id = "NO_ROTATION.Lcom/yandex/mapkit/map/RotationType;";

		// Every get makes a new JNI read, and TransferLocalRef lets the wrapper release the local
		// reference.
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.RotationType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ROTATE")]
		public static global::Com.Yandex.Mapkit.Map.RotationType Rotate {
			get {
				const string __id = "ROTATE.Lcom/yandex/mapkit/map/RotationType;";

		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.RotationType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Wraps a reference that already exists. Being internal, this constructor means code
		/// outside this assembly cannot create values.
		/// </summary>
		internal RotationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/RotationType", typeof (RotationType));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='RotationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/map/RotationType;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.RotationType ValueOf (string? name)
		{
			// The Java string is a local reference, and the finally block frees it even when
			// valueOf throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Only "NO_ROTATION" or "ROTATE" match. For example, "Rotate" or a null name makes
				// Java throw, and the managed caller sees an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/map/RotationType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.RotationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='RotationType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/map/RotationType;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.RotationType[] Values ()
		{
			// Java hands back a new array, which GetArray copies into a managed array before
			// releasing the Java reference.
			return (global::Com.Yandex.Mapkit.Map.RotationType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/yandex/mapkit/map/RotationType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Map.RotationType));
		}

	}
}
