/*
 * Wraps a Java VisibleRegion made of four corner Points that can be read back and written to an
 * archive. Each corner getter calls the matching Java getter through _members and wraps the
 * returned Point. When a managed subclass overrides a getter, Java reaches it through the handler
 * named in RegisterAttribute. That handler caches a delegate to an n_ method, which resolves the
 * managed wrapper and turns the result back into a local reference. Serialize follows the same
 * two-way pattern. Tools.GetBounds and VisibleRegionUtils.ToPolygon take these objects as
 * arguments.
 */
using System;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;
using Com.Yandex.Runtime.Bindings;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map;

[global::Android.Runtime.RegisterAttribute ("com/yandex/mapkit/map/VisibleRegion", DoNotGenerateAcw=true)]
public class VisibleRegion : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Lookup table shared by every member; each method is resolved by its name-and-signature
	/// string on first use.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Reflection overrides may appear unused to compiler")]
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/VisibleRegion", typeof (VisibleRegion));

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
	/// Adopts an existing Java reference, for example a region returned from another Java call.
	/// </summary>
	protected VisibleRegion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='VisibleRegion']/constructor[@name='VisibleRegion' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe VisibleRegion () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means activation from Java, so no new Java object is made.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		var __peer = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='VisibleRegion']/constructor[@name='VisibleRegion' and count(parameter)=4 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.mapkit.geometry.Point'] and parameter[3][@type='com.yandex.mapkit.geometry.Point'] and parameter[4][@type='com.yandex.mapkit.geometry.Point']]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;)V", "")]
	public unsafe VisibleRegion (global::Com.Yandex.Mapkit.Geometry.Point? topLeft, global::Com.Yandex.Mapkit.Geometry.Point? topRight, global::Com.Yandex.Mapkit.Geometry.Point? bottomLeft, global::Com.Yandex.Mapkit.Geometry.Point? bottomRight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when the wrapper is being activated for an existing Java object.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// The order topLeft, topRight, bottomLeft, bottomRight must match the Java constructor
			// signature in __id. All four parameters share one type, so swapping entries would
			// swap corners without any error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// Each null corner is passed on as a null Java reference; no check is made here.
			__args [0] = new JniArgumentValue ((topLeft == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topLeft).Handle);
			__args [1] = new JniArgumentValue ((topRight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topRight).Handle);
			__args [2] = new JniArgumentValue ((bottomLeft == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomLeft).Handle);
			__args [3] = new JniArgumentValue ((bottomRight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomRight).Handle);
			const string __id = "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/Point;)V";
			// StartCreateInstance and FinishCreateInstance receive the same argument block, and
			// SetHandle binds the new object between them.
			var __peer = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Only raw handles sit in the argument block, so all four corner wrappers are kept
			// alive until both creation steps have finished.
			GC.KeepAlive (topLeft);
			GC.KeepAlive (topRight);
			GC.KeepAlive (bottomLeft);
			GC.KeepAlive (bottomRight);
		}
	}

	/// <summary>
	/// Delegate for the getBottomLeft callback, built once and reused on later registration
	/// requests.
	/// </summary>
	static Delegate? cb_getBottomLeft;
#pragma warning disable 0169
	static Delegate GetGetBottomLeftHandler ()
	{
		if (cb_getBottomLeft == null)
			cb_getBottomLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBottomLeft);
		return cb_getBottomLeft;
	}

	/// <summary>
	/// Runs when Java calls getBottomLeft on an object whose managed class overrides BottomLeft.
	/// The Java this is borrowed, and the Point is returned as a new local reference for Java to
	/// own.
	/// </summary>
	static IntPtr n_GetBottomLeft (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.BottomLeft);
	}
