/*
 * Exposes the four constants of a Java enum as static properties, with valueOf and values lookups.
 * Each property read fetches the Java static field through _members and wraps it, so no managed
 * field holds a constant. ValueOf creates a temporary Java string around the valueOf call and
 * deletes it in every case. Values converts the Java array of constants into a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Layers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='TileFormat']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/layers/TileFormat", DoNotGenerateAcw=true)]
	public sealed class TileFormat : global::Java.Lang.Enum {
		/// <summary>
		/// Maps the Java enum class path to this type for the static field reads and static calls
		/// below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/layers/TileFormat", typeof (TileFormat));

		/// <summary>
		/// The Java field is GEO_J_S_O_N, with the letters split by underscores. ValueOf must be
		/// given "GEO_J_S_O_N", while "GEO_JSON" or the managed name "GeoJSON" will not match.
		/// </summary>
		[global::Android.Runtime.Register ("GEO_J_S_O_N")]
		public static global::Com.Yandex.Mapkit.Layers.TileFormat GeoJSON {
			get {
				const string __id = "GEO_J_S_O_N.Lcom/yandex/mapkit/layers/TileFormat;";
				// Reads the static field on every access and hands the local reference to
				// GetObject.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.TileFormat> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RASTER")]
		public static global::Com.Yandex.Mapkit.Layers.TileFormat Raster {
			get {
				const string __id = "RASTER.Lcom/yandex/mapkit/layers/TileFormat;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.TileFormat> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// VECTOR and VECTOR3 are distinct constants, and ValueOf matches the whole name, so
		/// "VECTOR" never returns Vector3.
		/// </summary>
		[global::Android.Runtime.Register ("VECTOR")]
		public static global::Com.Yandex.Mapkit.Layers.TileFormat Vector {
			get {
				const string __id = "VECTOR.Lcom/yandex/mapkit/layers/TileFormat;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.TileFormat> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java matches names case-sensitively: ValueOf("VECTOR3") returns this constant, while
		/// "vector3" throws.
		/// </summary>
		[global::Android.Runtime.Register ("VECTOR3")]
		public static global::Com.Yandex.Mapkit.Layers.TileFormat Vector3 {
			get {
				const string __id = "VECTOR3.Lcom/yandex/mapkit/layers/TileFormat;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.TileFormat> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// This corresponds to Android.Runtime.ManagedPeer.ClassRef and might have a different value in Android 10+ (Q+).
		internal static new IntPtr class_ref {
			get {
				// Returns the JNI class handle held by _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// This corresponds to m.Handle
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Reports the enum's Java class handle to the base class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				// Reports the managed type recorded in _members.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java enum reference, for use when GetObject needs a new managed
		/// wrapper.
		/// </summary>
		internal TileFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='TileFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/layers/TileFormat;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Layers.TileFormat ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/layers/TileFormat;";

			// Creates a temporary Java string for name, released in the finally block.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf throws IllegalArgumentException for a name matching no constant,
				// so the return line is reached only on a match.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.TileFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string even when valueOf throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='TileFormat']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/layers/TileFormat;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Layers.TileFormat[] Values ()
		{
			const string __id = "values.()[Lcom/yandex/mapkit/layers/TileFormat;";
			// A static call with no arguments that returns a Java array of every constant.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the Java array into a managed TileFormat[] and takes over the local array
			// reference; each element is wrapped through GetObject's mapping.
			return (global::Com.Yandex.Mapkit.Layers.TileFormat[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Layers.TileFormat));
		}
	}
}
