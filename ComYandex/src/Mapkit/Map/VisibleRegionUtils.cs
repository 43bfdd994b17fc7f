/*
 * Gives managed code the Java static toPolygon, which takes a VisibleRegion and returns a
 * Geometry. ToPolygon passes the region's handle through the shared _members lookup table and
 * wraps the returned reference as a managed object. Instances hold no state beyond their Java
 * peer.
 */
using System;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map;

[global::Android.Runtime.RegisterAttribute ("com/yandex/mapkit/map/VisibleRegionUtils", DoNotGenerateAcw=true)]
public class VisibleRegionUtils : global::Java.Lang.Object {
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Caches the JNI class and method lookups for this Java class by name.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Reflection overrides may appear unused to compiler")]
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/VisibleRegionUtils", typeof (VisibleRegionUtils));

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
	/// Adopts an existing Java object reference; transfer decides ownership.
	/// </summary>
	protected VisibleRegionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='VisibleRegionUtils']/constructor[@name='VisibleRegionUtils' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe VisibleRegionUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when the wrapper is activated for an existing Java object.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// Creates the Java instance for this object's runtime type, and SetHandle binds it before
		// FinishCreateInstance completes construction.
		var __peer = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='VisibleRegionUtils']/method[@name='toPolygon' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.VisibleRegion']]"
	[global::Android.Runtime.RegisterAttribute ("toPolygon", "(Lcom/yandex/mapkit/map/VisibleRegion;)Lcom/yandex/mapkit/geometry/Geometry;", "")]
	public static unsafe global::Com.Yandex.Mapkit.Geometry.Geometry ToPolygon (global::Com.Yandex.Mapkit.Map.VisibleRegion p0)
	{
		try {
			var __args = stackalloc JniArgumentValue [1];
			// p0 is not marked nullable, yet a null value is still passed on as a null Java
			// reference instead of being rejected here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toPolygon.(Lcom/yandex/mapkit/map/VisibleRegion;)Lcom/yandex/mapkit/geometry/Geometry;", __args);
			// The Geometry wrapper takes over the local reference returned by Java.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Holds the region wrapper until the call returns, so its handle stays valid
			// throughout.
			GC.KeepAlive (p0);
		}
	}

}
