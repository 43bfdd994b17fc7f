/*
 * Lets managed code call a Java object implementing the Projection interface, and lets Java call a
 * managed implementation back. Outgoing calls resolve each JNI method ID once per instance against
 * a global reference to the object's runtime class. They pass arguments in a stack array and wrap
 * returned objects so the wrapper owns their local references. Incoming calls arrive through
 * static n_ methods whose delegates are built on first request and cached; these wrap Java's
 * arguments without taking ownership. WorldToXY and XyToWorld are mirror calls between a Point and
 * an XYPoint, each with an extra int forwarded unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry.Geo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='Projection']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/geometry/geo/Projection", DoNotGenerateAcw=true)]
	internal partial class IProjectionInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Geometry.Geo.IProjection {


		static IntPtr java_class_ref {
			// The interface's class, taken from _members; only Validate uses it, while calls go
			// through the runtime class in class_ref.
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
			// Runtime class of the wrapped object, not the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference created in the constructor and deleted in Dispose; all three method ID
		/// lookups below depend on it being live.
		/// </summary>
		IntPtr class_ref;

		public static new IProjection? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProjection> (handle, transfer);
		}

		/// <summary>
		/// Runs as part of the base-constructor call, so a handle whose object does not implement
		/// Projection throws InvalidCastException before the wrapper is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.geometry.geo.Projection"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and then zeroed so that disposing twice deletes the global reference only
			// once.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProjectionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and would go stale after the
			// current native frame, so it is promoted to a global one and the local one is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/yandex/mapkit/geometry/geo/Projection", typeof (IProjectionInvoker));

		/// <summary>
		/// Static delegate Java calls for isValid, plus a per-instance ID for calling isValid from
		/// managed code; zero means the ID is not yet resolved.
		/// </summary>
		static Delegate? cb_isValid;
		IntPtr id_isValid;

		static Delegate GetIsValidHandler ()
		{
			// Built once and kept in the static field, so the delegate stays reachable while Java
			// can still call it.
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsValid));
			return cb_isValid;
		}

		/// <summary>
		/// Java-to-managed entry for isValid; the Java object is wrapped without taking ownership,
		/// and the managed property's bool is returned directly.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			var projection = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return projection.IsValid;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='Projection']/method[@name='isValid' and count(parameter)=0]"
		public unsafe bool IsValid {
			get {
				// The descriptor ()Z means no arguments and a boolean result, so no argument array
				// is built and CallBooleanMethod returns the value unwrapped.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static Delegate? cb_worldToXY_Lcom_yandex_mapkit_geometry_Point_I;
		IntPtr id_worldToXY_Lcom_yandex_mapkit_geometry_Point_I;

		static Delegate GetWorldToXY_Lcom_yandex_mapkit_geometry_Point_IHandler ()
		{
			if (cb_worldToXY_Lcom_yandex_mapkit_geometry_Point_I == null)
				cb_worldToXY_Lcom_yandex_mapkit_geometry_Point_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_L (n_WorldToXY_Lcom_yandex_mapkit_geometry_Point_I));
			return cb_worldToXY_Lcom_yandex_mapkit_geometry_Point_I;
		}

		/// <summary>
		/// Java-to-managed entry for worldToXY. The Point is wrapped with DoNotTransfer because its
		/// reference belongs to Java's frame, and the int arrives as is. The returned XYPoint goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_WorldToXY_Lcom_yandex_mapkit_geometry_Point_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var projection = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var point = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (projection.WorldToXY (point, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='Projection']/method[@name='worldToXY' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='int']]"
		public unsafe global::Com.Yandex.Mapkit.Geometry.Geo.XYPoint? WorldToXY (global::Com.Yandex.Mapkit.Geometry.Point p0, int p1)
		{
			// Resolved once per instance against class_ref; the descriptor takes a Point and an
			// int and returns an XYPoint.
			if (id_worldToXY_Lcom_yandex_mapkit_geometry_Point_I == IntPtr.Zero)
				id_worldToXY_Lcom_yandex_mapkit_geometry_Point_I = JNIEnv.GetMethodID (class_ref, "worldToXY", "(Lcom/yandex/mapkit/geometry/Point;I)Lcom/yandex/mapkit/geometry/geo/XYPoint;");
			var __a = stackalloc global::Android.Runtime.JValue [2];
			// A null Point is sent as a zero handle, which Java sees as null.
			__a [0] = new global::Android.Runtime.JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__a [1] = new global::Android.Runtime.JValue (p1);
			// TransferLocalRef hands the returned local reference to the new XYPoint wrapper,
			// which then releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.XYPoint> (JNIEnv.CallObjectMethod (Handle, id_worldToXY_Lcom_yandex_mapkit_geometry_Point_I, __a), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_xyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_I;
		IntPtr id_xyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_I;

		static Delegate GetXyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_IHandler ()
		{
			// Uses the same delegate type as worldToXY, since both take one object and one int and
			// return an object; only the n_ target differs.
			if (cb_xyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_I == null)
				cb_xyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_L (n_XyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_I));
			return cb_xyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_I;
		}

		/// <summary>
		/// Mirror of n_WorldToXY: wraps the incoming XYPoint without ownership, calls XyToWorld and
		/// returns the Point as a local reference.
		/// </summary>
		static IntPtr n_XyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var projection = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var xyPoint = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.XYPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (projection.XyToWorld (xyPoint, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='Projection']/method[@name='xyToWorld' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.geo.XYPoint'] and parameter[2][@type='int']]"
		public unsafe global::Com.Yandex.Mapkit.Geometry.Point? XyToWorld (global::Com.Yandex.Mapkit.Geometry.Geo.XYPoint p0, int p1)
		{
			// Mirror of the worldToXY descriptor: an XYPoint and an int go in, and a Point comes
			// out.
			if (id_xyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_I == IntPtr.Zero)
				id_xyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_I = JNIEnv.GetMethodID (class_ref, "xyToWorld", "(Lcom/yandex/mapkit/geometry/geo/XYPoint;I)Lcom/yandex/mapkit/geometry/Point;");
			var __a = stackalloc global::Android.Runtime.JValue [2];
			__a [0] = new global::Android.Runtime.JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__a [1] = new global::Android.Runtime.JValue (p1);
			// The result is wrapped as a Point that owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (JNIEnv.CallObjectMethod (Handle, id_xyToWorld_Lcom_yandex_mapkit_geometry_geo_XYPoint_I, __a), JniHandleOwnership.TransferLocalRef);
		}
	}
}
