/*
 * Exposes a Java enum of map display modes to .NET through JNI. Each static property reads the
 * matching Java static field and wraps the reference it gets back. ValueOf and Values forward to
 * the Java enum's own valueOf and values methods. Every lookup goes through the shared _members
 * table, which resolves members by "name.signature" strings rather than by managed metadata.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapType']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/MapType", DoNotGenerateAcw=true)]
	public sealed partial class MapType : global::Java.Lang.Enum {


		[global::Android.Runtime.Register ("HYBRID")]
		public static global::Com.Yandex.Mapkit.Map.MapType Hybrid {
			get {
				// The id joins the Java field name with its JNI type signature, and both must
				// match the Java class exactly or the lookup fails at run time.
				const string __id = "HYBRID.Lcom/yandex/mapkit/map/MapType;";

		// Nothing is cached here, so each get reads the field through JNI again. TransferLocalRef
		// hands the local reference to the wrapper, so it is released with the wrapper instead of
		// piling up in the JNI local table.
		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MAP")]
		public static global::Com.Yandex.Mapkit.Map.MapType Map {
			get {
				const string __id = "MAP.Lcom/yandex/mapkit/map/MapType;";

		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NONE")]
		public static global::Com.Yandex.Mapkit.Map.MapType None {
			get {
				const string __id = "NONE.Lcom/yandex/mapkit/map/MapType;";

		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SATELLITE")]
		public static global::Com.Yandex.Mapkit.Map.MapType Satellite {
			get {
				const string __id = "SATELLITE.Lcom/yandex/mapkit/map/MapType;";

		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("VECTOR_MAP")]
		public static global::Com.Yandex.Mapkit.Map.MapType VectorMap {
			get {
				const string __id = "VECTOR_MAP.Lcom/yandex/mapkit/map/MapType;";

		var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared member table to the Java.Lang.Object base, which uses it for calls
			// made on this instance.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
			// binds, so the base runtime can tell this exact type apart from others.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper owns it or only
		/// borrows it. Because it is internal, code outside this assembly cannot create values.
		/// </summary>
		internal MapType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/MapType", typeof (MapType));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/map/MapType;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.MapType ValueOf (string? name)
		{
			// Creates a Java string as a local reference. The finally block frees it whether or
			// not valueOf throws, so failing calls do not leak references.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's valueOf wants the exact constant name. For example, "SATELLITE" yields
				// Satellite, but "Satellite" or a null name makes Java throw, and the error
				// reaches the managed caller as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/map/MapType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/map/MapType;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.MapType[] Values ()
		{
			// Java values() builds a new array on each call. GetArray copies it into a managed
			// MapType array and releases the Java array reference, so the caller owns the result
			// outright.
			return (global::Com.Yandex.Mapkit.Map.MapType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/yandex/mapkit/map/MapType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Map.MapType));
		}

	}
}
