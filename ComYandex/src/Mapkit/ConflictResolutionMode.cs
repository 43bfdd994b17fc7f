/*
 * Wraps a Java enum and exposes four of its constants as the static properties Equal, Ignore,
 * Major and Minor, plus the Java valueOf and values methods. Each property read goes through
 * _members to fetch the Java static field and wrap the returned reference, so every access is a
 * JNI round trip rather than a cached C# value. The internal constructor keeps instance creation
 * inside the wrapping path those members use, and sealed rules out managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='ConflictResolutionMode']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/ConflictResolutionMode", DoNotGenerateAcw=true)]
	public sealed partial class ConflictResolutionMode : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='ConflictResolutionMode']/field[@name='EQUAL']"
		[Register ("EQUAL")]
		public static global::Com.Yandex.Mapkit.ConflictResolutionMode Equal {
			get {
				// Key is the field name followed by its JNI type, which is this enum class.
				const string __id = "EQUAL.Lcom/yandex/mapkit/ConflictResolutionMode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes over the local reference from the field read and returns the
				// wrapper; the ! asserts that an enum constant is never null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ConflictResolutionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='ConflictResolutionMode']/field[@name='IGNORE']"
		[Register ("IGNORE")]
		public static global::Com.Yandex.Mapkit.ConflictResolutionMode Ignore {
			get {
				// Reads the IGNORE static field on every access.
				const string __id = "IGNORE.Lcom/yandex/mapkit/ConflictResolutionMode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the field value and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ConflictResolutionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='ConflictResolutionMode']/field[@name='MAJOR']"
		[Register ("MAJOR")]
		public static global::Com.Yandex.Mapkit.ConflictResolutionMode Major {
			get {
				// Reads the MAJOR static field on every access.
				const string __id = "MAJOR.Lcom/yandex/mapkit/ConflictResolutionMode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ConflictResolutionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='ConflictResolutionMode']/field[@name='MINOR']"
		[Register ("MINOR")]
		public static global::Com.Yandex.Mapkit.ConflictResolutionMode Minor {
			get {
				// Reads the MINOR static field on every access.
				const string __id = "MINOR.Lcom/yandex/mapkit/ConflictResolutionMode;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ConflictResolutionMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// JNI class handle for the enum, taken from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java constant from its reference and ownership mode; it is internal,
		/// so only code in this assembly creates instances.
		/// </summary>
		internal ConflictResolutionMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='ConflictResolutionMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/ConflictResolutionMode;", "")]
		public static unsafe global::Com.Yandex.Mapkit.ConflictResolutionMode ValueOf (string? name)
		{
			// The name becomes a Java local reference that is freed in the finally block, even
			// when valueOf fails.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the static Java valueOf, which under Java enum rules throws for a name
				// that matches no constant exactly; that failure surfaces here as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/ConflictResolutionMode;", __args);
				// Takes over the returned local reference and wraps the matching constant.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ConflictResolutionMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='ConflictResolutionMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/yandex/mapkit/ConflictResolutionMode;", "")]
		public static unsafe global::Com.Yandex.Mapkit.ConflictResolutionMode[] Values ()
		{
			// The Java values method returns an array as a local reference. GetArray takes it over
			// and builds a managed array of enum wrappers, so each call yields a new array.
			return (ConflictResolutionMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/yandex/mapkit/ConflictResolutionMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.ConflictResolutionMode));
		}

		/// <summary>
		/// Member table binding this enum's JNI class to the managed type; all field and method
		/// lookups above go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/ConflictResolutionMode", typeof (ConflictResolutionMode));
	}
}
