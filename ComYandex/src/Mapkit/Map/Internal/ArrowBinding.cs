/*
 * Exposes a Java arrow object as a managed class that implements IArrow, passing each property
 * read or write across JNI. Managed getters and setters call the Java method with the matching
 * name and signature through the shared _members table. The static n_ methods carry calls made
 * from Java back into the virtual managed properties, so a managed subclass can override them.
 * Each Get...Handler method creates its callback delegate on first request and keeps it in a cb_
 * field. An instance either wraps an existing Java reference or creates its Java peer from a
 * NativeObject in the protected constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Yandex.Mapkit.Map.Internal;

/// <summary>
/// Ties this class to its Java class name. DoNotGenerateAcw stops a Java callable wrapper from
/// being generated for it, so the existing Java class is used as it is.
/// </summary>
[global::Android.Runtime.Register ("com/yandex/mapkit/map/internal/ArrowBinding", DoNotGenerateAcw=true)]
public class ArrowBinding : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IArrow {
	/// <summary>
	/// Lookup table for the Java class and its method IDs, shared by every instance. Keys passed to
	/// its InstanceMethods calls, such as "getLength.()F", join a Java method name and its JNI
	/// signature with a dot.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/internal/ArrowBinding", typeof (ArrowBinding));

	/// <summary>
	/// Cached callback delegates, one per Java accessor. Each stays null until its Get...Handler
	/// connector first runs, and later requests get the same delegate back.
	/// </summary>
	static Delegate? cb_getFillColor;
	static Delegate? cb_setFillColor_I;
	static Delegate? cb_isValid;
	static Delegate? cb_getLength;
	static Delegate? cb_setLength_F;
	static Delegate? cb_getOutlineColor;
	static Delegate? cb_setOutlineColor_I;
	static Delegate? cb_getOutlineWidth;
	static Delegate? cb_setOutlineWidth_F;
	static Delegate? cb_getPosition;
	static Delegate? cb_getTriangleHeight;
	static Delegate? cb_setTriangleHeight_F;
	static Delegate? cb_isVisible;
	static Delegate? cb_setVisible_Z;
	/// <summary>
	/// Raw JNI handle of the Java class that _members resolves. The new modifier hides the
	/// inherited member of the same name.
	/// </summary>
	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Points the base class's JNI machinery at this type's peer table, so method lookups resolve
	/// against this Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class handle and managed type that the base class uses to associate instances with this
	/// binding; both come from the same _members table.
	/// </summary>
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
	/// Wraps an existing Java reference. transfer decides whether this wrapper takes over the
	/// passed reference or leaves it with the caller.
	/// </summary>
	protected ArrowBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
	protected unsafe ArrowBinding (global::Com.Yandex.Runtime.NativeObject? nativeObject)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero Handle means a Java peer is already attached to this instance, so the Java
		// constructor must not run a second time.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// The single argument is held in a stack buffer. A null nativeObject is sent to Java
			// as a null reference (IntPtr.Zero).
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
			// StartCreateInstance obtains the Java object for the runtime type reported by
			// GetType(), so a managed subclass is handled too. SetHandle then binds the returned
			// local reference to this wrapper and takes ownership of it, before
			// FinishCreateInstance runs the Java constructor with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
		} finally {
			// Keeps nativeObject reachable until the JNI calls above have finished, so its Java
			// handle stays valid while Java reads it.
			global::System.GC.KeepAlive (nativeObject);
		}
	}

	/// <summary>
	/// Connector named in the Register attribute on the FillColor getter. It wraps n_GetFillColor
	/// in a native-callable delegate the first time it is asked and caches it in cb_getFillColor.
	/// </summary>
	static Delegate GetGetFillColorHandler ()
	{
		if (cb_getFillColor == null)
			cb_getFillColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFillColor);
		return cb_getFillColor;
	}

	/// <summary>
	/// Runs when Java calls getFillColor. It looks up the existing managed wrapper for native__this
	/// without taking ownership of that reference, then reads the virtual property, so an override
	/// in a subclass runs.
	/// </summary>
	static int n_GetFillColor (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.FillColor;
	}

	static Delegate GetSetFillColor_IHandler ()
	{
		if (cb_setFillColor_I == null)
			cb_setFillColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFillColor_I);
		return cb_setFillColor_I;
	}

	/// <summary>
	/// Same path for setFillColor: the Java int p0 is passed unchanged to the managed setter.
	/// </summary>
	static void n_SetFillColor_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.FillColor = p0;
	}

	/// <summary>
	/// Color held in a Java int (JNI type I). The getter calls Java getFillColor, and the setter
	/// calls setFillColor with one int argument.
	/// </summary>
	public unsafe virtual int FillColor {
		[global::Android.Runtime.Register ("getFillColor", "()I", "GetGetFillColorHandler")]
		get {
			const string __id = "getFillColor.()I";
			// Calls the Java method virtually through its cached method ID. Passing null means no
			// arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.Register ("setFillColor", "(I)V", "GetSetFillColor_IHandler")]
		set {
			const string __id = "setFillColor.(I)V";
			// stackalloc keeps the one-slot argument buffer on the stack, so it is freed when the
			// setter returns and needs no heap allocation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate GetIsValidHandler ()
	{
		if (cb_isValid == null)
			cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
		return cb_isValid;
	}

	/// <summary>
	/// IsValid has only a getter, so this is its only callback and GetIsValidHandler its only
	/// connector.
	/// </summary>
	static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsValid;
	}

	/// <summary>
	/// Read-only boolean from Java isValid with signature ()Z.
	/// </summary>
	public unsafe virtual bool IsValid {
		[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
		get {
			const string __id = "isValid.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	static Delegate GetGetLengthHandler ()
	{
		if (cb_getLength == null)
			cb_getLength = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetLength);
		return cb_getLength;
	}

	/// <summary>
	/// A Java float (JNI type F) maps directly to a C# float, so the value crosses with no
	/// conversion.
	/// </summary>
	static float n_GetLength (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Length;
	}

	static Delegate GetSetLength_FHandler ()
	{
		if (cb_setLength_F == null)
			cb_setLength_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetLength_F);
		return cb_setLength_F;
	}

	static void n_SetLength_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Length = p0;
	}

	/// <summary>
	/// Float read through getLength and written through setLength. The setter packs the value into
	/// a one-slot argument buffer, as FillColor does.
	/// </summary>
	public unsafe virtual float Length {
		[global::Android.Runtime.Register ("getLength", "()F", "GetGetLengthHandler")]
		get {
			const string __id = "getLength.()F";
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.Register ("setLength", "(F)V", "GetSetLength_FHandler")]
		set {
			const string __id = "setLength.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate GetGetOutlineColorHandler ()
	{
		if (cb_getOutlineColor == null)
			cb_getOutlineColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOutlineColor);
		return cb_getOutlineColor;
	}

	static int n_GetOutlineColor (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.OutlineColor;
	}

	static Delegate GetSetOutlineColor_IHandler ()
	{
		if (cb_setOutlineColor_I == null)
			cb_setOutlineColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOutlineColor_I);
		return cb_setOutlineColor_I;
	}

	static void n_SetOutlineColor_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OutlineColor = p0;
	}

	/// <summary>
	/// Second int color, marshalled exactly like FillColor, through getOutlineColor and
	/// setOutlineColor.
	/// </summary>
	public unsafe virtual int OutlineColor {
		[global::Android.Runtime.Register ("getOutlineColor", "()I", "GetGetOutlineColorHandler")]
		get {
			const string __id = "getOutlineColor.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.Register ("setOutlineColor", "(I)V", "GetSetOutlineColor_IHandler")]
		set {
			const string __id = "setOutlineColor.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate GetGetOutlineWidthHandler ()
	{
		if (cb_getOutlineWidth == null)
			cb_getOutlineWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetOutlineWidth);
		return cb_getOutlineWidth;
	}

	static float n_GetOutlineWidth (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.OutlineWidth;
	}

	static Delegate GetSetOutlineWidth_FHandler ()
	{
		if (cb_setOutlineWidth_F == null)
			cb_setOutlineWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetOutlineWidth_F);
		return cb_setOutlineWidth_F;
	}

	static void n_SetOutlineWidth_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OutlineWidth = p0;
	}

	/// <summary>
	/// Float width, marshalled like Length, through getOutlineWidth and setOutlineWidth.
	/// </summary>
	public unsafe virtual float OutlineWidth {
		[global::Android.Runtime.Register ("getOutlineWidth", "()F", "GetGetOutlineWidthHandler")]
		get {
			const string __id = "getOutlineWidth.()F";
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.Register ("setOutlineWidth", "(F)V", "GetSetOutlineWidth_FHandler")]
		set {
			const string __id = "setOutlineWidth.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate GetGetPositionHandler ()
	{
		if (cb_getPosition == null)
			cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPosition);
		return cb_getPosition;
	}

	/// <summary>
	/// Java expects an object reference here, so the managed PolylinePosition is turned into a new
	/// local JNI handle that becomes Java's return value.
	/// </summary>
	static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Position);
	}

	/// <summary>
	/// Read-only. Java returns an object, unlike the primitive-valued properties.
	/// </summary>
	public unsafe virtual global::Com.Yandex.Mapkit.Geometry.PolylinePosition? Position {
		[global::Android.Runtime.Register ("getPosition", "()Lcom/yandex/mapkit/geometry/PolylinePosition;", "GetGetPositionHandler")]
		get {
			const string __id = "getPosition.()Lcom/yandex/mapkit/geometry/PolylinePosition;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the PolylinePosition wrapper,
			// which then owns it.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.PolylinePosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate GetGetTriangleHeightHandler ()
	{
		if (cb_getTriangleHeight == null)
			cb_getTriangleHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTriangleHeight);
		return cb_getTriangleHeight;
	}

	static float n_GetTriangleHeight (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.TriangleHeight;
	}

	static Delegate GetSetTriangleHeight_FHandler ()
	{
		if (cb_setTriangleHeight_F == null)
			cb_setTriangleHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTriangleHeight_F);
		return cb_setTriangleHeight_F;
	}

	static void n_SetTriangleHeight_F (IntPtr jnienv, IntPtr native__this, float p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.TriangleHeight = p0;
	}

	/// <summary>
	/// Float read through getTriangleHeight and written through setTriangleHeight, with the same
	/// one-argument setter path as Length.
	/// </summary>
	public unsafe virtual float TriangleHeight {
		[global::Android.Runtime.Register ("getTriangleHeight", "()F", "GetGetTriangleHeightHandler")]
		get {
			const string __id = "getTriangleHeight.()F";
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.Register ("setTriangleHeight", "(F)V", "GetSetTriangleHeight_FHandler")]
		set {
			const string __id = "setTriangleHeight.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	static Delegate GetIsVisibleHandler ()
	{
		if (cb_isVisible == null)
			cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
		return cb_isVisible;
	}

	/// <summary>
	/// The Java getter is named isVisible while the managed property is Visible; this callback
	/// links the two.
	/// </summary>
	static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Visible;
	}

	static Delegate GetSetVisible_ZHandler ()
	{
		if (cb_setVisible_Z == null)
			cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
		return cb_setVisible_Z;
	}

	static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.ArrowBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Visible = p0;
	}

	/// <summary>
	/// Boolean (JNI type Z) read through isVisible and written through setVisible.
	/// </summary>
	public unsafe virtual bool Visible {
		[global::Android.Runtime.Register ("isVisible", "()Z", "GetIsVisibleHandler")]
		get {
			const string __id = "isVisible.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}
		[global::Android.Runtime.Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
		set {
			const string __id = "setVisible.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
