/*
 * Exposes the Java HorizontalAlignment enum and its Left, Center and Right constants to managed
 * code. Each constant is read from its Java static field on every access through the shared
 * _members table. ValueOf and Values call the Java enum's static methods. The class is sealed, and
 * managed code can only obtain instances by wrapping existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Logo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='HorizontalAlignment']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/logo/HorizontalAlignment", DoNotGenerateAcw=true)]
	public sealed class HorizontalAlignment : global::Java.Lang.Enum {
		/// <summary>
		/// Shared binding for the Java enum class; the static field and method lookups below go
		/// through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/logo/HorizontalAlignment", typeof (HorizontalAlignment));

		internal static new IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference to a constant is turned into a managed wrapper; managed code
		/// cannot create new constants.
		/// </summary>
		internal HorizontalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='HorizontalAlignment']/field[@name='CENTER']"
		[Register ("CENTER")]
		public static global::Com.Yandex.Mapkit.Logo.HorizontalAlignment Center {
			get {
				const string __id = "CENTER.Lcom/yandex/mapkit/logo/HorizontalAlignment;";
				// Reads the static field on every access. The field read returns a local
				// reference, which GetObject takes over and releases.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.HorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='HorizontalAlignment']/field[@name='LEFT']"
		[Register ("LEFT")]
		public static global::Com.Yandex.Mapkit.Logo.HorizontalAlignment Left {
			get {
				// Same lookup as Center, for the LEFT field.
				const string __id = "LEFT.Lcom/yandex/mapkit/logo/HorizontalAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.HorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='HorizontalAlignment']/field[@name='RIGHT']"
		[Register ("RIGHT")]
		public static global::Com.Yandex.Mapkit.Logo.HorizontalAlignment Right {
			get {
				// Same lookup, for the RIGHT field.
				const string __id = "RIGHT.Lcom/yandex/mapkit/logo/HorizontalAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.HorizontalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='HorizontalAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/logo/HorizontalAlignment;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Logo.HorizontalAlignment ValueOf (string name)
		{
			// Converts the managed string to a Java string local reference, which must be freed
			// after the call.
			var native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches the constant name exactly, so "CENTER" returns
				// Center while "Center" makes Java throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/logo/HorizontalAlignment;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.HorizontalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the string reference is always deleted.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='HorizontalAlignment']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/yandex/mapkit/logo/HorizontalAlignment;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Logo.HorizontalAlignment[] Values ()
		{
			// Calls the Java values method, which returns the constants in their Java declaration
			// order. GetArray builds a managed array of wrappers from it and releases the Java
			// array reference.
			return (global::Com.Yandex.Mapkit.Logo.HorizontalAlignment[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/yandex/mapkit/logo/HorizontalAlignment;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Logo.HorizontalAlignment));
		}
	}
}
