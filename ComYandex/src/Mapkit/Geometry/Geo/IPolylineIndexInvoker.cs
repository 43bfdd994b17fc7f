/*
 * Lets managed code call a Java object that implements the PolylineIndex interface, and lets Java
 * call back into a managed implementation of it. Outgoing calls use a per-instance global
 * reference to the object's runtime class. JNI method IDs are looked up against that reference on
 * first use and cached per overload. Arguments are packed into a stack array, and each returned
 * local reference is handed to a new managed wrapper. Incoming calls arrive through static n_
 * methods whose delegates are built once and cached; these wrap Java's references without taking
 * ownership before dispatching to the managed interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry.Geo
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='PolylineIndex']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/geometry/geo/PolylineIndex", DoNotGenerateAcw=true)]
	internal partial class IPolylineIndexInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex {


		static IntPtr java_class_ref {
			// Resolved from _members, so this is the interface's class and not the concrete
			// runtime class held in class_ref; Validate tests incoming handles against it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared static _members to the base Java.Lang.Object, so it works with this
			// binding's JNI type name and managed type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's runtime class, not the interface, as the class this
			// peer is bound to.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; every method ID in this type is resolved against it, so it must be
		/// live before any outgoing call.
		/// </summary>
		IntPtr class_ref;

		public static new IPolylineIndex? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Hides the base GetObject so callers receive the result typed as IPolylineIndex;
			// transfer decides whether the wrapper takes over the handle's JNI reference.
			return global::Java.Lang.Object.GetObject<IPolylineIndex> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.geometry.geo.PolylineIndex"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose from deleting the same global reference twice,
			// and zeroing marks it released before the base class releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the base class takes over the handle as transfer directs.
		/// </summary>
		public IPolylineIndexInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns only a local reference, which goes stale once the current
			// native frame returns, so it is promoted to a global reference that lives as long as
			// this wrapper.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once so repeated construction does not fill the JNI
			// local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Binds the Java interface's JNI name to this invoker type; java_class_ref, JniPeerMembers
		/// and ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/yandex/mapkit/geometry/geo/PolylineIndex", typeof (IPolylineIndexInvoker));

		/// <summary>
		/// Java has two closestPolylinePosition overloads, so each has its own delegate cache and
		/// method ID field, keyed by its full parameter list.
		/// </summary>
		static Delegate? cb_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_D;
		/// <summary>
		/// Per instance rather than static because the ID is resolved against this instance's
		/// class_ref; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_D;

		static Delegate GetClosestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_DHandler ()
		{
			// The delegate is created on the first request and then reused from the static field,
			// so the callback stays reachable for as long as Java may call it.
			if (cb_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_D == null)
				cb_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_D = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLD_L (n_ClosestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_D));
			return cb_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_D;
		}

		/// <summary>
		/// Entry point for Java calling closestPolylinePosition(Point, Priority, double) on an
		/// object whose implementation is managed; native__this is the Java object, native_p0 and
		/// native_p1 are the two object arguments, and p2 arrives as a plain double.
		/// </summary>
		static IntPtr n_ClosestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, double p2)
		{
			// DoNotTransfer because these references belong to the calling Java frame, and the
			// wrappers must not delete them.
			var index = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var point = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			var priority = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex.Priority> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted to a new local reference, the form a JNI native
			// method hands back to Java.
			return JNIEnv.ToLocalJniHandle (index.ClosestPolylinePosition (point, priority, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='PolylineIndex']/method[@name='closestPolylinePosition' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.mapkit.geometry.geo.PolylineIndex.Priority'] and parameter[3][@type='double']]"
		public unsafe global::Com.Yandex.Mapkit.Geometry.PolylinePosition? ClosestPolylinePosition (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex.Priority p1, double p2)
		{
			// Looked up once per instance. The descriptor must match the Java signature exactly,
			// including the nested Priority class written as PolylineIndex$Priority, or the lookup
			// fails.
			if (id_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_D == IntPtr.Zero)
				id_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_D = JNIEnv.GetMethodID (class_ref, "closestPolylinePosition", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/geo/PolylineIndex$Priority;D)Lcom/yandex/mapkit/geometry/PolylinePosition;");
			// One JValue per Java parameter in declaration order, kept on the stack because it is
			// needed only for this call.
			var __a = stackalloc global::Android.Runtime.JValue [3];
			// A null managed argument is sent as a zero handle, which Java receives as null.
			__a [0] = new global::Android.Runtime.JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__a [1] = new global::Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The double crosses by value, with no object wrapping.
			__a [2] = new global::Android.Runtime.JValue (p2);
			// TransferLocalRef makes the new wrapper the owner of the local reference returned by
			// the call, so the wrapper releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (JNIEnv.CallObjectMethod (Handle, id_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_geo_PolylineIndex_Priority_D, __a), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache pair for the four-parameter overload, which takes a Point, two PolylinePosition
		/// values and a double.
		/// </summary>
		static Delegate? cb_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_D;
		IntPtr id_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_D;

		static Delegate GetClosestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_DHandler ()
		{
			if (cb_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_D == null)
				cb_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_D = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLD_L (n_ClosestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_D));
			return cb_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_D;
		}

		/// <summary>
		/// Java-to-managed entry for the four-parameter overload; native_p1 and native_p2 are
		/// wrapped as from and to and forwarded in that order, so swapping them would swap the
		/// managed arguments.
		/// </summary>
		static IntPtr n_ClosestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, double p3)
		{
			var index = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var point = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			var from = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (native_p1, JniHandleOwnership.DoNotTransfer);
			var to = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (index.ClosestPolylinePosition (point, from, to, p3));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/interface[@name='PolylineIndex']/method[@name='closestPolylinePosition' and count(parameter)=4 and parameter[1][@type='com.yandex.mapkit.geometry.Point'] and parameter[2][@type='com.yandex.mapkit.geometry.PolylinePosition'] and parameter[3][@type='com.yandex.mapkit.geometry.PolylinePosition'] and parameter[4][@type='double']]"
		public unsafe global::Com.Yandex.Mapkit.Geometry.PolylinePosition? ClosestPolylinePosition (global::Com.Yandex.Mapkit.Geometry.Point p0, global::Com.Yandex.Mapkit.Geometry.PolylinePosition p1, global::Com.Yandex.Mapkit.Geometry.PolylinePosition p2, double p3)
		{
			// Both overloads share the Java name, so only this descriptor selects which method ID
			// is cached here.
			if (id_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_D == IntPtr.Zero)
				id_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_D = JNIEnv.GetMethodID (class_ref, "closestPolylinePosition", "(Lcom/yandex/mapkit/geometry/Point;Lcom/yandex/mapkit/geometry/PolylinePosition;Lcom/yandex/mapkit/geometry/PolylinePosition;D)Lcom/yandex/mapkit/geometry/PolylinePosition;");
			// Four slots: three object handles followed by the double, matching the order in the
			// descriptor.
			var __a = stackalloc global::Android.Runtime.JValue [4];
			__a [0] = new global::Android.Runtime.JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__a [1] = new global::Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__a [2] = new global::Android.Runtime.JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__a [3] = new global::Android.Runtime.JValue (p3);
			// The same ownership rule as the other overload applies: the returned local reference
			// becomes the new wrapper's to release.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (JNIEnv.CallObjectMethod (Handle, id_closestPolylinePosition_Lcom_yandex_mapkit_geometry_Point_Lcom_yandex_mapkit_geometry_PolylinePosition_Lcom_yandex_mapkit_geometry_PolylinePosition_D, __a), JniHandleOwnership.TransferLocalRef);
		}
	}
}
