/*
 * Exposes the Java static getBounds call to managed code. GetBounds passes a VisibleRegion's JNI
 * handle to Java through the shared _members table and wraps the returned BoundingBox reference as
 * a managed object. The constructors only create the Java peer or adopt an existing one, and no
 * managed state is kept.
 */
using System;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map;

[global::Android.Runtime.RegisterAttribute ("com/yandex/mapkit/map/Tools", DoNotGenerateAcw=true)]
public class Tools : global::Java.Lang.Object {
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Caches the JNI class and method lookups for the Java class; every call below resolves its
	/// target through this table by a name-and-signature string.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Reflection overrides may appear unused to compiler")]
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/Tools", typeof (Tools));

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
	/// Wraps a Java object that already exists; transfer says whether this wrapper takes over the
	/// reference.
	/// </summary>
	protected Tools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='Tools']/constructor[@name='Tools' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe Tools () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the wrapper is being activated for an existing Java object, so
		// no second instance is created.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		// Creates the Java instance for this object's runtime type. SetHandle binds it to this
		// wrapper before FinishCreateInstance runs the constructor.
		var __peer = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='Tools']/method[@name='getBounds' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.VisibleRegion']]"
	[global::Android.Runtime.RegisterAttribute ("getBounds", "(Lcom/yandex/mapkit/map/VisibleRegion;)Lcom/yandex/mapkit/geometry/BoundingBox;", "")]
	public static unsafe global::Com.Yandex.Mapkit.Geometry.BoundingBox? GetBounds (global::Com.Yandex.Mapkit.Map.VisibleRegion? visibleRegion)
	{
		try {
			var __args = stackalloc JniArgumentValue [1];
			// A null region is sent to Java as a null reference, not rejected here.
			__args [0] = new JniArgumentValue ((visibleRegion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visibleRegion).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getBounds.(Lcom/yandex/mapkit/map/VisibleRegion;)Lcom/yandex/mapkit/geometry/BoundingBox;", __args);
			// The wrapper takes over and releases the returned local reference; a zero handle
			// yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the region wrapper alive until Java returns, so its handle cannot be released
			// by finalization mid-call.
			GC.KeepAlive (visibleRegion);
		}
	}

}
