/*
 * Exposes the static Java methods advancePolylinePosition, createPolylineIndex,
 * distanceBetweenPolylinePositions, pointByPolylinePosition and positionsOfFork to managed code.
 * Each wrapper converts its arguments to JNI values, with null sent as a zero handle. It then
 * invokes the Java method through the shared _members, using a key built from the method name and
 * its JNI descriptor. Object results are wrapped so the wrapper takes over the returned local
 * reference, while the float result comes back directly. Every object argument's wrapper is kept
 * alive until its Java call has returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry.Geo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/class[@name='PolylineUtils']"
	[Register ("com/yandex/mapkit/geometry/geo/PolylineUtils", DoNotGenerateAcw = true)]
	public partial class PolylineUtils : Java.Lang.Object {

		internal static new IntPtr class_ref {
			// Reads the class from _members; the static methods below go through _members directly
			// rather than through this property.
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
			// Reports the Java class bound in _members, not a per-instance runtime class as the
			// interface invokers do.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer decides whether the new wrapper
		/// owns javaReference.
		/// </summary>
		protected PolylineUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class's JNI name to this managed type; every static call below resolves
		/// and invokes its method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/geometry/geo/PolylineUtils", typeof (PolylineUtils));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/class[@name='PolylineUtils']/constructor"
		[Register (".ctor", "()V", "")]
		public unsafe PolylineUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves no handle, so a non-zero Handle here means a Java object is
			// already attached and creating another must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass is created as its own Java type; the
			// new local reference is bound to this wrapper before FinishCreateInstance completes
			// creation for the ()V constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/class[@name='PolylineUtils']/method[@name='advancePolylinePosition' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.Polyline'] and parameter[2][@type='com.yandex.mapkit.geometry.PolylinePosition'] and parameter[3][@type='double']]"
		[Register ("advancePolylinePosition", "(Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;D)Lcom/yandex/mapkit/geometry/PolylinePosition;", "")]
		public unsafe static global::Com.Yandex.Mapkit.Geometry.PolylinePosition? AdvancePolylinePosition (global::Com.Yandex.Mapkit.Geometry.Polyline? p0, global::Com.Yandex.Mapkit.Geometry.PolylinePosition? p1, double p2)
		{
			// The key is the Java method name and its JNI descriptor joined by a dot; _members
			// finds the static method by it, so the key must match the Java signature exactly.
			const string __id = "advancePolylinePosition.(Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;D)Lcom/yandex/mapkit/geometry/PolylinePosition;";
			try {
				// Three slots in descriptor order: polyline, position, then the double.
				var __args = stackalloc JniArgumentValue [3];
				// Only raw handles go into the array, so nothing in it keeps the managed wrappers
				// reachable.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// Receives the Java result as a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef makes the new PolylinePosition wrapper the owner of that local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers reachable until the call has returned, so they
				// cannot be collected, and their Java references released, while Java still uses
				// the raw handles; the double needs no such guard.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/class[@name='PolylineUtils']/method[@name='createPolylineIndex' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Polyline']]"
		[Register ("createPolylineIndex", "(Lcom/yandex/mapkit/geometry/Polyline;)Lcom/yandex/mapkit/geometry/geo/PolylineIndex;", "")]
		public unsafe static global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex? CreatePolylineIndex (global::Com.Yandex.Mapkit.Geometry.Polyline? p0)
		{
			// The descriptor takes one Polyline and returns the PolylineIndex interface.
			const string __id = "createPolylineIndex.(Lcom/yandex/mapkit/geometry/Polyline;)Lcom/yandex/mapkit/geometry/geo/PolylineIndex;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is typed as the interface; a Java object that only implements it is
				// wrapped in that interface's invoker class, IPolylineIndexInvoker, which
				// validates the handle and serves its calls.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Geo.IPolylineIndex> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the polyline wrapper alive across the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/class[@name='PolylineUtils']/method[@name='distanceBetweenPolylinePositions' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.Polyline'] and parameter[2][@type='com.yandex.mapkit.geometry.PolylinePosition'] and parameter[3][@type='com.yandex.mapkit.geometry.PolylinePosition']]"
		[Register ("distanceBetweenPolylinePositions", "(Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;Lcom/yandex/mapkit/geometry/PolylinePosition;)F", "")]
		public unsafe static float DistanceBetweenPolylinePositions (global::Com.Yandex.Mapkit.Geometry.Polyline? p0, global::Com.Yandex.Mapkit.Geometry.PolylinePosition? p1, global::Com.Yandex.Mapkit.Geometry.PolylinePosition? p2)
		{
			// The descriptor ends in F, a Java float, so the result is read as a primitive with no
			// wrapping or reference ownership.
			const string __id = "distanceBetweenPolylinePositions.(Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;Lcom/yandex/mapkit/geometry/PolylinePosition;)F";
			try {
				// Slots in descriptor order: polyline, first position, second position.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// InvokeSingleMethod returns the float directly, and the finally block still runs
				// before the value reaches the caller.
				return _members.StaticMethods.InvokeSingleMethod (__id, __args);
			} finally {
				// All three wrappers are kept alive because only their handles were passed.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/class[@name='PolylineUtils']/method[@name='pointByPolylinePosition' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.geometry.Polyline'] and parameter[2][@type='com.yandex.mapkit.geometry.PolylinePosition']]"
		[Register ("pointByPolylinePosition", "(Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;)Lcom/yandex/mapkit/geometry/Point;", "")]
		public unsafe static global::Com.Yandex.Mapkit.Geometry.Point? PointByPolylinePosition (global::Com.Yandex.Mapkit.Geometry.Polyline? p0, global::Com.Yandex.Mapkit.Geometry.PolylinePosition? p1)
		{
			// The descriptor takes a Polyline and a PolylinePosition and returns a Point.
			const string __id = "pointByPolylinePosition.(Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;)Lcom/yandex/mapkit/geometry/Point;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Point wrapper owns the local reference from the call.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument wrappers stay reachable until the Java call is done.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry.geo']/class[@name='PolylineUtils']/method[@name='positionsOfFork' and count(parameter)=4 and parameter[1][@type='com.yandex.mapkit.geometry.Polyline'] and parameter[2][@type='com.yandex.mapkit.geometry.PolylinePosition'] and parameter[3][@type='com.yandex.mapkit.geometry.Polyline'] and parameter[4][@type='com.yandex.mapkit.geometry.PolylinePosition']]"
		[Register ("positionsOfFork", "(Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;)Ljava/util/List;", "")]
		public unsafe static global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.PolylinePosition>? PositionsOfFork (global::Com.Yandex.Mapkit.Geometry.Polyline? p0, global::Com.Yandex.Mapkit.Geometry.PolylinePosition? p1, global::Com.Yandex.Mapkit.Geometry.Polyline? p2, global::Com.Yandex.Mapkit.Geometry.PolylinePosition? p3)
		{
			// The only method here that returns a collection; the descriptor's result is a plain
			// java.util.List, with no element type at the JNI level.
			const string __id = "positionsOfFork.(Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;Lcom/yandex/mapkit/geometry/Polyline;Lcom/yandex/mapkit/geometry/PolylinePosition;)Ljava/util/List;";
			try {
				// Four handles in descriptor order: the first polyline and its position, then the
				// second polyline and its position.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// JavaList builds the IList of PolylinePosition from the list handle and takes
				// over its local reference; the element type comes from this type argument, not
				// from the Java signature.
				return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.PolylinePosition>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All four wrappers are kept alive until the call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

	}
}
