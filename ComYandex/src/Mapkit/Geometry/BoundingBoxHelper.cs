/*
 * Exposes a Java helper class whose static getBounds overloads take one geometry object or two
 * boxes and return a BoundingBox computed on the Java side. Each overload packs its arguments into
 * a stack-allocated array and calls the static Java method chosen by its JNI signature string
 * through the shared _members table. It then wraps the returned local reference as a managed
 * BoundingBox. None of the static calls needs an instance, so the public constructor only binds a
 * fresh Java object.
 */
using System;
using Android.Runtime;
using Com.Yandex.Runtime.Bindings;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry {
	[global::Android.Runtime.Register("com/yandex/mapkit/geometry/BoundingBoxHelper", DoNotGenerateAcw=true)]
	public partial class BoundingBoxHelper : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle of the helper class, the same one that ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base class at this class's own member table, so invocations resolve
			// against the helper class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this binding stands for, paired with ThresholdType below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members metadata has not been changed by trimming")]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that _members was created for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Caches the helper class and the static method IDs that the getBounds overloads look up
		/// by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/geometry/BoundingBoxHelper", typeof (BoundingBoxHelper));

		/// <summary>
		/// Wraps an existing Java reference; transfer controls whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected BoundingBoxHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBoxHelper']/constructor[@name='BoundingBoxHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BoundingBoxHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				JniObjectReference o;
				// Runtime type is passed so that a managed subclass gets its own Java-side class.
				o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes the Java constructor after SetHandle, so the handle is registered
				// before the constructor runs.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {

			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBoxHelper']/method[@name='getBounds' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.BoundingBox']]"
		[Register ("getBounds", "(Lcom/yandex/mapkit/geometry/BoundingBox;)Lcom/yandex/mapkit/geometry/BoundingBox;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.BoundingBox? GetBounds (global::Com.Yandex.Mapkit.Geometry.BoundingBox? p0)
		{
			// Signature picks the single-BoundingBox overload of getBounds among the same-named
			// Java methods; a mismatch with the C# parameter fails only at run time.
			const string __id = "getBounds.(Lcom/yandex/mapkit/geometry/BoundingBox;)Lcom/yandex/mapkit/geometry/BoundingBox;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 goes to Java as a null reference; the result for it is decided on the
				// Java side.
				__args [0] = new JniArgumentValue (p0);
				// A static call, so no instance or Handle is involved; the method ID is resolved
				// once and cached by _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets GetObject take over and free the returned local reference;
				// a null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its reference is not
				// released mid-call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBoxHelper']/method[@name='getBounds' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.BoundingBox'] and parameter[2][@type='com.yandex.mapkit.geometry.BoundingBox']]"
		[Register ("getBounds", "(Lcom/yandex/mapkit/geometry/BoundingBox;Lcom/yandex/mapkit/geometry/BoundingBox;)Lcom/yandex/mapkit/geometry/BoundingBox;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.BoundingBox? GetBounds (global::Com.Yandex.Mapkit.Geometry.BoundingBox? p0, global::Com.Yandex.Mapkit.Geometry.BoundingBox? p1)
		{
			// Two-box overload: the signature lists both BoundingBox parameters in order, so p0
			// and p1 must go into slots 0 and 1 to match.
			const string __id = "getBounds.(Lcom/yandex/mapkit/geometry/BoundingBox;Lcom/yandex/mapkit/geometry/BoundingBox;)Lcom/yandex/mapkit/geometry/BoundingBox;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Both boxes go to the same static call; how they are combined is left to the Java
				// method.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers are kept alive, since either one's reference may still be read
				// during the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBoxHelper']/method[@name='getBounds' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.LinearRing']]"
		[Register ("getBounds", "(Lcom/yandex/mapkit/geometry/LinearRing;)Lcom/yandex/mapkit/geometry/BoundingBox;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.BoundingBox? GetBounds (global::Com.Yandex.Mapkit.Geometry.LinearRing? p0)
		{
			// LinearRing overload; only the parameter type in the signature differs from the
			// others, and that is what selects the Java method.
			const string __id = "getBounds.(Lcom/yandex/mapkit/geometry/LinearRing;)Lcom/yandex/mapkit/geometry/BoundingBox;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Result handling matches the other overloads: the local reference is transferred
				// and null maps to null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBoxHelper']/method[@name='getBounds' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Point']]"
		[Register ("getBounds", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/geometry/BoundingBox;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.BoundingBox? GetBounds (global::Com.Yandex.Mapkit.Geometry.Point? p0)
		{
			// Point overload of getBounds, picked by its Point parameter type in the signature.
			const string __id = "getBounds.(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/geometry/BoundingBox;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the point alive through the JNI call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBoxHelper']/method[@name='getBounds' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Polygon']]"
		[Register ("getBounds", "(Lcom/yandex/mapkit/geometry/Polygon;)Lcom/yandex/mapkit/geometry/BoundingBox;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.BoundingBox? GetBounds (global::Com.Yandex.Mapkit.Geometry.Polygon? p0)
		{
			// Polygon overload of getBounds, picked by its Polygon parameter type.
			const string __id = "getBounds.(Lcom/yandex/mapkit/geometry/Polygon;)Lcom/yandex/mapkit/geometry/BoundingBox;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the polygon alive through the JNI call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='BoundingBoxHelper']/method[@name='getBounds' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Polyline']]"
		[Register ("getBounds", "(Lcom/yandex/mapkit/geometry/Polyline;)Lcom/yandex/mapkit/geometry/BoundingBox;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.BoundingBox? GetBounds (global::Com.Yandex.Mapkit.Geometry.Polyline? p0)
		{
			// Polyline overload of getBounds, picked by its Polyline parameter type.
			const string __id = "getBounds.(Lcom/yandex/mapkit/geometry/Polyline;)Lcom/yandex/mapkit/geometry/BoundingBox;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned box with ownership of its local reference, as in every
				// overload here.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