#pragma warning restore 0169

	/// <summary>
	/// Each read crosses JNI again, because the managed wrapper caches no corner value.
	/// </summary>
	public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Point BottomLeft {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='VisibleRegion']/method[@name='getBottomLeft' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getBottomLeft", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetBottomLeftHandler")]
		get {
			const string __id = "getBottomLeft.()Lcom/yandex/mapkit/geometry/Point;";
			// Dispatch is virtual when the runtime type is VisibleRegion itself and non-virtual
			// for a managed subclass. An override that reads base.BottomLeft therefore reaches
			// Java instead of looping through n_GetBottomLeft.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Point wrapper takes over the returned local reference (TransferLocalRef).
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getBottomRight;
#pragma warning disable 0169
	/// <summary>
	/// Creates the bottom-right callback delegate once; later calls return the cached instance.
	/// </summary>
	static Delegate GetGetBottomRightHandler ()
	{
		if (cb_getBottomRight == null)
			cb_getBottomRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBottomRight);
		return cb_getBottomRight;
	}

	/// <summary>
	/// Same callback path as n_GetBottomLeft, for the bottom-right corner.
	/// </summary>
	static IntPtr n_GetBottomRight (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.BottomRight);
	}
#pragma warning restore 0169

	public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Point BottomRight {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='VisibleRegion']/method[@name='getBottomRight' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getBottomRight", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetBottomRightHandler")]
		get {
			// The id must match the Java name and signature exactly, because _members finds the
			// method by this string.
			const string __id = "getBottomRight.()Lcom/yandex/mapkit/geometry/Point;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getTopLeft;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the callback delegate that Java uses for getTopLeft on managed overrides.
	/// </summary>
	static Delegate GetGetTopLeftHandler ()
	{
		if (cb_getTopLeft == null)
			cb_getTopLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTopLeft);
		return cb_getTopLeft;
	}

	/// <summary>
	/// Borrowed Java this in, new local Point reference out, as in the other corner callbacks.
	/// </summary>
	static IntPtr n_GetTopLeft (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.TopLeft);
	}
#pragma warning restore 0169

	public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Point TopLeft {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='VisibleRegion']/method[@name='getTopLeft' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getTopLeft", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetTopLeftHandler")]
		get {
			// Same virtual-or-non-virtual dispatch rule as BottomLeft, here for the top-left
			// corner.
			const string __id = "getTopLeft.()Lcom/yandex/mapkit/geometry/Point;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_getTopRight;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the callback delegate for getTopRight.
	/// </summary>
	static Delegate GetGetTopRightHandler ()
	{
		if (cb_getTopRight == null)
			cb_getTopRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTopRight);
		return cb_getTopRight;
	}

	static IntPtr n_GetTopRight (IntPtr jnienv, IntPtr native__this)
	{
		// Looks up the wrapper already tied to the Java object; the ! assumes one exists for any
		// object Java calls back on.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.TopRight);
	}
#pragma warning restore 0169

	public virtual unsafe global::Com.Yandex.Mapkit.Geometry.Point TopRight {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='VisibleRegion']/method[@name='getTopRight' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getTopRight", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetTopRightHandler")]
		get {
			// Reads the top-right corner through the same cached lookup table as the other
			// getters.
			const string __id = "getTopRight.()Lcom/yandex/mapkit/geometry/Point;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
	/// <summary>
	/// Caches the serialize callback delegate after the first request.
	/// </summary>
	static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
	{
		if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
			cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
		return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
	}

	/// <summary>
	/// Called from Java when serialize runs on a managed subclass that overrides Serialize. The
	/// borrowed archive reference is wrapped as IArchive before the call.
	/// </summary>
	static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.VisibleRegion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
		__this.Serialize (archive);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='VisibleRegion']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
	[global::Android.Runtime.RegisterAttribute ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
	public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A non-null archive must derive from Java.Lang.Object, or the cast throws; null is
			// sent as a null reference.
			__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			// Dispatch is non-virtual from a managed subclass, so an override can call
			// base.Serialize safely.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the archive wrapper alive until the Java call returns.
			GC.KeepAlive (archive);
		}
	}

}
