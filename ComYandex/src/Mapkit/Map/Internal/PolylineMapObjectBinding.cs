/*
 * Presents a Java polyline map object to C# and lets Java call back into C# overrides of the same
 * members. Calls from C# pack their arguments into a stack-allocated JniArgumentValue array and
 * invoke the Java method named by a signature key, through the shared static _members table. Calls
 * from Java arrive at a static n_ method, which a Get...Handler connector wraps lazily and caches
 * in a static cb_ field. That method finds the managed peer and calls the virtual C# member.
 * Object arguments travel as JNI handles and are kept reachable until the call returns, and list
 * arguments become temporary local references that are released afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map.Internal {
	/// <summary>
	/// Ties this managed type to the Java class named in the attribute. DoNotGenerateAcw=true means
	/// no Java callable wrapper is produced for this type itself, because the Java class already
	/// exists. Every IPolylineMapObject member below is backed by a Java call on that class.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/internal/PolylineMapObjectBinding", DoNotGenerateAcw=true)]
	public class PolylineMapObjectBinding : global::Com.Yandex.Mapkit.Map.Internal.MapObjectBinding, global::Com.Yandex.Mapkit.Map.IPolylineMapObject {
		/// <summary>
		/// Returns the JNI class reference held by _members. It is the same handle that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's own member table, so method lookups resolve against this
		/// Java class and not the base class's table. It is hidden from the debugger and editor
		/// because callers have no use for it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class the runtime treats as the boundary of this type. Together with
		/// ThresholdType it lets the runtime tell an exact instance from a managed subclass when
		/// choosing how to dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Always typeof(PolylineMapObjectBinding), as recorded when _members was built. The
		/// runtime compares it with the instance's own type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference (a Transfer value) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected PolylineMapObjectBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through the Java constructor that takes a NativeObject. The
		/// base call passes IntPtr.Zero, so no Java object is attached when the body starts.
		/// </summary>
		[Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe PolylineMapObjectBinding (global::Com.Yandex.Runtime.NativeObject? nativeObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature: one NativeObject argument, void return. Both creation calls below
			// look the constructor up by this string, so it must match the Register attribute.
			const string __id = "(Lcom/yandex/runtime/NativeObject;)V";

			// If a handle is already present, a Java object is already attached to this peer, and
			// no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One slot, because the constructor takes one argument. The array lives on this
				// stack frame only, so it must not be kept past the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null nativeObject is sent as IntPtr.Zero, which Java sees as null. How the
				// Java constructor treats that is decided on the Java side.
				__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : nativeObject.Handle);
				// Passes the runtime type of this, not the declared class, so a managed subclass
				// maps to its own Java class. The reference returned becomes this peer's handle on
				// the next line.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef makes the peer the owner of the new reference, so it is not
				// deleted separately here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half of the runtime's two-step creation. It is given the same signature
				// and arguments, after the handle has been stored.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the nativeObject wrapper reachable until the Java call has ended.
				// Otherwise the collector could finalize it, and release its handle, while Java
				// still uses the value passed in the argument slot.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# getter callback. It is null until Java first asks for
		/// it and is reused afterwards; every cb_ field in this class follows that lazy scheme.
		/// </summary>
		static Delegate? cb_getArcApproximationStep;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the getter's Register attribute. The runtime calls it by name when it
		/// registers native methods for a managed subclass, so no C# code calls it.
		/// JNINativeWrapper.CreateDelegate wraps the callback so managed exceptions are dealt with
		/// before control returns to Java.
		/// </summary>
		static Delegate GetGetArcApproximationStepHandler ()
		{
			if (cb_getArcApproximationStep == null)
				cb_getArcApproximationStep = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetArcApproximationStep);
			return cb_getArcApproximationStep;
		}

		/// <summary>
		/// Entry point Java uses to reach the C# getter. jnienv is the calling thread's JNI
		/// environment, and native__this is the Java receiver.
		/// </summary>
		static float n_GetArcApproximationStep (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver. DoNotTransfer is used because that
			// reference belongs to the JNI call frame and must be neither kept nor freed here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a managed override supplies the value that
			// goes back to Java.
			return __this.ArcApproximationStep;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for the setter, with the same lazy caching as the getter's. It uses
		/// cb_setArcApproximationStep_F even though that field is declared further down, which C#
		/// permits within a class.
		/// </summary>
		static Delegate GetSetArcApproximationStep_FHandler ()
		{
			if (cb_setArcApproximationStep_F == null)
				cb_setArcApproximationStep_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetArcApproximationStep_F);
			return cb_setArcApproximationStep_F;
		}

		/// <summary>
		/// Java-to-C# setter callback. The float arrives as a JNI primitive and is assigned without
		/// conversion.
		/// </summary>
		static void n_SetArcApproximationStep_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ArcApproximationStep = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_setArcApproximationStep_F;
		/// <summary>
		/// Float property mirrored onto the Java getter and setter. No range check is made in C#,
		/// so any float, including NaN or a negative value, is forwarded, and Java decides what it
		/// accepts.
		/// </summary>
		public unsafe virtual float ArcApproximationStep {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getArcApproximationStep' and count(parameter)=0]"
			[Register ("getArcApproximationStep", "()F", "GetGetArcApproximationStepHandler")]
			get {
				// Lookup key in the form name.(signature)return, which _members uses to find and
				// cache the Java method ID. ()F means no arguments and a float result.
				const string __id = "getArcApproximationStep.()F";
		
			// InvokeVirtualSingleMethod calls the Java float getter. The runtime picks virtual or
			// non-virtual dispatch by comparing the instance's type with this class. Because of
			// that, a C# override that calls base reaches the Java implementation instead of
			// itself.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setArcApproximationStep' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setArcApproximationStep", "(F)V", "GetSetArcApproximationStep_FHandler")]
			set {
				const string __id = "setArcApproximationStep.(F)V";
				// One argument slot for the new float value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The (F)V key selects the overload that takes one float and returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the DashLength getter callback, filled on first request from Java.
		/// </summary>
		static Delegate? cb_getDashLength;
#pragma warning disable 0169
		static Delegate GetGetDashLengthHandler ()
		{
			if (cb_getDashLength == null)
				cb_getDashLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDashLength);
			return cb_getDashLength;
		}

		/// <summary>
		/// Returns the managed DashLength to Java as the JNI float result, so an override in a C#
		/// subclass is what Java sees.
		/// </summary>
		static float n_GetDashLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DashLength;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetDashLength_FHandler ()
		{
			if (cb_setDashLength_F == null)
				cb_setDashLength_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDashLength_F);
			return cb_setDashLength_F;
		}

		/// <summary>
		/// Java-to-C# setter for DashLength. It assigns through the virtual property, so a C#
		/// override receives the value.
		/// </summary>
		static void n_SetDashLength_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DashLength = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_setDashLength_F;
		/// <summary>
		/// Float property forwarded to the Java dash-length accessors. Nothing is cached on the
		/// managed side, so each read is a fresh JNI call and reflects any change made from Java.
		/// </summary>
		public unsafe virtual float DashLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getDashLength' and count(parameter)=0]"
			[Register ("getDashLength", "()F", "GetGetDashLengthHandler")]
			get {
				const string __id = "getDashLength.()F";
		
			// Same dispatch rule as the ArcApproximationStep getter, keyed by this property's
			// signature.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setDashLength' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setDashLength", "(F)V", "GetSetDashLength_FHandler")]
			set {
				const string __id = "setDashLength.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sends the float unchanged. Any validation happens in the Java setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getDashOffset;
#pragma warning disable 0169
		static Delegate GetGetDashOffsetHandler ()
		{
			if (cb_getDashOffset == null)
				cb_getDashOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDashOffset);
			return cb_getDashOffset;
		}

		/// <summary>
		/// Java reaches the managed DashOffset getter here, with the receiver resolved to its
		/// existing peer.
		/// </summary>
		static float n_GetDashOffset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DashOffset;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetDashOffset_FHandler ()
		{
			if (cb_setDashOffset_F == null)
				cb_setDashOffset_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDashOffset_F);
			return cb_setDashOffset_F;
		}

		static void n_SetDashOffset_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DashOffset = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_setDashOffset_F;
		/// <summary>
		/// Float property with the same round trip as DashLength: one JNI call per get or set, and
		/// no state kept in this object.
		/// </summary>
		public unsafe virtual float DashOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getDashOffset' and count(parameter)=0]"
			[Register ("getDashOffset", "()F", "GetGetDashOffsetHandler")]
			get {
				const string __id = "getDashOffset.()F";
		
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setDashOffset' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setDashOffset", "(F)V", "GetSetDashOffset_FHandler")]
			set {
				const string __id = "setDashOffset.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The (F)V key ties this write to the Java setter that takes a single float.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getGapLength;
#pragma warning disable 0169
		static Delegate GetGetGapLengthHandler ()
		{
			if (cb_getGapLength == null)
				cb_getGapLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetGapLength);
			return cb_getGapLength;
		}

		/// <summary>
		/// Callback Java uses to read GapLength from a managed override. The peer lookup leaves the
		/// receiver reference with the JNI frame.
		/// </summary>
		static float n_GetGapLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GapLength;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetGapLength_FHandler ()
		{
			if (cb_setGapLength_F == null)
				cb_setGapLength_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetGapLength_F);
			return cb_setGapLength_F;
		}

		static void n_SetGapLength_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GapLength = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_setGapLength_F;
		/// <summary>
		/// Float property forwarded to the Java gap-length accessors. As with the other float
		/// properties, every access crosses JNI, and no value is checked here.
		/// </summary>
		public unsafe virtual float GapLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getGapLength' and count(parameter)=0]"
			[Register ("getGapLength", "()F", "GetGetGapLengthHandler")]
			get {
				const string __id = "getGapLength.()F";
		
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setGapLength' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setGapLength", "(F)V", "GetSetGapLength_FHandler")]
			set {
				const string __id = "setGapLength.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the value as the only argument of the Java setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getGeometry;
#pragma warning disable 0169
		static Delegate GetGetGeometryHandler ()
		{
			if (cb_getGeometry == null)
				cb_getGeometry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeometry);
			return cb_getGeometry;
		}

		/// <summary>
		/// Callback returning Geometry to Java. The managed Polyline is turned into a new local JNI
		/// reference, which the JNI frame owns once this method returns.
		/// </summary>
		static IntPtr n_GetGeometry (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Geometry);
		}
#pragma warning restore 0169

		static Delegate? cb_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_;
#pragma warning disable 0169
		static Delegate GetSetGeometry_Lcom_yandex_mapkit_geometry_Polyline_Handler ()
		{
			if (cb_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_ == null)
				cb_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeometry_Lcom_yandex_mapkit_geometry_Polyline_);
			return cb_setGeometry_Lcom_yandex_mapkit_geometry_Polyline_;
		}

		/// <summary>
		/// Java-to-C# setter for Geometry. Both the receiver and the argument are wrapped without
		/// taking over Java's references.
		/// </summary>
		static void n_SetGeometry_Lcom_yandex_mapkit_geometry_Polyline_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java Polyline as a managed object, reusing an existing wrapper
			// for the same Java object where the runtime has one.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polyline> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Geometry = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Object-valued property. A read returns a managed wrapper around the Java Polyline, and a
		/// write passes the wrapper's Java handle, so both sides refer to the same Java object.
		/// </summary>
		public unsafe virtual global::Com.Yandex.Mapkit.Geometry.Polyline Geometry {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getGeometry' and count(parameter)=0]"
			[Register ("getGeometry", "()Lcom/yandex/mapkit/geometry/Polyline;", "GetGetGeometryHandler")]
			get {
				// The key spells out the full return class, because object-returning methods are
				// identified by their complete JNI signature.
				const string __id = "getGeometry.()Lcom/yandex/mapkit/geometry/Polyline;";
		
			// Object calls return a JNI reference rather than a value, so the result must be
			// wrapped before it is returned.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives the wrapper ownership of the reference returned by the call.
			// The ! only tells the compiler to treat the result as non-null.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polyline> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setGeometry", "(Lcom/yandex/mapkit/geometry/Polyline;)V", "GetSetGeometry_Lcom_yandex_mapkit_geometry_Polyline_Handler")]
			set {
				const string __id = "setGeometry.(Lcom/yandex/mapkit/geometry/Polyline;)V";
				// The try/finally keeps value reachable through the Java call, even if that call
				// throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as null (IntPtr.Zero). Otherwise the cast reaches
					// the Handle of the Java-backed Polyline.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Prevents value from being collected while Java still holds the handle read
					// above.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getGradientLength;
#pragma warning disable 0169
		static Delegate GetGetGradientLengthHandler ()
		{
			if (cb_getGradientLength == null)
				cb_getGradientLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetGradientLength);
			return cb_getGradientLength;
		}

		/// <summary>
		/// Returns the managed GradientLength to Java, so a subclass override defines what Java
		/// reads.
		/// </summary>
		static float n_GetGradientLength (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GradientLength;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetGradientLength_FHandler ()
		{
			if (cb_setGradientLength_F == null)
				cb_setGradientLength_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetGradientLength_F);
			return cb_setGradientLength_F;
		}

		static void n_SetGradientLength_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GradientLength = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_setGradientLength_F;
		/// <summary>
		/// Float property forwarded to the Java gradient-length accessors, with no caching or
		/// checks on the C# side.
		/// </summary>
		public unsafe virtual float GradientLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getGradientLength' and count(parameter)=0]"
			[Register ("getGradientLength", "()F", "GetGetGradientLengthHandler")]
			get {
				const string __id = "getGradientLength.()F";
		
			// A float getter, so the Single variant of the invoke call is used. The result needs
			// no conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setGradientLength' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setGradientLength", "(F)V", "GetSetGradientLength_FHandler")]
			set {
				const string __id = "setGradientLength.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_isInnerOutlineEnabled;
#pragma warning disable 0169
		static Delegate GetIsInnerOutlineEnabledHandler ()
		{
			if (cb_isInnerOutlineEnabled == null)
				cb_isInnerOutlineEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInnerOutlineEnabled);
			return cb_isInnerOutlineEnabled;
		}

		/// <summary>
		/// Java reads the managed InnerOutlineEnabled through this callback. The bool is returned
		/// directly as the JNI boolean result.
		/// </summary>
		static bool n_IsInnerOutlineEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InnerOutlineEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetInnerOutlineEnabled_ZHandler ()
		{
			if (cb_setInnerOutlineEnabled_Z == null)
				cb_setInnerOutlineEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInnerOutlineEnabled_Z);
			return cb_setInnerOutlineEnabled_Z;
		}

		/// <summary>
		/// Setter callback. The JNI boolean arrives already converted to a C# bool.
		/// </summary>
		static void n_SetInnerOutlineEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InnerOutlineEnabled = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_setInnerOutlineEnabled_Z;
		/// <summary>
		/// Boolean property. Its Java getter is named isInnerOutlineEnabled rather than get...,
		/// which is why the key below starts with "is".
		/// </summary>
		public unsafe virtual bool InnerOutlineEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='isInnerOutlineEnabled' and count(parameter)=0]"
			[Register ("isInnerOutlineEnabled", "()Z", "GetIsInnerOutlineEnabledHandler")]
			get {
				const string __id = "isInnerOutlineEnabled.()Z";
		
			// ()Z marks a boolean result, so the Boolean variant of the invoke call is used.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setInnerOutlineEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setInnerOutlineEnabled", "(Z)V", "GetSetInnerOutlineEnabled_ZHandler")]
			set {
				const string __id = "setInnerOutlineEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// A bool argument is sent as a JNI boolean through the single slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getOutlineColor;
#pragma warning disable 0169
		static Delegate GetGetOutlineColorHandler ()
		{
			if (cb_getOutlineColor == null)
				cb_getOutlineColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOutlineColor);
			return cb_getOutlineColor;
		}

		/// <summary>
		/// Returns the managed OutlineColor to Java as a plain 32-bit int.
		/// </summary>
		static int n_GetOutlineColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OutlineColor;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetOutlineColor_IHandler ()
		{
			if (cb_setOutlineColor_I == null)
				cb_setOutlineColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOutlineColor_I);
			return cb_setOutlineColor_I;
		}

		static void n_SetOutlineColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OutlineColor = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_setOutlineColor_I;
		/// <summary>
		/// Int property forwarded unchanged in both directions. Any packing of color components
		/// inside the int is handled by the caller and the Java side, not here.
		/// </summary>
		public unsafe virtual int OutlineColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getOutlineColor' and count(parameter)=0]"
			[Register ("getOutlineColor", "()I", "GetGetOutlineColorHandler")]
			get {
				const string __id = "getOutlineColor.()I";
		
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setOutlineColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOutlineColor", "(I)V", "GetSetOutlineColor_IHandler")]
			set {
				const string __id = "setOutlineColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getOutlineWidth;
#pragma warning disable 0169
		static Delegate GetGetOutlineWidthHandler ()
		{
			if (cb_getOutlineWidth == null)
				cb_getOutlineWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetOutlineWidth);
			return cb_getOutlineWidth;
		}

		/// <summary>
		/// Callback through which Java reads OutlineWidth from the managed peer.
		/// </summary>
		static float n_GetOutlineWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OutlineWidth;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetOutlineWidth_FHandler ()
		{
			if (cb_setOutlineWidth_F == null)
				cb_setOutlineWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetOutlineWidth_F);
			return cb_setOutlineWidth_F;
		}

		static void n_SetOutlineWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OutlineWidth = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_setOutlineWidth_F;
		/// <summary>
		/// Float property forwarded to the Java outline-width accessors. Each access is one JNI
		/// call.
		/// </summary>
		public unsafe virtual float OutlineWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getOutlineWidth' and count(parameter)=0]"
			[Register ("getOutlineWidth", "()F", "GetGetOutlineWidthHandler")]
			get {
				const string __id = "getOutlineWidth.()F";
		
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setOutlineWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setOutlineWidth", "(F)V", "GetSetOutlineWidth_FHandler")]
			set {
				const string __id = "setOutlineWidth.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getStrokeWidth;
#pragma warning disable 0169
		static Delegate GetGetStrokeWidthHandler ()
		{
			if (cb_getStrokeWidth == null)
				cb_getStrokeWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetStrokeWidth);
			return cb_getStrokeWidth;
		}

		/// <summary>
		/// Java-to-C# getter for StrokeWidth, dispatched through the virtual property.
		/// </summary>
		static float n_GetStrokeWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StrokeWidth;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetStrokeWidth_FHandler ()
		{
			if (cb_setStrokeWidth_F == null)
				cb_setStrokeWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetStrokeWidth_F);
			return cb_setStrokeWidth_F;
		}

		static void n_SetStrokeWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StrokeWidth = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_setStrokeWidth_F;
		/// <summary>
		/// Float property mirrored onto the Java stroke-width accessors, with no checks or caching
		/// in C#.
		/// </summary>
		public unsafe virtual float StrokeWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getStrokeWidth' and count(parameter)=0]"
			[Register ("getStrokeWidth", "()F", "GetGetStrokeWidthHandler")]
			get {
				const string __id = "getStrokeWidth.()F";
		
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setStrokeWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setStrokeWidth", "(F)V", "GetSetStrokeWidth_FHandler")]
			set {
				const string __id = "setStrokeWidth.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The new width is passed straight through to the Java setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getTurnRadius;
#pragma warning disable 0169
		static Delegate GetGetTurnRadiusHandler ()
		{
			if (cb_getTurnRadius == null)
				cb_getTurnRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTurnRadius);
			return cb_getTurnRadius;
		}

		/// <summary>
		/// Returns the managed TurnRadius to Java as the JNI float result.
		/// </summary>
		static float n_GetTurnRadius (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TurnRadius;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetTurnRadius_FHandler ()
		{
			if (cb_setTurnRadius_F == null)
				cb_setTurnRadius_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTurnRadius_F);
			return cb_setTurnRadius_F;
		}

		static void n_SetTurnRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TurnRadius = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_setTurnRadius_F;
		/// <summary>
		/// Float property forwarded to the Java turn-radius accessors. As with the other floats,
		/// any value is sent and Java decides what it accepts.
		/// </summary>
		public unsafe virtual float TurnRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getTurnRadius' and count(parameter)=0]"
			[Register ("getTurnRadius", "()F", "GetGetTurnRadiusHandler")]
			get {
				const string __id = "getTurnRadius.()F";
		
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setTurnRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTurnRadius", "(F)V", "GetSetTurnRadius_FHandler")]
			set {
				const string __id = "setTurnRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_addArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI;
#pragma warning disable 0169
		static Delegate GetAddArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FIHandler ()
		{
			if (cb_addArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI == null)
				cb_addArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLFI_L) n_AddArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI);
			return cb_addArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI;
		}

		/// <summary>
		/// Java-to-C# callback for AddArrow. It wraps the position argument, calls the virtual
		/// method, and returns the resulting arrow as a new local reference owned by the JNI frame.
		/// </summary>
		static IntPtr n_AddArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java PolylinePosition without taking over the reference that JNI passed
			// in.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AddArrow (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='addArrow' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.geometry.PolylinePosition'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[Register ("addArrow", "(Lcom/yandex/mapkit/geometry/PolylinePosition;FI)Lcom/yandex/mapkit/map/Arrow;", "GetAddArrow_Lcom_yandex_mapkit_geometry_PolylinePosition_FIHandler")]
		public unsafe virtual global::Com.Yandex.Mapkit.Map.IArrow AddArrow (global::Com.Yandex.Mapkit.Geometry.PolylinePosition p0, float p1, int p2)
		{
			// The key includes the Arrow return type, because the full signature is what
			// identifies the Java method.
			const string __id = "addArrow.(Lcom/yandex/mapkit/geometry/PolylinePosition;FI)Lcom/yandex/mapkit/map/Arrow;";
			try {
				// Three slots, in Java parameter order: the position object, then the float, then
				// the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null position is sent as Java null. Only Java decides whether that is
				// accepted.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The object-returning call yields a local reference to the new Java arrow.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as IArrow, and the wrapper takes ownership of that
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only p0 needs to be kept alive, because the other two arguments are primitives
				// copied into the slots.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_addArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_;
#pragma warning disable 0169
		static Delegate GetAddArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_Handler ()
		{
			if (cb_addArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ == null)
				cb_addArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_);
			return cb_addArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_;
		}

		/// <summary>
		/// Java-to-C# callback that registers a listener through the managed AddArrowTapListener,
		/// so a C# override can observe each registration.
		/// </summary>
		static void n_AddArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrowTapListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddArrowTapListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='addArrowTapListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.ArrowTapListener']]"
		[Register ("addArrowTapListener", "(Lcom/yandex/mapkit/map/ArrowTapListener;)V", "GetAddArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_Handler")]
		public unsafe virtual void AddArrowTapListener (global::Com.Yandex.Mapkit.Map.IArrowTapListener? p0)
		{
			// The key names the listener interface type, which is the Java parameter type of this
			// method.
			const string __id = "addArrowTapListener.(Lcom/yandex/mapkit/map/ArrowTapListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null listener must derive from Java.Lang.Object; otherwise the cast throws
				// InvalidCastException before any Java call is made. A null listener is sent as
				// Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has received it. Whether Java keeps
				// its own reference afterwards is up to the Java side.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_arrows;
#pragma warning disable 0169
		static Delegate GetArrowsHandler ()
		{
			if (cb_arrows == null)
				cb_arrows = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Arrows);
			return cb_arrows;
		}

		/// <summary>
		/// Returns the managed Arrows() result to Java, converted into a local reference to a
		/// java.util.List.
		/// </summary>
		static IntPtr n_Arrows (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Yandex.Mapkit.Map.IArrow>.ToLocalJniHandle (__this.Arrows ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='arrows' and count(parameter)=0]"
		[Register ("arrows", "()Ljava/util/List;", "GetArrowsHandler")]
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Map.IArrow> Arrows ()
		{
			// A java.util.List comes back from Java. Its element type is not part of the JNI
			// signature, so only the C# return type fixes it as IArrow.
			const string __id = "arrows.()Ljava/util/List;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java list, and the wrapper takes ownership of the local
			// reference. Elements are fetched through JNI as the list is read, rather than copied
			// up front.
			return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Map.IArrow>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getPaletteColor_I;
#pragma warning disable 0169
		static Delegate GetGetPaletteColor_IHandler ()
		{
			if (cb_getPaletteColor_I == null)
				cb_getPaletteColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPaletteColor_I);
			return cb_getPaletteColor_I;
		}

		/// <summary>
		/// Java-to-C# callback that forwards the int argument to the managed GetPaletteColor and
		/// returns its int result.
		/// </summary>
		static int n_GetPaletteColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetPaletteColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getPaletteColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPaletteColor", "(I)I", "GetGetPaletteColor_IHandler")]
		public unsafe virtual int GetPaletteColor (int p0)
		{
			// (I)I: one int in, one int out. The argument is passed unchanged and is not checked
			// here.
			const string __id = "getPaletteColor.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java int result as it is.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_getStrokeColor_I;
#pragma warning disable 0169
		static Delegate GetGetStrokeColor_IHandler ()
		{
			if (cb_getStrokeColor_I == null)
				cb_getStrokeColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetStrokeColor_I);
			return cb_getStrokeColor_I;
		}

		/// <summary>
		/// Callback that lets a C# override of GetStrokeColor answer Java calls.
		/// </summary>
		static int n_GetStrokeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetStrokeColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='getStrokeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getStrokeColor", "(I)I", "GetGetStrokeColor_IHandler")]
		public unsafe virtual int GetStrokeColor (int p0)
		{
			// Same shape as GetPaletteColor: one int argument, one int result, no managed-side
			// checks.
			const string __id = "getStrokeColor.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		static Delegate? cb_hide_Lcom_yandex_mapkit_geometry_Subpolyline_;
#pragma warning disable 0169
		static Delegate GetHide_Lcom_yandex_mapkit_geometry_Subpolyline_Handler ()
		{
			if (cb_hide_Lcom_yandex_mapkit_geometry_Subpolyline_ == null)
				cb_hide_Lcom_yandex_mapkit_geometry_Subpolyline_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Hide_Lcom_yandex_mapkit_geometry_Subpolyline_);
			return cb_hide_Lcom_yandex_mapkit_geometry_Subpolyline_;
		}

		/// <summary>
		/// Java-to-C# callback for the single-Subpolyline Hide overload.
		/// </summary>
		static void n_Hide_Lcom_yandex_mapkit_geometry_Subpolyline_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Subpolyline> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Hide (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='hide' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.geometry.Subpolyline']]"
		[Register ("hide", "(Lcom/yandex/mapkit/geometry/Subpolyline;)V", "GetHide_Lcom_yandex_mapkit_geometry_Subpolyline_Handler")]
		public unsafe virtual void Hide (global::Com.Yandex.Mapkit.Geometry.Subpolyline p0)
		{
			// This overload and the list overload share the Java name hide. Their signatures in
			// the keys are what tell them apart.
			const string __id = "hide.(Lcom/yandex/mapkit/geometry/Subpolyline;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Subpolyline wrapper reachable until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_hide_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetHide_Ljava_util_List_Handler ()
		{
			if (cb_hide_Ljava_util_List_ == null)
				cb_hide_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Hide_Ljava_util_List_);
			return cb_hide_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-C# callback for the list overload. The incoming java.util.List is wrapped
		/// without taking ownership and handed to the managed Hide.
		/// </summary>
		static void n_Hide_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Subpolyline>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Hide (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='hide' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.yandex.mapkit.geometry.Subpolyline&gt;']]"
		[Register ("hide", "(Ljava/util/List;)V", "GetHide_Ljava_util_List_Handler")]
		public unsafe virtual void Hide (global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Subpolyline> p0)
		{
			// java.util.List overload of hide. The element type is not in the signature, so it is
			// fixed as Subpolyline only on the C# side.
			const string __id = "hide.(Ljava/util/List;)V";
			// Produces a local reference to a Java list holding the elements. It is created before
			// the try block, so the finally below can release it.
			var native_p0 = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Subpolyline>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary list reference even if the call throws. Local references
				// are limited per JNI frame, so leaving one behind on every call could fill the
				// table in a long loop.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed list reachable until the Java call has ended.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_removeArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_;
#pragma warning disable 0169
		static Delegate GetRemoveArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_Handler ()
		{
			if (cb_removeArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ == null)
				cb_removeArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_);
			return cb_removeArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_;
		}

		/// <summary>
		/// Java-to-C# callback that routes listener removal through the virtual
		/// RemoveArrowTapListener.
		/// </summary>
		static void n_RemoveArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrowTapListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveArrowTapListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='removeArrowTapListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.ArrowTapListener']]"
		[Register ("removeArrowTapListener", "(Lcom/yandex/mapkit/map/ArrowTapListener;)V", "GetRemoveArrowTapListener_Lcom_yandex_mapkit_map_ArrowTapListener_Handler")]
		public unsafe virtual void RemoveArrowTapListener (global::Com.Yandex.Mapkit.Map.IArrowTapListener? p0)
		{
			// Counterpart of AddArrowTapListener. It passes the same listener object's handle so
			// Java can find and remove it.
			const string __id = "removeArrowTapListener.(Lcom/yandex/mapkit/map/ArrowTapListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same rule as for adding: a non-null listener must derive from Java.Lang.Object,
				// and null is sent as Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_select_ILcom_yandex_mapkit_geometry_Subpolyline_;
#pragma warning disable 0169
		static Delegate GetSelect_ILcom_yandex_mapkit_geometry_Subpolyline_Handler ()
		{
			if (cb_select_ILcom_yandex_mapkit_geometry_Subpolyline_ == null)
				cb_select_ILcom_yandex_mapkit_geometry_Subpolyline_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Select_ILcom_yandex_mapkit_geometry_Subpolyline_);
			return cb_select_ILcom_yandex_mapkit_geometry_Subpolyline_;
		}

		/// <summary>
		/// Java-to-C# callback for Select. The int arrives as a primitive, and only the Subpolyline
		/// needs wrapping.
		/// </summary>
		static void n_Select_ILcom_yandex_mapkit_geometry_Subpolyline_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Subpolyline> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Select (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='select' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.yandex.mapkit.geometry.Subpolyline']]"
		[Register ("select", "(ILcom/yandex/mapkit/geometry/Subpolyline;)V", "GetSelect_ILcom_yandex_mapkit_geometry_Subpolyline_Handler")]
		public unsafe virtual void Select (int p0, global::Com.Yandex.Mapkit.Geometry.Subpolyline p1)
		{
			// The signature lists the int first and the Subpolyline second, so the slots below
			// follow that order.
			const string __id = "select.(ILcom/yandex/mapkit/geometry/Subpolyline;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null p1 is sent as Java null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only p1 is kept alive, because p0 is a primitive copied into its slot.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_setPaletteColor_II;
#pragma warning disable 0169
		static Delegate GetSetPaletteColor_IIHandler ()
		{
			if (cb_setPaletteColor_II == null)
				cb_setPaletteColor_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetPaletteColor_II);
			return cb_setPaletteColor_II;
		}

		/// <summary>
		/// Java-to-C# callback that forwards both ints to the managed SetPaletteColor.
		/// </summary>
		static void n_SetPaletteColor_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPaletteColor (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setPaletteColor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setPaletteColor", "(II)V", "GetSetPaletteColor_IIHandler")]
		public unsafe virtual void SetPaletteColor (int p0, int p1)
		{
			// (II)V: two ints, passed in order without any managed-side checks.
			const string __id = "setPaletteColor.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setStrokeColor_I;
#pragma warning disable 0169
		static Delegate GetSetStrokeColor_IHandler ()
		{
			if (cb_setStrokeColor_I == null)
				cb_setStrokeColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetStrokeColor_I);
			return cb_setStrokeColor_I;
		}

		/// <summary>
		/// Callback that lets a C# override of SetStrokeColor receive Java calls.
		/// </summary>
		static void n_SetStrokeColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStrokeColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setStrokeColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStrokeColor", "(I)V", "GetSetStrokeColor_IHandler")]
		public unsafe virtual void SetStrokeColor (int p0)
		{
			// One int argument, sent unchanged to the Java setter.
			const string __id = "setStrokeColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setStrokeColors_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetStrokeColors_Ljava_util_List_Handler ()
		{
			if (cb_setStrokeColors_Ljava_util_List_ == null)
				cb_setStrokeColors_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStrokeColors_Ljava_util_List_);
			return cb_setStrokeColors_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-C# callback for the one-list SetStrokeColors. The Java list of Integer objects
		/// is wrapped without taking ownership.
		/// </summary>
		static void n_SetStrokeColors_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStrokeColors (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setStrokeColors' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;']]"
		[Register ("setStrokeColors", "(Ljava/util/List;)V", "GetSetStrokeColors_Ljava_util_List_Handler")]
		public unsafe virtual void SetStrokeColors (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0)
		{
			// The elements are Java.Lang.Integer objects rather than C# ints, because a
			// java.util.List can only hold objects.
			const string __id = "setStrokeColors.(Ljava/util/List;)V";
			// Builds a local reference to a Java list from p0 before the try block, so the finally
			// can release it.
			var native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary list reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setStrokeColors_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetStrokeColors_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_setStrokeColors_Ljava_util_List_Ljava_util_List_ == null)
				cb_setStrokeColors_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetStrokeColors_Ljava_util_List_Ljava_util_List_);
			return cb_setStrokeColors_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-C# callback for the two-list overload. It wraps an Integer list and a Double
		/// list, and neither wrapper takes ownership.
		/// </summary>
		static void n_SetStrokeColors_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PolylineMapObjectBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.JavaList<global::Java.Lang.Double>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStrokeColors (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='setStrokeColors' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.Double&gt;']]"
		[Register ("setStrokeColors", "(Ljava/util/List;Ljava/util/List;)V", "GetSetStrokeColors_Ljava_util_List_Ljava_util_List_Handler")]
		public unsafe virtual void SetStrokeColors (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0, global::System.Collections.Generic.IList<global::Java.Lang.Double> p1)
		{
			// This overload and the one-list overload share the Java name setStrokeColors. The
			// signature in the key selects the two-list form.
			const string __id = "setStrokeColors.(Ljava/util/List;Ljava/util/List;)V";
			// Each managed list becomes its own local reference. Both are created before the try
			// block so the finally can release both.
			var native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			var native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (p1);
			try {
				// Two slots: the Integer list first, then the Double list, matching the Java
				// parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both temporary list references are deleted after the call, even if the call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps both managed lists reachable until Java has finished with their contents.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		// This event is at the end of this file to make the rest of the binding easier to read.

		WeakReference? weak_implementor_AddArrowTapListener;

		// Metadata.xml XPath event reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PolylineMapObjectBinding']/method[@name='addArrowTapListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.ArrowTapListener']]"
		public event global::System.EventHandler<global::Com.Yandex.Mapkit.Map.ArrowTapEventArgs> ArrowTap {
			// On subscribe, EventHelper reuses the listener implementor held by the weak reference
			// if it is still alive. Otherwise it creates one with
			// __CreateIArrowTapListenerImplementor and registers it with Java through
			// AddArrowTapListener. It then adds the handler, so many subscribers share one Java
			// listener.
			add {
				// Passing the weak reference by ref lets the helper store a newly created
				// implementor there for later subscriptions and removals.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Map.IArrowTapListener, global::Com.Yandex.Mapkit.Map.IArrowTapListenerImplementor>(
						ref weak_implementor_AddArrowTapListener,
						__CreateIArrowTapListenerImplementor,
						AddArrowTapListener,
						__h => __h.Handler += value);
			}
			// On unsubscribe, the handler is removed from the implementor. If __IsEmpty reports
			// that no handlers remain, the implementor is unregistered from Java through
			// RemoveArrowTapListener.
			remove {
				// The lambda wraps RemoveArrowTapListener so the helper can call it with the
				// implementor it holds.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Map.IArrowTapListener, global::Com.Yandex.Mapkit.Map.IArrowTapListenerImplementor>(
						ref weak_implementor_AddArrowTapListener,
						global::Com.Yandex.Mapkit.Map.IArrowTapListenerImplementor.__IsEmpty,
						__v => RemoveArrowTapListener (__v),
						__h => __h.Handler -= value);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds the Java-backed listener object that forwards arrow taps to ArrowTap subscribers.
		/// It is given this, which it passes along as the event sender.
		/// </summary>
		global::Com.Yandex.Mapkit.Map.IArrowTapListenerImplementor __CreateIArrowTapListenerImplementor ()
		{
			return new global::Com.Yandex.Mapkit.Map.IArrowTapListenerImplementor (this);
		}
		
		/// <summary>
		/// Member table shared by every instance. It caches the Java class and the method IDs found
		/// through the __id keys. As a static readonly initializer it runs when the type is
		/// initialized, before any member first reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/internal/PolylineMapObjectBinding", typeof (PolylineMapObjectBinding));
	}
}
