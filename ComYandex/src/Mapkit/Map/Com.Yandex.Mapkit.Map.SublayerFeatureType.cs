/*
 * Wraps the Java enum com.yandex.mapkit.map.SublayerFeatureType and exposes four of its constants,
 * Ground, Models, PlacemarksAndLabels and SelectedPlacemarks, each read from a Java static field
 * when it is accessed. A single static _members instance ties this C# type to its Java class and
 * serves the lookups that the getters, ValueOf and Values share. The only per-instance state is
 * the Java reference held by the Java.Lang.Enum base, so each value returned here is a managed
 * view of a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='SublayerFeatureType']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/SublayerFeatureType", DoNotGenerateAcw=true)]
	public sealed partial class SublayerFeatureType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='SublayerFeatureType']/field[@name='GROUND']"
		[global::Android.Runtime.Register ("GROUND")]
		public static global::Com.Yandex.Mapkit.Map.SublayerFeatureType Ground {
			get {
				// The id joins the Java field name and its type signature with a dot. Both must
				// match the Java class exactly, or the lookup fails at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureType>(_members.StaticFields.GetObjectValue ("GROUND.Lcom/yandex/mapkit/map/SublayerFeatureType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='SublayerFeatureType']/field[@name='MODELS']"
		[global::Android.Runtime.Register ("MODELS")]
		public static global::Com.Yandex.Mapkit.Map.SublayerFeatureType Models {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureType>(_members.StaticFields.GetObjectValue ("MODELS.Lcom/yandex/mapkit/map/SublayerFeatureType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='SublayerFeatureType']/field[@name='PLACEMARKS_AND_LABELS']"
		[global::Android.Runtime.Register ("PLACEMARKS_AND_LABELS")]
		public static global::Com.Yandex.Mapkit.Map.SublayerFeatureType PlacemarksAndLabels {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureType>(_members.StaticFields.GetObjectValue ("PLACEMARKS_AND_LABELS.Lcom/yandex/mapkit/map/SublayerFeatureType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='SublayerFeatureType']/field[@name='SELECTED_PLACEMARKS']"
		[global::Android.Runtime.Register ("SELECTED_PLACEMARKS")]
		public static global::Com.Yandex.Mapkit.Map.SublayerFeatureType SelectedPlacemarks {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureType>(_members.StaticFields.GetObjectValue ("SELECTED_PLACEMARKS.Lcom/yandex/mapkit/map/SublayerFeatureType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the Java.Interop base code this type's _members, so the base code resolves
			// against the same Java class and cached ids as the members below.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports to the Java.Lang.Object base which Java class
			// and managed type this binding stands for when the base decides how to dispatch
			// calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference of this enum needs a managed wrapper. transfer
		/// decides whether the wrapper takes over and frees the passed reference (a Transfer value)
		/// or leaves it to the caller (DoNotTransfer).
		/// </summary>
		internal SublayerFeatureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static, so it is created once when the type initialises. The Java class name must name
		/// the same type as the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/SublayerFeatureType", typeof (SublayerFeatureType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='SublayerFeatureType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/map/SublayerFeatureType;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.SublayerFeatureType ValueOf (string? name)
		{
			// NewString copies the C# string into a new Java string held as a local reference. The
			// finally block deletes that reference after valueOf returns or throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Names are matched against the Java constant names exactly, so "MODELS" resolves
				// to the same Java constant as Models. A name that matches no constant makes Java
				// throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/map/SublayerFeatureType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='SublayerFeatureType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/map/SublayerFeatureType;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.SublayerFeatureType[] Values ()
		{
			const string __id = "values.()[Lcom/yandex/mapkit/map/SublayerFeatureType;";
			try {
				// A null argument list matches the parameterless ()[ signature of values().
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The cast holds because GetArray is given the element type. The result is a new
				// managed array, so changing its elements leaves the enum untouched.
				return (global::Com.Yandex.Mapkit.Map.SublayerFeatureType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Map.SublayerFeatureType));
			} finally {
			}
		}
	}
}
