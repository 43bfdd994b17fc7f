/*
 * Wraps a Java polyline, an ordered list of Point objects, for .NET code over JNI. One _members
 * table finds the Java class and methods. Outgoing calls pass JNI handles and release their
 * temporary references in finally blocks. The n_ callbacks, reached through lazily cached
 * delegates, send calls from Java to managed overrides. The point list crosses the boundary as a
 * java.util.List in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry;

[global::Android.Runtime.Register ("com/yandex/mapkit/geometry/Polyline", DoNotGenerateAcw=true)]
public class Polyline : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
	/// <summary>
	/// Every Java lookup in this class goes through this table, keyed by the JNI class name and the
	/// __id strings.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/geometry/Polyline", typeof (Polyline));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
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
	/// Used to wrap a Java polyline that already exists; no Java constructor runs.
	/// </summary>
	protected Polyline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	public unsafe Polyline () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// Skips creation when a Java object is already attached, so one wrapper never gets two
		// Java peers.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	[Register (".ctor", "(Ljava/util/List;)V", "")]
	public unsafe Polyline (global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point> points) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// One java.util.List argument, void return; must match the Java constructor's signature.
		const string __id = "(Ljava/util/List;)V";

		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The managed points become a Java list local reference that is deleted in finally, once
		// the constructor has returned.
		IntPtr native_points = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.ToLocalJniHandle (points);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_points);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The wrapper takes ownership of the new object's local reference before
			// FinishCreateInstance runs with the same arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_points);
			// Keeps points reachable until the JNI call is done, so its handle cannot be released
			// mid-call.
			global::System.GC.KeepAlive (points);
		}
	}

	/// <summary>
	/// Cached once, on the first request from the Register connector, then reused for every Java
	/// call of getPoints.
	/// </summary>
	static Delegate? cb_getPoints;
	static Delegate GetGetPointsHandler ()
	{
		if (cb_getPoints == null)
			cb_getPoints = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoints);
		return cb_getPoints;
	}
	/// <summary>
	/// Java-to-managed path: finds the existing peer without taking ownership, reads Points (an
	/// override if present), and converts the result back to a Java list local reference.
	/// </summary>
	static IntPtr n_GetPoints (IntPtr jnienv, IntPtr native__this)
	{
		return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polyline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Points);
	}

	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Point> Points {
		[Register ("getPoints", "()Ljava/util/List;", "GetGetPointsHandler")]
		get {
			const string __id = "getPoints.()Ljava/util/List;";
			// Each read calls Java again; JavaList takes over the returned local reference, so a
			// new wrapper comes back on every access.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Point>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
	static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
	{
		if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
			cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
		return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
	}
	static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
	{
		global::Com.Yandex.Mapkit.Geometry.Polyline __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polyline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Neither handle is owned by this method; both stay with the Java caller.
		global::Com.Yandex.Runtime.Bindings.IArchive archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
		__this.Serialize (archive);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Polyline']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
	[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
	public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive)
	{
		const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null archive is sent as Java null; a non-null one must be a Java.Lang.Object, or
			// the cast throws.
			__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (archive);
		}
	}

	public static unsafe string NativeName {
		[Register ("getNativeName", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getNativeName.()Ljava/lang/String;";
			// Static call with no instance; the Java string is copied into a .NET string, and its
			// local reference is released.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

}
