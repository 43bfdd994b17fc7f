/*
 * Mirrors a Java enum with three time format constants, DEFAULT, H12 and H24, as static properties
 * that read the Java static fields through _members on every access. ValueOf and Values forward to
 * the Java enum's static methods, converting strings and arrays across JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.I18n {
[global::Android.Runtime.Register ("com/yandex/runtime/i18n/TimeFormat", DoNotGenerateAcw=true)]
public sealed class TimeFormat : global::Java.Lang.Enum {
	[Register ("DEFAULT")]
	public static TimeFormat Default {
		get {
			// The ID is the field name, a dot, and the field's JNI type; the wrapper takes over
			// the local reference returned for the field.
			const string __id = "DEFAULT.Lcom/yandex/runtime/i18n/TimeFormat;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.TimeFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	[Register ("H12")]
	public static TimeFormat H12 {
		get {
			const string __id = "H12.Lcom/yandex/runtime/i18n/TimeFormat;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.TimeFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
	[Register ("H24")]
	public static TimeFormat H24 {
		get {
			const string __id = "H24.Lcom/yandex/runtime/i18n/TimeFormat;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.TimeFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/i18n/TimeFormat", typeof (TimeFormat));

	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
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
	/// Wraps an existing Java reference; transfer decides whether this object takes ownership of
	/// it.
	/// </summary>
	internal TimeFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/runtime/i18n/TimeFormat;", "")]
	public static unsafe TimeFormat ValueOf (string name)
	{
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/yandex/runtime/i18n/TimeFormat;";
		// Java string holding the lookup name; it is deleted in the finally block even when
		// valueOf throws for a name that matches no constant.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.TimeFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	[Register ("values", "()[Lcom/yandex/runtime/i18n/TimeFormat;", "")]
	public static unsafe TimeFormat[] Values ()
	{
		const string __id = "values.()[Lcom/yandex/runtime/i18n/TimeFormat;";
		// Passes no arguments; the returned Java array is converted into TimeFormat wrappers and
		// its reference is released.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return (TimeFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (TimeFormat));
	}
	}
}
