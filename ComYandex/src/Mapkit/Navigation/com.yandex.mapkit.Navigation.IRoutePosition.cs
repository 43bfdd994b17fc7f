/*
 * Wraps a Java object that implements the Java interface RoutePosition so managed code can call
 * it, and lets Java call back into a managed implementation. Each public member looks up its Java
 * method ID on first use against class_ref, caches it in a per-instance field, and calls it
 * through JNI, wrapping object results in managed peers. Each static n_ method runs the other way:
 * it takes a JNI environment and object handle, finds the managed instance, calls the matching
 * member and converts the result back to a JNI value. The Get…Handler methods create each callback
 * delegate once and reuse it. The constructor must set class_ref before any member runs, and
 * Dispose releases it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Navigation {
	[global::Android.Runtime.Register ("com/yandex/mapkit/navigation/RoutePosition", DoNotGenerateAcw=true)]
	internal class IRoutePositionInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Navigation.IRoutePosition {

		/// <summary>
		/// Links the Java class path to this managed type; java_class_ref and ThresholdType both
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/navigation/RoutePosition", typeof (IRoutePositionInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Returns the runtime class of the wrapped object (class_ref), not the interface class
		/// held by _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, which every method ID
		/// lookup uses. It is global because a local reference would stop being valid once the
		/// native frame that created it returns.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed peer for the handle; transfer says whether the caller's reference is
		/// taken over, left alone or released.
		/// </summary>
		public static new global::Com.Yandex.Mapkit.Navigation.IRoutePosition? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong type is rejected before
		/// any wrapper state is built. The error message names the instance's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.navigation.RoutePosition"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when it is set and then zeroes it, so a second
		/// Dispose call does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before base(), which takes over or copies the handle as transfer directs.
		/// </summary>
		public IRoutePositionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one and then
			// freed so it does not stay in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate, built on the first request and reused after that.
		/// </summary>
		static Delegate? cb_getPoint;
#pragma warning disable 0169
		static Delegate GetGetPointHandler ()
		{
			if (cb_getPoint == null)
				cb_getPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoint);
			return cb_getPoint;
		}

		/// <summary>
		/// Java owns native__this, so DoNotTransfer leaves that reference alone. The Point result
		/// goes back as a new local handle for Java to use.
		/// </summary>
		static IntPtr n_GetPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first Point read, which resolves getPoint and stores its ID for later
		/// reads on this instance.
		/// </summary>
		IntPtr id_getPoint;
		public unsafe global::Com.Yandex.Mapkit.Geometry.Point? Point {
			get {
				if (id_getPoint == IntPtr.Zero)
					id_getPoint = JNIEnv.GetMethodID (class_ref, "getPoint", "()Lcom/yandex/mapkit/geometry/Point;");
				// TransferLocalRef hands the local reference returned by the call to the new
				// wrapper, which then frees it.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (JNIEnv.CallObjectMethod  (Handle, id_getPoint), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_advance_D;
#pragma warning disable 0169
		static Delegate GetAdvance_DHandler ()
		{
			if (cb_advance_D == null)
				cb_advance_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_Advance_D);
			return cb_advance_D;
		}

		/// <summary>
		/// The Java double p0 reaches Advance unchanged, and the returned route position is sent
		/// back as a local handle.
		/// </summary>
		static IntPtr n_Advance_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Advance (p0));
		}
#pragma warning restore 0169

		IntPtr id_advance_D;
		/// <summary>
		/// Passes p0 in a one-slot JValue array on the stack. The ! asserts a non-null wrapper even
		/// though the Java result is an object reference.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Navigation.IRoutePosition Advance (double p0)
		{
			if (id_advance_D == IntPtr.Zero)
				id_advance_D = JNIEnv.GetMethodID (class_ref, "advance", "(D)Lcom/yandex/mapkit/navigation/RoutePosition;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (JNIEnv.CallObjectMethod  (Handle, id_advance_D, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_distanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_;
#pragma warning disable 0169
		static Delegate GetDistanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_Handler ()
		{
			if (cb_distanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_ == null)
				cb_distanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DistanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_);
			return cb_distanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_;
		}

		/// <summary>
		/// Both handles come from Java and remain Java's, so neither wrapper takes ownership. p0
		/// may map to null.
		/// </summary>
		static IntPtr n_DistanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DistanceTo (p0));
		}
#pragma warning restore 0169

		IntPtr id_distanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_;
		/// <summary>
		/// The Java signature returns a boxed java.lang.Double, so the result is an object wrapper
		/// that can be null, not a primitive.
		/// </summary>
		public unsafe global::Java.Lang.Double? DistanceTo (global::Com.Yandex.Mapkit.Navigation.IRoutePosition? p0)
		{
			if (id_distanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_ == IntPtr.Zero)
				id_distanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_ = JNIEnv.GetMethodID (class_ref, "distanceTo", "(Lcom/yandex/mapkit/navigation/RoutePosition;)Ljava/lang/Double;");
			// JValue built from p0 carries that object's JNI handle as the argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (JNIEnv.CallObjectMethod  (Handle, id_distanceTo_Lcom_yandex_mapkit_navigation_RoutePosition_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_distanceToFinish;
#pragma warning disable 0169
		static Delegate GetDistanceToFinishHandler ()
		{
			if (cb_distanceToFinish == null)
				cb_distanceToFinish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_DistanceToFinish);
			return cb_distanceToFinish;
		}

		/// <summary>
		/// Returns the managed result as a primitive Java double, with no handle conversion.
		/// </summary>
		static double n_DistanceToFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DistanceToFinish ();
		}
#pragma warning restore 0169

		IntPtr id_distanceToFinish;
		/// <summary>
		/// Uses CallDoubleMethod because the signature ()D returns a primitive, so no wrapper or
		/// reference cleanup is needed.
		/// </summary>
		public unsafe double DistanceToFinish ()
		{
			if (id_distanceToFinish == IntPtr.Zero)
				id_distanceToFinish = JNIEnv.GetMethodID (class_ref, "distanceToFinish", "()D");
			return JNIEnv.CallDoubleMethod  (Handle, id_distanceToFinish);
		}

		static Delegate? cb_equals_Lcom_yandex_mapkit_navigation_RoutePosition_;
#pragma warning disable 0169
		static Delegate GetEquals_Lcom_yandex_mapkit_navigation_RoutePosition_Handler ()
		{
			if (cb_equals_Lcom_yandex_mapkit_navigation_RoutePosition_ == null)
				cb_equals_Lcom_yandex_mapkit_navigation_RoutePosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Lcom_yandex_mapkit_navigation_RoutePosition_);
			return cb_equals_Lcom_yandex_mapkit_navigation_RoutePosition_;
		}

		/// <summary>
		/// Dispatches to the typed Equals overload, not object.Equals, because p0 is statically an
		/// IRoutePosition.
		/// </summary>
		static bool n_Equals_Lcom_yandex_mapkit_navigation_RoutePosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (p0);
		}
#pragma warning restore 0169

		IntPtr id_equals_Lcom_yandex_mapkit_navigation_RoutePosition_;
		/// <summary>
		/// Binds the Java overload equals(RoutePosition), which has a different signature from
		/// equals(Object). The result is a primitive boolean.
		/// </summary>
		public unsafe bool Equals (global::Com.Yandex.Mapkit.Navigation.IRoutePosition? p0)
		{
			if (id_equals_Lcom_yandex_mapkit_navigation_RoutePosition_ == IntPtr.Zero)
				id_equals_Lcom_yandex_mapkit_navigation_RoutePosition_ = JNIEnv.GetMethodID (class_ref, "equals", "(Lcom/yandex/mapkit/navigation/RoutePosition;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_equals_Lcom_yandex_mapkit_navigation_RoutePosition_, __args);
		}

		static Delegate? cb_heading;
#pragma warning disable 0169
		static Delegate GetHeadingHandler ()
		{
			if (cb_heading == null)
				cb_heading = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_Heading);
			return cb_heading;
		}

		/// <summary>
		/// Same pattern as n_DistanceToFinish: find the managed instance, call it and return the
		/// double directly.
		/// </summary>
		static double n_Heading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Heading ();
		}
#pragma warning restore 0169

		IntPtr id_heading;
		/// <summary>
		/// Resolves heading with signature ()D once per instance and returns the primitive double.
		/// </summary>
		public unsafe double Heading ()
		{
			if (id_heading == IntPtr.Zero)
				id_heading = JNIEnv.GetMethodID (class_ref, "heading", "()D");
			return JNIEnv.CallDoubleMethod  (Handle, id_heading);
		}

		static Delegate? cb_onRoute_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRoute_Ljava_lang_String_Handler ()
		{
			if (cb_onRoute_Ljava_lang_String_ == null)
				cb_onRoute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnRoute_Ljava_lang_String_);
			return cb_onRoute_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string without taking over the caller's
		/// reference.
		/// </summary>
		static bool n_OnRoute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnRoute (p0);
		}
#pragma warning restore 0169

		IntPtr id_onRoute_Ljava_lang_String_;
		/// <summary>
		/// Converts p0 to a new Java string local reference for the call.
		/// </summary>
		public unsafe bool OnRoute (string? p0)
		{
			if (id_onRoute_Ljava_lang_String_ == IntPtr.Zero)
				id_onRoute_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRoute", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is stored before the string reference is deleted, because the argument
			// array points at that reference during the call.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onRoute_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_positionOnRoute_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPositionOnRoute_Ljava_lang_String_Handler ()
		{
			if (cb_positionOnRoute_Ljava_lang_String_ == null)
				cb_positionOnRoute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PositionOnRoute_Ljava_lang_String_);
			return cb_positionOnRoute_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument, calls PositionOnRoute and returns the polyline
		/// position as a local handle.
		/// </summary>
		static IntPtr n_PositionOnRoute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PositionOnRoute (p0));
		}
#pragma warning restore 0169

		IntPtr id_positionOnRoute_Ljava_lang_String_;
		/// <summary>
		/// Uses the same string handling as OnRoute, but the result is an object wrapper that takes
		/// over the returned local reference.
		/// </summary>
		public unsafe global::Com.Yandex.Mapkit.Geometry.PolylinePosition PositionOnRoute (string? p0)
		{
			if (id_positionOnRoute_Ljava_lang_String_ == IntPtr.Zero)
				id_positionOnRoute_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "positionOnRoute", "(Ljava/lang/String;)Lcom/yandex/mapkit/geometry/PolylinePosition;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Yandex.Mapkit.Geometry.PolylinePosition __ret = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (JNIEnv.CallObjectMethod  (Handle, id_positionOnRoute_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Frees the temporary Java string after the wrapper for the result already holds its
			// own reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_precedes_Lcom_yandex_mapkit_navigation_RoutePosition_;
#pragma warning disable 0169
		static Delegate GetPrecedes_Lcom_yandex_mapkit_navigation_RoutePosition_Handler ()
		{
			if (cb_precedes_Lcom_yandex_mapkit_navigation_RoutePosition_ == null)
				cb_precedes_Lcom_yandex_mapkit_navigation_RoutePosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Precedes_Lcom_yandex_mapkit_navigation_RoutePosition_);
			return cb_precedes_Lcom_yandex_mapkit_navigation_RoutePosition_;
		}

		/// <summary>
		/// The argument handle is borrowed from Java and may be null, so p0 is nullable when passed
		/// to Precedes.
		/// </summary>
		static bool n_Precedes_Lcom_yandex_mapkit_navigation_RoutePosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Precedes (p0);
		}
#pragma warning restore 0169

		IntPtr id_precedes_Lcom_yandex_mapkit_navigation_RoutePosition_;
		/// <summary>
		/// Calls the Java precedes method with p0's handle and returns its primitive boolean
		/// unchanged.
		/// </summary>
		public unsafe bool Precedes (global::Com.Yandex.Mapkit.Navigation.IRoutePosition? p0)
		{
			if (id_precedes_Lcom_yandex_mapkit_navigation_RoutePosition_ == IntPtr.Zero)
				id_precedes_Lcom_yandex_mapkit_navigation_RoutePosition_ = JNIEnv.GetMethodID (class_ref, "precedes", "(Lcom/yandex/mapkit/navigation/RoutePosition;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_precedes_Lcom_yandex_mapkit_navigation_RoutePosition_, __args);
		}

		static Delegate? cb_precedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_;
#pragma warning disable 0169
		static Delegate GetPrecedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_Handler ()
		{
			if (cb_precedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_ == null)
				cb_precedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_PrecedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_);
			return cb_precedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_;
		}

		/// <summary>
		/// Same dispatch as n_Precedes_…, calling PrecedesOrEquals on the managed instance.
		/// </summary>
		static bool n_PrecedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.PrecedesOrEquals (p0);
		}
#pragma warning restore 0169

		IntPtr id_precedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_;
		/// <summary>
		/// Resolves precedesOrEquals against class_ref on first use, then passes p0 as the single
		/// argument.
		/// </summary>
		public unsafe bool PrecedesOrEquals (global::Com.Yandex.Mapkit.Navigation.IRoutePosition? p0)
		{
			if (id_precedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_ == IntPtr.Zero)
				id_precedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_ = JNIEnv.GetMethodID (class_ref, "precedesOrEquals", "(Lcom/yandex/mapkit/navigation/RoutePosition;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod  (Handle, id_precedesOrEquals_Lcom_yandex_mapkit_navigation_RoutePosition_, __args);
		}

		static Delegate? cb_timeToFinish;
#pragma warning disable 0169
		static Delegate GetTimeToFinishHandler ()
		{
			if (cb_timeToFinish == null)
				cb_timeToFinish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_TimeToFinish);
			return cb_timeToFinish;
		}

		/// <summary>
		/// Returns the managed TimeToFinish result to Java as a primitive double.
		/// </summary>
		static double n_TimeToFinish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Navigation.IRoutePosition __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Navigation.IRoutePosition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimeToFinish ();
		}
#pragma warning restore 0169

		IntPtr id_timeToFinish;
		/// <summary>
		/// Same lazy lookup and CallDoubleMethod call as DistanceToFinish, using the Java method
		/// timeToFinish.
		/// </summary>
		public unsafe double TimeToFinish ()
		{
			if (id_timeToFinish == IntPtr.Zero)
				id_timeToFinish = JNIEnv.GetMethodID (class_ref, "timeToFinish", "()D");
			return JNIEnv.CallDoubleMethod  (Handle, id_timeToFinish);
		}

	}
}
