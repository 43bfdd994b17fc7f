/*
 * Exposes the Java enum constants VIAPOINT and WAYPOINT, the kind of point RequestPoint takes as
 * its type. It has no public constructor: wrappers only come from Java, through the static
 * properties, Values and ValueOf, all of which resolve through the single _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Yandex.Mapkit
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RequestPointType']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/RequestPointType", DoNotGenerateAcw=true)]
	public sealed class RequestPointType : global::Java.Lang.Enum
	{
		/// <summary>
		/// Binds this wrapper to the Java enum class; every static lookup below goes through this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/RequestPointType", typeof (RequestPointType));

		/// <summary>
		/// JNI handle of the enum class itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Enum base reach this member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class and managed type this wrapper stands for, used by the base class.
		/// </summary>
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
		/// internal, so managed code cannot make new constants; wrappers exist only for references
		/// Java returns.
		/// </summary>
		internal RequestPointType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RequestPointType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/RequestPointType;", "")]
		public static unsafe global::Com.Yandex.Mapkit.RequestPointType? ValueOf (string? name)
		{
			// The name is copied into a temporary Java string; the Java valueOf throws for null or
			// for a name matching no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/RequestPointType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RequestPointType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string whether valueOf returns or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RequestPointType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/RequestPointType;", "")]
		public static unsafe global::Com.Yandex.Mapkit.RequestPointType[] Values ()
		{
			const string __id = "values.()[Lcom/yandex/mapkit/RequestPointType;";

			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values() gives the constants in declaration order; GetArray copies them into
			// a new managed array of wrappers.
			return (global::Com.Yandex.Mapkit.RequestPointType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.RequestPointType));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RequestPointType']/field[@name='VIAPOINT']"
		[Register ("VIAPOINT")]
		public static global::Com.Yandex.Mapkit.RequestPointType Viapoint {
			get {
				const string __id = "VIAPOINT.Lcom/yandex/mapkit/RequestPointType;";
				// Reads the static Java field on each access and takes ownership of the returned
				// reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RequestPointType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RequestPointType']/field[@name='WAYPOINT']"
		[Register ("WAYPOINT")]
		public static global::Com.Yandex.Mapkit.RequestPointType Waypoint {
			get {
				const string __id = "WAYPOINT.Lcom/yandex/mapkit/RequestPointType;";
				// Same per-access read, for WAYPOINT.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RequestPointType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
