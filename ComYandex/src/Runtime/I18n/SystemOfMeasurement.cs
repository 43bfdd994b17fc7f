/*
 * Exposes the three constants of a Java enum as static properties. Each read fetches the Java
 * static field through _members and wraps the returned local reference. ValueOf and Values call
 * the enum's static methods, and the internal constructor wraps an existing Java reference with
 * the given ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.I18n {
[global::Android.Runtime.Register ("com/yandex/runtime/i18n/SystemOfMeasurement", DoNotGenerateAcw=true)]
public sealed class SystemOfMeasurement : global::Java.Lang.Enum {
	[Register ("DEFAULT")]
	public static SystemOfMeasurement Default {
		get {
			// The ID joins the field name and its JNI type with a dot; GetObjectValue returns a
			// local reference that TransferLocalRef hands over to the wrapper.
			const string __id = "DEFAULT.Lcom/yandex/runtime/i18n/SystemOfMeasurement;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.SystemOfMeasurement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	[Register ("IMPERIAL")]
	public static SystemOfMeasurement Imperial {
		get {
			const string __id = "IMPERIAL.Lcom/yandex/runtime/i18n/SystemOfMeasurement;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.SystemOfMeasurement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	[Register ("METRIC")]
	public static SystemOfMeasurement Metric {
		get {
			const string __id = "METRIC.Lcom/yandex/runtime/i18n/SystemOfMeasurement;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.SystemOfMeasurement> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/i18n/SystemOfMeasurement", typeof (SystemOfMeasurement));

	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Uses the class handle from _members, the same handle that class_ref exposes.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	internal SystemOfMeasurement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/runtime/i18n/SystemOfMeasurement;", "")]
	public static unsafe SystemOfMeasurement ValueOf (string name)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/yandex/runtime/i18n/SystemOfMeasurement;";
		// The name is copied into a Java string local reference, which is freed in the finally
		// block whether the call returns or throws; a name that matches no constant makes the Java
		// valueOf throw.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.SystemOfMeasurement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	[Register ("values", "()[Lcom/yandex/runtime/i18n/SystemOfMeasurement;", "")]
	public static unsafe SystemOfMeasurement[] Values ()
	{
		const string __id = "values.()[Lcom/yandex/runtime/i18n/SystemOfMeasurement;";
		// The values method takes no arguments, so null is passed; GetArray converts the returned
		// Java array into managed wrappers and releases the array reference.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return (SystemOfMeasurement[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (SystemOfMeasurement));
	}
	}
}
