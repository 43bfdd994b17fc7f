/*
 * Represents the Java TrafficColor enum in managed code. Each constant property reads the Java
 * static field again on every access and returns its managed peer. ValueOf and Values call the
 * enum's static methods, and all members go through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Traffic;

[global::Android.Runtime.Register ("com/yandex/mapkit/traffic/TrafficColor", DoNotGenerateAcw = true)]
public sealed class TrafficColor : global::Java.Lang.Enum {
	[global::Android.Runtime.Register ("GREEN")]
	public static global::Com.Yandex.Mapkit.Traffic.TrafficColor Green {
		get {
			// A field ID joins the field name and its JNI type with a dot. The returned local
			// reference is handed over with TransferLocalRef, so the wrapper owns it and frees it.
			const string __id = "GREEN.Lcom/yandex/mapkit/traffic/TrafficColor;";
			var __gd = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.TrafficColor> (__gd.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Class reference of the Java enum itself, taken from _members.
	/// </summary>
	internal static new nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when wrapping an existing Java reference; ownership follows the transfer argument.
	/// </summary>
	internal TrafficColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Although it is declared after Green, this static initializer runs before any static member
	/// of the type is first used, so the properties always find it set.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/traffic/TrafficColor", typeof (TrafficColor));

	[global::Android.Runtime.Register ("RED")]
	public static global::Com.Yandex.Mapkit.Traffic.TrafficColor? Red {
		get {
			const string __id = "RED.Lcom/yandex/mapkit/traffic/TrafficColor;";
			var __gd = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.TrafficColor> (__gd.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::Android.Runtime.Register ("YELLOW")]
	public static global::Com.Yandex.Mapkit.Traffic.TrafficColor? Yellow {
		get {
			const string __id = "YELLOW.Lcom/yandex/mapkit/traffic/TrafficColor;";
			var __gd = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.TrafficColor> (__gd.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/traffic/TrafficColor;", "")]
	public static unsafe global::Com.Yandex.Mapkit.Traffic.TrafficColor? ValueOf (string? name)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/traffic/TrafficColor;";
		// The name becomes a local Java string, and the finally block deletes it even if the call
		// throws. Java's valueOf throws for a name that matches no constant.
		var native_name = JNIEnv.NewString (name);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Traffic.TrafficColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/traffic/TrafficColor;", "")]
	public static unsafe global::Com.Yandex.Mapkit.Traffic.TrafficColor?[] Values ()
	{
		const string __id = "values.()[Lcom/yandex/mapkit/traffic/TrafficColor;";
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a managed array of TrafficColor peers and
			// takes ownership of the array's local reference.
			return (global::Com.Yandex.Mapkit.Traffic.TrafficColor?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Traffic.TrafficColor));
		} finally {
		}
	}
}
