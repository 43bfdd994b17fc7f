/*
 * Exposes the Java VerticalAlignment enum and its Top and Bottom constants to managed code. It
 * works like HorizontalAlignment: each constant is fetched from its Java static field on every
 * access. ValueOf and Values forward to the Java enum's static methods through the shared _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Logo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='VerticalAlignment']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/logo/VerticalAlignment", DoNotGenerateAcw=true)]
	public sealed class VerticalAlignment : global::Java.Lang.Enum {
		/// <summary>
		/// Binding for the Java enum class, used by every static lookup here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/logo/VerticalAlignment", typeof (VerticalAlignment));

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
		/// Only wraps existing Java constants; managed code has no way to make a new one.
		/// </summary>
		internal VerticalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='VerticalAlignment']/field[@name='BOTTOM']"
		[Register ("BOTTOM")]
		public static global::Com.Yandex.Mapkit.Logo.VerticalAlignment Bottom {
			get {
				const string __id = "BOTTOM.Lcom/yandex/mapkit/logo/VerticalAlignment;";
				// Fetches the BOTTOM static field; GetObject takes over the returned local
				// reference and frees it.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.VerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='VerticalAlignment']/field[@name='TOP']"
		[Register ("TOP")]
		public static global::Com.Yandex.Mapkit.Logo.VerticalAlignment Top {
			get {
				const string __id = "TOP.Lcom/yandex/mapkit/logo/VerticalAlignment;";
				// Same lookup, for the TOP field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.VerticalAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='VerticalAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/logo/VerticalAlignment;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Logo.VerticalAlignment ValueOf (string name)
		{
			// Creates a Java string for the name; the finally block below deletes it.
			var native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Looks up the constant by exact name, so "TOP" succeeds and "top" makes Java
				// throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/logo/VerticalAlignment;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.VerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed whether or not valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='VerticalAlignment']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/yandex/mapkit/logo/VerticalAlignment;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Logo.VerticalAlignment[] Values ()
		{
			// Builds a managed array with one wrapper per constant that Java's values returns, in
			// Java declaration order. GetArray releases the Java array's local reference.
			return (global::Com.Yandex.Mapkit.Logo.VerticalAlignment[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/yandex/mapkit/logo/VerticalAlignment;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Logo.VerticalAlignment));
		}
	}
}
