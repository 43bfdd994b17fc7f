/*
 * Wraps a Java Geometry object. It exposes six read-only accessors, one per shape type, and six
 * static factories that build a Geometry from a BoundingBox, Circle, MultiPolygon, Point, Polygon
 * or Polyline. The accessors call instance methods through _members and wrap the returned Java
 * reference in a managed peer. The factories call static methods and wrap the new Geometry the
 * same way. The cb_, Get...Handler and n_ members let Java calls on the accessors reach a managed
 * subclass override and return its result as a fresh local reference. Which accessor yields a
 * non-null value for a given object is decided by the Java side, not here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/geometry/Geometry", DoNotGenerateAcw=true)]
	public partial class Geometry : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI table shared by every Geometry. Both the instance accessors and the static
		/// factories resolve their method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/geometry/Geometry", typeof (Geometry));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		/// Wrapping constructor for an existing Java reference. It is used when a Java Geometry,
		/// such as a factory result, needs a managed peer.
		/// </summary>
		protected Geometry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Geometry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A peer may already exist when construction starts from the Java side. Returning
			// keeps one Java object per managed wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Same create, bind, finish order as the other bindings. The runtime type decides
			// which Java class is instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate, built once on first request by GetGetBoundingBoxHandler, the
		/// name the Register attribute on BoundingBox points to.
		/// </summary>
		static Delegate? cb_getBoundingBox;
#pragma warning disable 0169
		static Delegate GetGetBoundingBoxHandler ()
		{
			if (cb_getBoundingBox == null)
				cb_getBoundingBox = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBoundingBox));
			return cb_getBoundingBox;
		}

		/// <summary>
		/// Called from Java when an override exists. The managed result goes back through
		/// ToLocalJniHandle as a new local reference for the Java caller, not as the wrapper's own
		/// handle.
		/// </summary>
		static IntPtr n_GetBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.Geometry __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BoundingBox);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='getBoundingBox' and count(parameter)=0]"
		public unsafe virtual global::Com.Yandex.Mapkit.Geometry.BoundingBox? BoundingBox {
			[global::Android.Runtime.Register ("getBoundingBox", "()Lcom/yandex/mapkit/geometry/BoundingBox;", "GetGetBoundingBoxHandler")]
			get {
				const string __id = "getBoundingBox.()Lcom/yandex/mapkit/geometry/BoundingBox;";

				// The getter takes no arguments, so null replaces the argument block. The
				// signature's return part must name BoundingBox exactly or lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference the call
				// returned, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy-delegate pattern as cb_getBoundingBox, serving the Circle accessor.
		/// </summary>
		static Delegate? cb_getCircle;
#pragma warning disable 0169
		static Delegate GetGetCircleHandler ()
		{
			if (cb_getCircle == null)
				cb_getCircle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCircle));
			return cb_getCircle;
		}

		/// <summary>
		/// Resolves the managed Geometry for the borrowed reference and reads the virtual Circle so
		/// a subclass can supply the value.
		/// </summary>
		static IntPtr n_GetCircle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.Geometry __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Circle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='getCircle' and count(parameter)=0]"
		public unsafe virtual global::Com.Yandex.Mapkit.Geometry.Circle? Circle {
			[global::Android.Runtime.Register ("getCircle", "()Lcom/yandex/mapkit/geometry/Circle;", "GetGetCircleHandler")]
			get {
				const string __id = "getCircle.()Lcom/yandex/mapkit/geometry/Circle;";

				// The call dispatches virtually in Java. For a managed subclass it falls back to
				// Geometry's own getCircle, so an override calling base.Circle reaches Java
				// instead of recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The property is declared nullable, so callers should expect null when Java
				// returns no Circle.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Circle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Backs the Java-to-managed path for getMultiPolygon. It is named in the Register
		/// attribute on MultiPolygon.
		/// </summary>
		static Delegate? cb_getMultiPolygon;
#pragma warning disable 0169
		static Delegate GetGetMultiPolygonHandler ()
		{
			if (cb_getMultiPolygon == null)
				cb_getMultiPolygon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMultiPolygon));
			return cb_getMultiPolygon;
		}

		/// <summary>
		/// The _JniMarshal_PP_L delegate shape is env plus this in, one object reference out,
		/// matching a no-argument getter returning an object.
		/// </summary>
		static IntPtr n_GetMultiPolygon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.Geometry __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MultiPolygon);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='getMultiPolygon' and count(parameter)=0]"
		public unsafe virtual global::Com.Yandex.Mapkit.Geometry.MultiPolygon? MultiPolygon {
			[global::Android.Runtime.Register ("getMultiPolygon", "()Lcom/yandex/mapkit/geometry/MultiPolygon;", "GetGetMultiPolygonHandler")]
			get {
				const string __id = "getMultiPolygon.()Lcom/yandex/mapkit/geometry/MultiPolygon;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned MultiPolygon reference and takes over releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the Point accessor callback, created at most once per null check.
		/// </summary>
		static Delegate? cb_getPoint;
#pragma warning disable 0169
		static Delegate GetGetPointHandler ()
		{
			if (cb_getPoint == null)
				cb_getPoint = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPoint));
			return cb_getPoint;
		}

		/// <summary>
		/// Returns a new local reference for the Point the managed getter yields. An override can
		/// therefore substitute its own Point.
		/// </summary>
		static IntPtr n_GetPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.Geometry __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Point);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='getPoint' and count(parameter)=0]"
		public unsafe virtual global::Com.Yandex.Mapkit.Geometry.Point? Point {
			[global::Android.Runtime.Register ("getPoint", "()Lcom/yandex/mapkit/geometry/Point;", "GetGetPointHandler")]
			get {
				const string __id = "getPoint.()Lcom/yandex/mapkit/geometry/Point;";

				// Dispatch works as for the other accessors. Only the method name and return type
				// in __id differ.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the Polygon accessor callback.
		/// </summary>
		static Delegate? cb_getPolygon;
#pragma warning disable 0169
		static Delegate GetGetPolygonHandler ()
		{
			if (cb_getPolygon == null)
				cb_getPolygon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPolygon));
			return cb_getPolygon;
		}

		/// <summary>
		/// Looks up the peer without taking ownership of native__this, then returns the Polygon
		/// from the virtual property.
		/// </summary>
		static IntPtr n_GetPolygon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.Geometry __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Polygon);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='getPolygon' and count(parameter)=0]"
		public unsafe virtual global::Com.Yandex.Mapkit.Geometry.Polygon? Polygon {
			[global::Android.Runtime.Register ("getPolygon", "()Lcom/yandex/mapkit/geometry/Polygon;", "GetGetPolygonHandler")]
			get {
				const string __id = "getPolygon.()Lcom/yandex/mapkit/geometry/Polygon;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The getter's result, possibly null, is wrapped with ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the Polyline accessor callback.
		/// </summary>
		static Delegate? cb_getPolyline;
#pragma warning disable 0169
		static Delegate GetGetPolylineHandler ()
		{
			if (cb_getPolyline == null)
				cb_getPolyline = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPolyline));
			return cb_getPolyline;
		}

		static IntPtr n_GetPolyline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Geometry.Geometry __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Polyline to a local reference for Java's caller to own.
			return JNIEnv.ToLocalJniHandle (__this.Polyline);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='getPolyline' and count(parameter)=0]"
		public unsafe virtual global::Com.Yandex.Mapkit.Geometry.Polyline? Polyline {
			[global::Android.Runtime.Register ("getPolyline", "()Lcom/yandex/mapkit/geometry/Polyline;", "GetGetPolylineHandler")]
			get {
				const string __id = "getPolyline.()Lcom/yandex/mapkit/geometry/Polyline;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Polyline through the same virtual-call path as the other accessors.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polyline> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='fromBoundingBox' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.BoundingBox']]"
		[global::Android.Runtime.Register ("fromBoundingBox", "(Lcom/yandex/mapkit/geometry/BoundingBox;)Lcom/yandex/mapkit/geometry/Geometry;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.Geometry? FromBoundingBox (global::Com.Yandex.Mapkit.Geometry.BoundingBox boundingBox)
		{
			// Static factory. The __id string ties the Java name fromBoundingBox to a signature
			// taking one BoundingBox and returning a Geometry.
			const string __id = "fromBoundingBox.(Lcom/yandex/mapkit/geometry/BoundingBox;)Lcom/yandex/mapkit/geometry/Geometry;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is declared non-nullable, but a null here still reaches Java as a
				// null reference rather than failing on the managed side.
				__args [0] = new JniArgumentValue ((boundingBox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) boundingBox).Handle);
				// Static calls have no receiver, so only the argument block is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Unlike the accessors, no null-forgiving operator is applied. A null Java result
				// comes back as null, matching the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the BoundingBox wrapper alive until Java has returned, because only its
				// raw handle travelled in __args.
				global::System.GC.KeepAlive (boundingBox);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='fromCircle' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Circle']]"
		[global::Android.Runtime.Register ("fromCircle", "(Lcom/yandex/mapkit/geometry/Circle;)Lcom/yandex/mapkit/geometry/Geometry;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.Geometry? FromCircle (global::Com.Yandex.Mapkit.Geometry.Circle circle)
		{
			// Factory taking one Circle. It follows the same argument, call, wrap and keep-alive
			// sequence as FromBoundingBox.
			const string __id = "fromCircle.(Lcom/yandex/mapkit/geometry/Circle;)Lcom/yandex/mapkit/geometry/Geometry;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((circle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) circle).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The new Geometry's local reference is handed to the wrapper, which takes over
				// releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (circle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='fromMultiPolygon' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.MultiPolygon']]"
		[global::Android.Runtime.Register ("fromMultiPolygon", "(Lcom/yandex/mapkit/geometry/MultiPolygon;)Lcom/yandex/mapkit/geometry/Geometry;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.Geometry? FromMultiPolygon (global::Com.Yandex.Mapkit.Geometry.MultiPolygon multiPolygon)
		{
			// Factory taking one MultiPolygon, with the same shape as the other factories.
			const string __id = "fromMultiPolygon.(Lcom/yandex/mapkit/geometry/MultiPolygon;)Lcom/yandex/mapkit/geometry/Geometry;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((multiPolygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) multiPolygon).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The MultiPolygon wrapper must stay reachable through the call for its handle to
				// remain valid.
				global::System.GC.KeepAlive (multiPolygon);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='fromPoint' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Point']]"
		[global::Android.Runtime.Register ("fromPoint", "(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/geometry/Geometry;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.Geometry? FromPoint (global::Com.Yandex.Mapkit.Geometry.Point point)
		{
			// Factory taking one Point.
			const string __id = "fromPoint.(Lcom/yandex/mapkit/geometry/Point;)Lcom/yandex/mapkit/geometry/Geometry;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null point becomes IntPtr.Zero, that is, a null Java argument.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (point);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='fromPolygon' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Polygon']]"
		[global::Android.Runtime.Register ("fromPolygon", "(Lcom/yandex/mapkit/geometry/Polygon;)Lcom/yandex/mapkit/geometry/Geometry;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.Geometry? FromPolygon (global::Com.Yandex.Mapkit.Geometry.Polygon polygon)
		{
			// Factory taking one Polygon. Its result is nullable like every factory in this class.
			const string __id = "fromPolygon.(Lcom/yandex/mapkit/geometry/Polygon;)Lcom/yandex/mapkit/geometry/Geometry;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((polygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) polygon).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the polygon wrapper alive past the JNI call.
				global::System.GC.KeepAlive (polygon);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Geometry']/method[@name='fromPolyline' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Polyline']]"
		[global::Android.Runtime.Register ("fromPolyline", "(Lcom/yandex/mapkit/geometry/Polyline;)Lcom/yandex/mapkit/geometry/Geometry;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Geometry.Geometry? FromPolyline (global::Com.Yandex.Mapkit.Geometry.Polyline polyline)
		{
			// Factory taking one Polyline, the last of the six.
			const string __id = "fromPolyline.(Lcom/yandex/mapkit/geometry/Polyline;)Lcom/yandex/mapkit/geometry/Geometry;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((polyline == null) ? IntPtr.Zero : ((global::Java.Lang.Object) polyline).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the polyline wrapper alive until the static call has returned.
				global::System.GC.KeepAlive (polyline);
			}
		}

	}
}
