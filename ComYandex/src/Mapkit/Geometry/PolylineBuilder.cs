/*
 * Collects Point and Polyline input on a Java builder object and turns it into a Polyline. Callers
 * create the builder, call either Append overload as often as needed, then call Build. Every call
 * is forwarded to the Java object held by this wrapper, so the appended data lives in Java, not in
 * managed fields. The two Append overloads share the Java name append and differ only in their JNI
 * signatures, so each has its own cached delegate and n_ entry point.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry;

[global::Android.Runtime.Register ("com/yandex/mapkit/geometry/PolylineBuilder", DoNotGenerateAcw=true)]
public class PolylineBuilder : global::Java.Lang.Object {
	/// <summary>
	/// Binds the wrapper to the Java builder class; the __id strings below select methods within
	/// it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/geometry/PolylineBuilder", typeof (PolylineBuilder));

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
	/// Wraps an existing Java builder reference; transfer says whether this wrapper takes ownership
	/// of it.
	/// </summary>
	protected PolylineBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	public unsafe PolylineBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// Returns early when a Java object is already attached, so no second builder is created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Creates the Java builder, hands its local reference to this wrapper, then finishes
		// construction; SetHandle must come before FinishCreateInstance.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Delegate for Java calls of append(Point), built on the first connector request and reused.
	/// </summary>
	static Delegate? cb_append_Lcom_yandex_mapkit_geometry_Point_;
	static Delegate GetAppend_Lcom_yandex_mapkit_geometry_Point_Handler ()
	{
		if (cb_append_Lcom_yandex_mapkit_geometry_Point_ == null)
			cb_append_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Append_Lcom_yandex_mapkit_geometry_Point_);
		return cb_append_Lcom_yandex_mapkit_geometry_Point_;
	}
	/// <summary>
	/// Runs for Java-side append(Point) calls: both wrappers are looked up without taking
	/// ownership, then the managed Append, which may be overridden, is called.
	/// </summary>
	static void n_Append_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Yandex.Mapkit.Geometry.PolylineBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Mapkit.Geometry.Point p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.Append (p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='PolylineBuilder']/method[@name='append' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Point']]"
	[Register ("append", "(Lcom/yandex/mapkit/geometry/Point;)V", "GetAppend_Lcom_yandex_mapkit_geometry_Point_Handler")]
	public virtual unsafe void Append (global::Com.Yandex.Mapkit.Geometry.Point p0)
	{
		// The Point signature picks this overload in Java; the Polyline overload uses a different
		// __id under the same method name.
		const string __id = "append.(Lcom/yandex/mapkit/geometry/Point;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null point is passed to Java as null; what Java does with it is up to the Java
			// builder.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps p0 alive so its handle stays valid until the Java append returns.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Separate cache for the Polyline overload, because its delegate points to a different n_
	/// method.
	/// </summary>
	static Delegate? cb_append_Lcom_yandex_mapkit_geometry_Polyline_;
	static Delegate GetAppend_Lcom_yandex_mapkit_geometry_Polyline_Handler ()
	{
		if (cb_append_Lcom_yandex_mapkit_geometry_Polyline_ == null)
			cb_append_Lcom_yandex_mapkit_geometry_Polyline_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Append_Lcom_yandex_mapkit_geometry_Polyline_);
		return cb_append_Lcom_yandex_mapkit_geometry_Polyline_;
	}
	static void n_Append_Lcom_yandex_mapkit_geometry_Polyline_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Yandex.Mapkit.Geometry.PolylineBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Mapkit.Geometry.Polyline p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polyline> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.Append (p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='PolylineBuilder']/method[@name='append' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Polyline']]"
	[Register ("append", "(Lcom/yandex/mapkit/geometry/Polyline;)V", "GetAppend_Lcom_yandex_mapkit_geometry_Polyline_Handler")]
	public virtual unsafe void Append (global::Com.Yandex.Mapkit.Geometry.Polyline p0)
	{
		// Same Java name as the Point overload, told apart by the Polyline argument type in the
		// descriptor.
		const string __id = "append.(Lcom/yandex/mapkit/geometry/Polyline;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Delegate for Java calls of build, cached after first creation.
	/// </summary>
	static Delegate? cb_build;
	static Delegate GetBuildHandler ()
	{
		if (cb_build == null)
			cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
		return cb_build;
	}
	/// <summary>
	/// Returns the managed Build result to Java as a new local reference.
	/// </summary>
	static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylineBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
	}

	[Register ("build", "()Lcom/yandex/mapkit/geometry/Polyline;", "GetBuildHandler")]
	public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Polyline Build ()
	{
		const string __id = "build.()Lcom/yandex/mapkit/geometry/Polyline;";
		// GetObject takes over the returned local reference and gives back a managed Polyline
		// wrapper for it.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polyline> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

}
