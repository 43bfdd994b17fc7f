/*
 * Wraps a Java object that holds an int segment index and a double segment position. Values go in
 * only through the two-argument constructor. They come out through the SegmentIndex and
 * SegmentPosition getters, each a direct JNI call with a primitive result, and Serialize hands the
 * Java object to an archive. No object references are passed apart from the archive, so the
 * constructors and getters need no reference cleanup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry;

[global::Android.Runtime.Register ("com/yandex/mapkit/geometry/PolylinePosition", DoNotGenerateAcw=true)]
public class PolylinePosition : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
	/// <summary>
	/// Shared lookup table for the Java class; the getters and Serialize find their Java methods
	/// through it by __id.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/geometry/PolylinePosition", typeof (PolylinePosition));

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
	/// Wraps a Java object that already exists, without running a Java constructor.
	/// </summary>
	protected PolylinePosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	public unsafe PolylinePosition () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// An attached handle means the Java object exists already, so construction stops here.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	[Register (".ctor", "(ID)V", "")]
	public unsafe PolylinePosition (int segmentIndex, double segmentPosition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(ID)V";

		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Primitives are copied by value into the stack array, so nothing needs KeepAlive or
		// DeleteLocalRef afterwards.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (segmentIndex);
		__args [1] = new JniArgumentValue (segmentPosition);
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
	}

	/// <summary>
	/// Cached delegate for Java calls of getSegmentIndex, created on the first request.
	/// </summary>
	static Delegate? cb_getSegmentIndex;
	static Delegate GetGetSegmentIndexHandler ()
	{
		if (cb_getSegmentIndex == null)
			cb_getSegmentIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSegmentIndex);
		return cb_getSegmentIndex;
	}
	/// <summary>
	/// Java-side entry point: finds the managed peer without taking ownership and returns its
	/// SegmentIndex, which may be overridden.
	/// </summary>
	static int n_GetSegmentIndex (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SegmentIndex;
	}

	public virtual unsafe int SegmentIndex {
		[Register ("getSegmentIndex", "()I", "GetGetSegmentIndexHandler")]
		get {
			const string __id = "getSegmentIndex.()I";
			// The int comes back directly from JNI; there is no reference to release.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	static Delegate? cb_getSegmentPosition;
	static Delegate GetGetSegmentPositionHandler ()
	{
		if (cb_getSegmentPosition == null)
			cb_getSegmentPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetSegmentPosition);
		return cb_getSegmentPosition;
	}
	/// <summary>
	/// Returns the managed SegmentPosition to a Java caller, going through any override.
	/// </summary>
	static double n_GetSegmentPosition (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SegmentPosition;
	}

	public virtual unsafe double SegmentPosition {
		[Register ("getSegmentPosition", "()D", "GetGetSegmentPositionHandler")]
		get {
			const string __id = "getSegmentPosition.()D";
			// Reads the double straight from the Java getter on every access; nothing is cached on
			// the managed side.
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
	}

	static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
	static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
	{
		if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
			cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
		return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
	}
	/// <summary>
	/// Both handles stay owned by the Java caller; the managed Serialize then forwards back into
	/// Java.
	/// </summary>
	static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
	{
		global::Com.Yandex.Mapkit.Geometry.PolylinePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Runtime.Bindings.IArchive archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
		__this.Serialize (archive);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='PolylinePosition']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
	[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
	public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive)
	{
		const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null archive goes to Java as null; any other IArchive must be a Java.Lang.Object,
			// or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (archive);
		}
	}

}
