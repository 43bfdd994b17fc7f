/*
 * Exposes the three constants of a Java enum as static properties, along with the enum's valueOf
 * and values methods. Each property read fetches the static field from the Java class through
 * _members and wraps the returned reference; no managed field caches the constant. ValueOf turns
 * the managed string into a temporary Java string, calls valueOf, and frees that string in every
 * case. Values builds a managed array from the Java array of constants. LayerOptions accepts
 * values of this type for its overzoom setting.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Layers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='OverzoomMode']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/layers/OverzoomMode", DoNotGenerateAcw=true)]
	public sealed class OverzoomMode : global::Java.Lang.Enum {
		/// <summary>
		/// Maps the Java enum class path to this type. All static field reads and static calls here
		/// go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/layers/OverzoomMode", typeof (OverzoomMode));

		/// <summary>
		/// The Register name is the Java field name; __id pairs it with the field's type signature.
		/// </summary>
		[global::Android.Runtime.Register ("DISABLED")]
		public static global::Com.Yandex.Mapkit.Layers.OverzoomMode Disabled {
			get {
				const string __id = "DISABLED.Lcom/yandex/mapkit/layers/OverzoomMode;";
				// Fetches the static field on each access; the result is a local reference that
				// GetObject takes over.
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.OverzoomMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ENABLED")]
		public static global::Com.Yandex.Mapkit.Layers.OverzoomMode Enabled {
			get {
				const string __id = "ENABLED.Lcom/yandex/mapkit/layers/OverzoomMode;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.OverzoomMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WITH_PREFETCH is the Java field name. ValueOf needs exactly that string, not the managed
		/// name WithPrefetch.
		/// </summary>
		[global::Android.Runtime.Register ("WITH_PREFETCH")]
		public static global::Com.Yandex.Mapkit.Layers.OverzoomMode WithPrefetch {
			get {
				const string __id = "WITH_PREFETCH.Lcom/yandex/mapkit/layers/OverzoomMode;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.OverzoomMode> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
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
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java enum reference. It is internal because the constants come only
		/// from Java, through the static properties, ValueOf, or Values.
		/// </summary>
		internal OverzoomMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='OverzoomMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/layers/OverzoomMode;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Layers.OverzoomMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/layers/OverzoomMode;";

			// Creates a local Java string for name; the finally block below is what releases it.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// An unmatched name such as "NONE" makes Java's valueOf throw
				// IllegalArgumentException, which surfaces as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.OverzoomMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary string reference whether valueOf returns or throws, so
				// repeated calls do not pile up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.layers']/class[@name='OverzoomMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/layers/OverzoomMode;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Layers.OverzoomMode[] Values ()
		{
			const string __id = "values.()[Lcom/yandex/mapkit/layers/OverzoomMode;";
			// A static call with no arguments that returns a Java array of every constant.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Builds a managed OverzoomMode[] from the Java array, wrapping each element and
			// taking over the array's local reference.
			return (global::Com.Yandex.Mapkit.Layers.OverzoomMode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Layers.OverzoomMode));
		}
	}
}
