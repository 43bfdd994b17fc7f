/*
 * Wraps a Java Arrow object so managed code can read and change it over JNI. The constructor first
 * checks that the handle is an instance of the Java Arrow type. It then keeps a global reference
 * to the object's runtime class. Each property looks up its Java method ID on that class the first
 * time it is used and caches the ID on the instance. The static n_* functions carry calls the
 * other way: they receive a raw object pointer from Java, find the managed peer and forward to the
 * matching property. The Get*Handler methods build each of those delegates once and reuse it.
 * Dispose releases the class reference before the base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map;

[global::Android.Runtime.Register ("com/yandex/mapkit/map/Arrow", DoNotGenerateAcw=true)]
internal class IArrowInvoker : global::Java.Lang.Object, IArrow {

	/// <summary>
	/// Peer-member table for the Java type name; it supplies the interface class handle used by
	/// Validate and the managed type returned by ThresholdType.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/Arrow", typeof (IArrowInvoker));

	/// <summary>
	/// Handle of the Java interface type itself, unlike class_ref, which is the concrete class of
	/// the wrapped instance.
	/// </summary>
	static nint java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get {
			// Returns the instance's concrete class, the same reference every GetMethodID lookup
			// below resolves against.
			return class_ref;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Global reference to the wrapped object's runtime class, created in the constructor and
	/// deleted in Dispose; zero once disposed.
	/// </summary>
	nint class_ref;

	/// <summary>
	/// Returns the managed peer for the handle; transfer states whether the caller's JNI reference
	/// is taken over or left with the caller.
	/// </summary>
	public static global::Com.Yandex.Mapkit.Map.IArrow? GetObject (nint handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (handle, transfer);
	}

	/// <summary>
	/// Runs as the base constructor argument, so a handle that is not a Java Arrow is rejected with
	/// InvalidCastException before any peer is set up; the message names the actual class and the
	/// expected one.
	/// </summary>
	static nint Validate (nint handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.Arrow"));
		return handle;
	}

	/// <summary>
	/// The class reference is deleted and zeroed before base disposal, so a second Dispose skips
	/// the delete instead of freeing it twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Handle is only readable after the base constructor stores it; GetObjectClass returns a local
	/// reference, which is promoted to a global one so it outlives this JNI frame, and the local is
	/// then freed.
	/// </summary>
	public IArrowInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		nint local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Delegate registered with Java for getFillColor; null until the first handler request.
	/// </summary>
	static Delegate? cb_getFillColor;
#pragma warning disable 0169
	/// <summary>
	/// Builds the marshalling delegate on first call and returns the cached one afterwards; the
	/// check takes no lock.
	/// </summary>
	static Delegate GetGetFillColorHandler ()
	{
		if (cb_getFillColor == null)
			cb_getFillColor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetFillColor));
		return cb_getFillColor;
	}

	/// <summary>
	/// Java-to-managed entry: resolves the managed object behind native__this without taking
	/// ownership of that reference, then returns its FillColor.
	/// </summary>
	static int n_GetFillColor (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FillColor;
	}
#pragma warning restore 0169

	static Delegate? cb_setFillColor_I;
#pragma warning disable 0169
	static Delegate GetSetFillColor_IHandler ()
	{
		if (cb_setFillColor_I == null)
			cb_setFillColor_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetFillColor_I));
		return cb_setFillColor_I;
	}

	static void n_SetFillColor_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.FillColor = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance method IDs; zero means the lookup has not run yet.
	/// </summary>
	IntPtr id_getFillColor;
	IntPtr id_setFillColor_I;
	public unsafe int FillColor {
		get {
			if (id_getFillColor == IntPtr.Zero)
				id_getFillColor = JNIEnv.GetMethodID (class_ref, "getFillColor", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getFillColor);
		}
		set {
			if (id_setFillColor_I == IntPtr.Zero)
				id_setFillColor_I = JNIEnv.GetMethodID (class_ref, "setFillColor", "(I)V");
			// A one-slot stack array carries the int argument for the (I)V signature: one int in,
			// no result.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_setFillColor_I, __args);
		}
	}

	static Delegate? cb_isValid;
#pragma warning disable 0169
	static Delegate GetIsValidHandler ()
	{
		if (cb_isValid == null)
			cb_isValid = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsValid));
		return cb_isValid;
	}

	/// <summary>
	/// Forwards a Java isValid call to the managed IsValid property of the peer behind
	/// native__this.
	/// </summary>
	static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsValid;
	}
#pragma warning restore 0169

	IntPtr id_isValid;
	/// <summary>
	/// Read-only: Java exposes only isValid, signature ()Z, which returns a boolean.
	/// </summary>
	public unsafe bool IsValid {
		get {
			if (id_isValid == IntPtr.Zero)
				id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isValid);
		}
	}

	static Delegate? cb_getLength;
#pragma warning disable 0169
	static Delegate GetGetLengthHandler ()
	{
		if (cb_getLength == null)
			cb_getLength = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetLength));
		return cb_getLength;
	}

	/// <summary>
	/// Forwards a Java getLength call to the managed Length property of the peer behind
	/// native__this.
	/// </summary>
	static float n_GetLength (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Length;
	}
#pragma warning restore 0169

	static Delegate? cb_setLength_F;
#pragma warning disable 0169
	static Delegate GetSetLength_FHandler ()
	{
		if (cb_setLength_F == null)
			cb_setLength_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetLength_F));
		return cb_setLength_F;
	}

	static void n_SetLength_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Length = p0;
	}
#pragma warning restore 0169

	IntPtr id_getLength;
	IntPtr id_setLength_F;
	/// <summary>
	/// The F in ()F and (F)V is a float, so CallFloatMethod reads the value and a JValue built from
	/// the float passes it.
	/// </summary>
	public unsafe float Length {
		get {
			if (id_getLength == IntPtr.Zero)
				id_getLength = JNIEnv.GetMethodID (class_ref, "getLength", "()F");
			return JNIEnv.CallFloatMethod (Handle, id_getLength);
		}
		set {
			if (id_setLength_F == IntPtr.Zero)
				id_setLength_F = JNIEnv.GetMethodID (class_ref, "setLength", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_setLength_F, __args);
		}
	}

	static Delegate? cb_getOutlineColor;
#pragma warning disable 0169
	static Delegate GetGetOutlineColorHandler ()
	{
		if (cb_getOutlineColor == null)
			cb_getOutlineColor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetOutlineColor));
		return cb_getOutlineColor;
	}

	static int n_GetOutlineColor (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OutlineColor;
	}
#pragma warning restore 0169

	static Delegate? cb_setOutlineColor_I;
#pragma warning disable 0169
	static Delegate GetSetOutlineColor_IHandler ()
	{
		if (cb_setOutlineColor_I == null)
			cb_setOutlineColor_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetOutlineColor_I));
		return cb_setOutlineColor_I;
	}

	static void n_SetOutlineColor_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OutlineColor = p0;
	}
#pragma warning restore 0169

	IntPtr id_getOutlineColor;
	IntPtr id_setOutlineColor_I;
	public unsafe int OutlineColor {
		get {
			if (id_getOutlineColor == IntPtr.Zero)
				id_getOutlineColor = JNIEnv.GetMethodID (class_ref, "getOutlineColor", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getOutlineColor);
		}
		set {
			if (id_setOutlineColor_I == IntPtr.Zero)
				id_setOutlineColor_I = JNIEnv.GetMethodID (class_ref, "setOutlineColor", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_setOutlineColor_I, __args);
		}
	}

	static Delegate? cb_getOutlineWidth;
#pragma warning disable 0169
	static Delegate GetGetOutlineWidthHandler ()
	{
		if (cb_getOutlineWidth == null)
			cb_getOutlineWidth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetOutlineWidth));
		return cb_getOutlineWidth;
	}

	static float n_GetOutlineWidth (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OutlineWidth;
	}
#pragma warning restore 0169

	static Delegate? cb_setOutlineWidth_F;
#pragma warning disable 0169
	static Delegate GetSetOutlineWidth_FHandler ()
	{
		if (cb_setOutlineWidth_F == null)
			cb_setOutlineWidth_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetOutlineWidth_F));
		return cb_setOutlineWidth_F;
	}

	static void n_SetOutlineWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OutlineWidth = p0;
	}
#pragma warning restore 0169

	IntPtr id_getOutlineWidth;
	IntPtr id_setOutlineWidth_F;
	/// <summary>
	/// Float property following the Length pattern, using getOutlineWidth and setOutlineWidth.
	/// </summary>
	public unsafe float OutlineWidth {
		get {
			if (id_getOutlineWidth == IntPtr.Zero)
				id_getOutlineWidth = JNIEnv.GetMethodID (class_ref, "getOutlineWidth", "()F");
			return JNIEnv.CallFloatMethod (Handle, id_getOutlineWidth);
		}
		set {
			if (id_setOutlineWidth_F == IntPtr.Zero)
				id_setOutlineWidth_F = JNIEnv.GetMethodID (class_ref, "setOutlineWidth", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_setOutlineWidth_F, __args);
		}
	}

	static Delegate? cb_getPosition;
#pragma warning disable 0169
	static Delegate GetGetPositionHandler ()
	{
		if (cb_getPosition == null)
			cb_getPosition = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPosition));
		return cb_getPosition;
	}

	static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
	{
		// ToLocalJniHandle turns the managed PolylinePosition into a new local JNI reference,
		// which Java receives as the method's return value.
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Position);
	}
#pragma warning restore 0169

	IntPtr id_getPosition;
	public unsafe global::Com.Yandex.Mapkit.Geometry.PolylinePosition Position {
		get {
			if (id_getPosition == IntPtr.Zero)
				id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/yandex/mapkit/geometry/PolylinePosition;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, so it is not left behind in the frame; the ! only silences the nullable
			// warning, so a null Java result still comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (JNIEnv.CallObjectMethod (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getTriangleHeight;
#pragma warning disable 0169
	static Delegate GetGetTriangleHeightHandler ()
	{
		if (cb_getTriangleHeight == null)
			cb_getTriangleHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetTriangleHeight));
		return cb_getTriangleHeight;
	}

	static float n_GetTriangleHeight (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TriangleHeight;
	}
#pragma warning restore 0169

	static Delegate? cb_setTriangleHeight_F;
#pragma warning disable 0169
	static Delegate GetSetTriangleHeight_FHandler ()
	{
		if (cb_setTriangleHeight_F == null)
			cb_setTriangleHeight_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetTriangleHeight_F));
		return cb_setTriangleHeight_F;
	}

	static void n_SetTriangleHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TriangleHeight = p0;
	}
#pragma warning restore 0169

	IntPtr id_getTriangleHeight;
	IntPtr id_setTriangleHeight_F;
	/// <summary>
	/// Float property following the Length pattern, using getTriangleHeight and setTriangleHeight.
	/// </summary>
	public unsafe float TriangleHeight {
		get {
			if (id_getTriangleHeight == IntPtr.Zero)
				id_getTriangleHeight = JNIEnv.GetMethodID (class_ref, "getTriangleHeight", "()F");
			return JNIEnv.CallFloatMethod (Handle, id_getTriangleHeight);
		}
		set {
			if (id_setTriangleHeight_F == IntPtr.Zero)
				id_setTriangleHeight_F = JNIEnv.GetMethodID (class_ref, "setTriangleHeight", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_setTriangleHeight_F, __args);
		}
	}

	static Delegate? cb_isVisible;
#pragma warning disable 0169
	static Delegate GetIsVisibleHandler ()
	{
		if (cb_isVisible == null)
			cb_isVisible = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsVisible));
		return cb_isVisible;
	}

	static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Visible;
	}
#pragma warning restore 0169

	static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
	static Delegate GetSetVisible_ZHandler ()
	{
		if (cb_setVisible_Z == null)
			cb_setVisible_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetVisible_Z));
		return cb_setVisible_Z;
	}

	/// <summary>
	/// Java passes a jboolean; it is set on the peer's Visible property.
	/// </summary>
	static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Visible = p0;
	}
#pragma warning restore 0169

	IntPtr id_isVisible;
	IntPtr id_setVisible_Z;
	/// <summary>
	/// The managed Visible maps onto Java isVisible ()Z for reads and setVisible (Z)V for writes.
	/// </summary>
	public unsafe bool Visible {
		get {
			if (id_isVisible == IntPtr.Zero)
				id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
		}
		set {
			if (id_setVisible_Z == IntPtr.Zero)
				id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, __args);
		}
	}

}
