/*
 * Exposes the Java enum com.yandex.mapkit.map.SublayerFeatureFilterType to C# as a sealed wrapper
 * over Java.Lang.Enum. Every member goes through the shared static _members table, which binds the
 * Java class and looks fields and methods up by name-plus-signature strings. The Exclude and
 * Include getters read Java static fields. ValueOf and Values call the enum's static methods and
 * wrap the references they return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/SublayerFeatureFilterType", DoNotGenerateAcw=true)]
	public sealed partial class SublayerFeatureFilterType : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("EXCLUDE")]
		public static global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType Exclude {
			get {
				// Each read fetches the EXCLUDE static field from Java again. TransferLocalRef
				// lets GetObject take over the local reference the field read created and release
				// it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType>(_members.StaticFields.GetObjectValue ("EXCLUDE.Lcom/yandex/mapkit/map/SublayerFeatureFilterType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INCLUDE")]
		public static global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType Include {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType>(_members.StaticFields.GetObjectValue ("INCLUDE.Lcom/yandex/mapkit/map/SublayerFeatureFilterType;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static new IntPtr class_ref {
			get {
				// Handle of the Java class held by _members. `new` hides the inherited class_ref,
				// so code here gets this enum's class and not the base class.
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
		/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
		/// over that reference. There is no public constructor, so instances come only from Java.
		/// </summary>
		internal SublayerFeatureFilterType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/yandex/mapkit/map/SublayerFeatureFilterType", typeof (SublayerFeatureFilterType));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/map/SublayerFeatureFilterType;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType ValueOf (string? name)
		{
			// A null name becomes a null Java string. Java's Enum.valueOf then throws, as it also
			// does for a name that matches no constant, and the failure arrives here as a Java
			// exception.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/map/SublayerFeatureFilterType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so the Java string's local reference is
				// freed in both cases.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/map/SublayerFeatureFilterType;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType[] Values ()
		{
			const string __id = "values.()[Lcom/yandex/mapkit/map/SublayerFeatureFilterType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values() returns a new array in declaration order. GetArray copies it
				// into a managed array of wrappers and releases the Java array reference.
				return (global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType));
			} finally {
			}
		}
	}
}
