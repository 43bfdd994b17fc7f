/*
 * Binds a Java enum of map view modes. The three static properties each read a Java static field
 * and return its managed wrapper, ValueOf looks up a constant by its name, and Values returns all
 * constants as an array. Every lookup goes through the _members table. Although it is declared
 * after the properties, it is a static readonly field, so it is initialized before any static
 * member can use it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {
	/// <summary>
	///  Map view mode.
	/// </summary>
	/// <remarks>
	///  Map view mode.
	/// </remarks>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/MapMode", DoNotGenerateAcw=true)]
	public sealed class MapMode : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapMode']/field[@name='DEFAULT']"
		[Register ("DEFAULT")]
		public static global::Com.Yandex.Mapkit.Map.MapMode Default {
			// Each read fetches the DEFAULT field from Java again; TransferLocalRef lets GetObject
			// take over the returned local reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapMode> (_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/yandex/mapkit/map/MapMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapMode']/field[@name='DRIVING']"
		[Register ("DRIVING")]
		public static global::Com.Yandex.Mapkit.Map.MapMode Driving {
			get {
				// The key is the Java field name and its type descriptor joined by a dot; it has
				// to name the DRIVING constant of this same class.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapMode> (_members.StaticFields.GetObjectValue ("DRIVING.Lcom/yandex/mapkit/map/MapMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapMode']/field[@name='TRANSIT']"
		[Register ("TRANSIT")]
		public static global::Com.Yandex.Mapkit.Map.MapMode Transit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapMode> (_members.StaticFields.GetObjectValue ("TRANSIT.Lcom/yandex/mapkit/map/MapMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/MapMode", typeof (MapMode));

		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime builds these wrappers, around existing Java constants, because the
		/// class is sealed and has no public constructor.
		/// </summary>
		internal MapMode (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/map/MapMode;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.MapMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/map/MapMode;";
			// The name becomes a Java string through a local reference; the finally block deletes
			// it even if valueOf throws, and a name that matches no constant makes the Java method
			// fail with an exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.MapMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/yandex/mapkit/map/MapMode;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.MapMode[] Values ()
		{
			const string __id = "values.()[Lcom/yandex/mapkit/map/MapMode;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new .NET array of wrappers and releases the
			// local reference; the order follows the declaration order of the Java constants.
			return (global::Com.Yandex.Mapkit.Map.MapMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Map.MapMode))!;
		}
	}
}
