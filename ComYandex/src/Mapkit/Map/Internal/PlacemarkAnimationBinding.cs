/*
 * Wraps the Java class com/yandex/mapkit/map/internal/PlacemarkAnimationBinding so managed code
 * can drive a placemark animation: play, pause, resume, stop, reversal, and replacing the animated
 * icon or model and their styles. Each public member packs its arguments into a stack-allocated
 * JniArgumentValue array, sending a null reference as a zero handle, and calls the Java method
 * through the shared static _members table, keyed by JNI name and signature. Calls from Java
 * travel the other way. Each Register attribute names a Get...Handler method that returns a cached
 * delegate to an n_ method. That method finds the managed peer and calls the matching virtual
 * member, so overrides in managed subclasses see calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map.Internal;

/// <summary>
/// DoNotGenerateAcw=true stops the build from emitting a Java wrapper class for this type, because
/// the named Java class already exists and this type only mirrors it.
/// </summary>
[global::Android.Runtime.Register ("com/yandex/mapkit/map/internal/PlacemarkAnimationBinding", DoNotGenerateAcw=true)]
public class PlacemarkAnimationBinding : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation
{

	/// <summary>
	/// Single lookup table shared by every instance and every member below; it resolves and caches
	/// the Java class and the method IDs named by the "name.signature" strings each member passes
	/// in.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/internal/PlacemarkAnimationBinding", typeof (PlacemarkAnimationBinding));

	/// <summary>
	/// Raw JNI class handle for the bound Java class. It is declared new so it hides the base
	/// class's own class_ref and refers to this Java type instead.
	/// </summary>
	internal static new global::System.IntPtr class_ref {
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
	protected override global::System.IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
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
	/// Used when the runtime wraps a Java object that already exists; transfer says whether this
	/// wrapper takes over the given JNI reference or only borrows it.
	/// </summary>
	protected PlacemarkAnimationBinding (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a new Java instance from managed code by running the Java constructor that takes a
	/// NativeObject; nativeObject may be null and is then passed as a Java null.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
	protected unsafe PlacemarkAnimationBinding (global::Com.Yandex.Runtime.NativeObject nativeObject)
		: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already set, the Java object exists and this managed peer is being
		// attached to it, for example when Java constructed a managed subclass. Returning here
		// avoids creating a second Java object.
		if (Handle != global::System.IntPtr.Zero)
			return;

		try {
			// One slot because the Java constructor signature
			// "(Lcom/yandex/runtime/NativeObject;)V" has exactly one parameter; stackalloc keeps
			// the buffer off the managed heap for the duration of the call.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null nativeObject becomes IntPtr.Zero, which JNI reads as a Java null; otherwise
			// its own JNI handle is passed, not a copy.
			__args [0] = new global::Java.Interop.JniArgumentValue ((nativeObject == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
			// Passing GetType() rather than this class lets a managed subclass create an instance
			// of its own Java wrapper class instead of the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
			// The handle must be set before FinishCreateInstance runs, so the constructor call
			// below has a target object. TransferLocalRef makes this peer take over the local
			// reference returned above.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above using the same signature and
			// argument buffer; the two-phase start/finish split is why SetHandle sits between
			// them.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
		} finally {
			// Keeps nativeObject reachable until the JNI calls return, so a collection or
			// finalizer cannot release the handle copied into __args while Java is still using it.
			global::System.GC.KeepAlive (nativeObject);
		}
	}

#pragma warning disable 0169

	/// <summary>
	/// Cached delegate for isValid; null until GetIsValidHandler first runs, then reused for every
	/// later request.
	/// </summary>
	static Delegate cb_isValid;
#pragma warning restore 0169

	/// <summary>
	/// Named by the Register attribute on IsValid. The runtime calls it when a managed subclass
	/// overrides IsValid, and the returned delegate becomes the Java native method.
	/// JNINativeWrapper.CreateDelegate wraps n_IsValid so exceptions are handled at the Java
	/// boundary.
	/// </summary>
	static Delegate GetIsValidHandler ()
	{
		if (cb_isValid == null)
			cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
		return cb_isValid;
	}

	/// <summary>
	/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this the
	/// Java object. It returns the managed IsValid, which a subclass may have overridden.
	/// </summary>
	static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer borrows the incoming reference because it belongs to the Java caller;
		// GetObject returns the existing managed peer for that Java object.
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.IsValid;
	}

#pragma warning disable 0169
	/// <summary>
	/// Two caches because Reversed is a property with both accessors, each registered as its own
	/// Java method: isReversed and setReversed.
	/// </summary>
	static Delegate cb_isReversed;
	static Delegate cb_setReversed_Z;
#pragma warning restore 0169

	static Delegate GetIsReversedHandler ()
	{
		if (cb_isReversed == null)
			cb_isReversed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReversed);
		return cb_isReversed;
	}

	/// <summary>
	/// Java-to-managed path for isReversed; reads the managed Reversed getter so an override
	/// supplies the value seen on the Java side.
	/// </summary>
	static bool n_IsReversed (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.Reversed;
	}

	/// <summary>
	/// Lazily builds the delegate for setReversed, typed _JniMarshal_PPZ_V: env pointer, object
	/// pointer, one Java boolean, void result.
	/// </summary>
	static Delegate GetSetReversed_ZHandler ()
	{
		if (cb_setReversed_Z == null)
			cb_setReversed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReversed_Z);
		return cb_setReversed_Z;
	}

	/// <summary>
	/// p0 carries the Java boolean already converted to bool; it is written through the managed
	/// setter so a subclass override can intercept it.
	/// </summary>
	static void n_SetReversed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Reversed = p0;
	}

#pragma warning restore 0169

	/// <summary>
	/// Returned straight from the Java isValid method; nothing is cached on the managed side, so
	/// each read crosses JNI.
	/// </summary>
	public virtual unsafe bool IsValid {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='isValid' and count(parameter)=0]"
		[Register ("isValid", "()Z", "GetIsValidHandler")]
		get {
			// The id string is the JNI method name plus signature ()Z (no arguments, boolean
			// result); _members uses it to find and cache the method ID.
			const string __id = "isValid.()Z";
			// InvokeVirtualBooleanMethod makes a normal virtual Java call when this instance is
			// exactly this type. For a managed subclass it calls this class's Java implementation
			// directly, so a managed override that calls base does not loop back into itself.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
	}

	/// <summary>
	/// Reversed maps to the Java pair isReversed/setReversed. Each get and set goes to Java, so a
	/// value set here is read back from Java, not from a managed field.
	/// </summary>
	public virtual unsafe bool Reversed {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='isReversed' and count(parameter)=0]"
		[Register ("isReversed", "()Z", "GetIsReversedHandler")]
		get {
			const string __id = "isReversed.()Z";
			// No argument buffer is passed (null) because isReversed takes no parameters.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='setReversed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setReversed", "(Z)V", "GetSetReversed_ZHandler")]
		set {
			const string __id = "setReversed.(Z)V";
			// One slot for the single boolean; JniArgumentValue(bool) stores it as a Java boolean
			// for the (Z)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cache for the delegate behind the parameterless pause method, filled on first request by
	/// GetPauseHandler.
	/// </summary>
	static Delegate cb_pause;
#pragma warning restore 0169

	/// <summary>
	/// Same lazy pattern as the other handlers. The cast to _JniMarshal_PP_V fixes the native
	/// shape: env and object pointers in, no result.
	/// </summary>
	static Delegate GetPauseHandler ()
	{
		if (cb_pause == null)
			cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
		return cb_pause;
	}

	/// <summary>
	/// Called by Java's pause on a managed subclass instance; forwards to the virtual Pause so the
	/// override runs.
	/// </summary>
	static void n_Pause (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Pause ();
	}

#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='pause' and count(parameter)=0]"
	[Register ("pause", "()V", "GetPauseHandler")]
	public virtual unsafe void Pause ()
	{
		// Signature ()V: no arguments and no result, so the invocation below passes null for the
		// argument buffer.
		const string __id = "pause.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cache for the parameterless play overload. The callback overload further down has its own
	/// cache because it is a separate Java method with a different signature.
	/// </summary>
	static Delegate cb_play;
#pragma warning restore 0169

	static Delegate GetPlayHandler ()
	{
		if (cb_play == null)
			cb_play = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Play);
		return cb_play;
	}

	/// <summary>
	/// Java-side entry for play(); forwards to the parameterless virtual Play, not the callback
	/// overload.
	/// </summary>
	static void n_Play (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Play ();
	}

#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='play' and count(parameter)=0]"
	[Register ("play", "()V", "GetPlayHandler")]
	public virtual unsafe void Play ()
	{
		// Parameterless play uses signature ()V; the overload taking a Callback is resolved
		// separately by its own id string.
		const string __id = "play.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cache for the play overload that takes a Callback, kept apart from cb_play because each JNI
	/// signature needs its own native delegate.
	/// </summary>
	static Delegate cb_play_Lcom_yandex_mapkit_map_Callback_;
#pragma warning restore 0169

	static Delegate GetPlay_Lcom_yandex_mapkit_map_Callback_Handler ()
	{
		if (cb_play_Lcom_yandex_mapkit_map_Callback_ == null)
			cb_play_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Play_Lcom_yandex_mapkit_map_Callback_);
		return cb_play_Lcom_yandex_mapkit_map_Callback_;
	}

	/// <summary>
	/// native_p0 is the Java Callback reference passed by the caller; it is converted to a managed
	/// object before the virtual Play(ICallback) is invoked.
	/// </summary>
	static void n_Play_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// GetObject resolves the Java reference to the managed ICallback peer and borrows the
		// reference (DoNotTransfer); p0 may be null if Java passed null.
		global::Com.Yandex.Mapkit.Map.ICallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Play (p0);
	}

#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='play' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.Callback']]"
	[Register ("play", "(Lcom/yandex/mapkit/map/Callback;)V", "GetPlay_Lcom_yandex_mapkit_map_Callback_Handler")]
	public virtual unsafe void Play (global::Com.Yandex.Mapkit.Map.ICallback? p0)
	{
		// Signature (Lcom/yandex/mapkit/map/Callback;)V: one Callback reference argument, no
		// result.
		const string __id = "play.(Lcom/yandex/mapkit/map/Callback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object assumes the ICallback implementation is a Java-backed
			// object with a handle. A null callback is sent as IntPtr.Zero, a Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Holds p0 alive past the JNI call so the handle copied into __args stays valid while
			// Java runs.
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	static Delegate cb_resume;
#pragma warning restore 0169

	static Delegate GetResumeHandler ()
	{
		if (cb_resume == null)
			cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
		return cb_resume;
	}

	static void n_Resume (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Resume ();
	}

#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='resume' and count(parameter)=0]"
	[Register ("resume", "()V", "GetResumeHandler")]
	public virtual unsafe void Resume ()
	{
		const string __id = "resume.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cache for setIcon with two parameters: an AnimatedImageProvider and an IconStyle.
	/// </summary>
	static Delegate cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning restore 0169

	/// <summary>
	/// Delegate shape _JniMarshal_PPLL_V matches two object-reference parameters and a void result.
	/// </summary>
	static Delegate GetSetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
	{
		if (cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == null)
			cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_);
		return cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
	}

	/// <summary>
	/// native_p0 and native_p1 are Java references to the image provider and icon style; each is
	/// resolved to its managed peer before SetIcon(p0, p1) is called.
	/// </summary>
	static void n_SetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Either argument may come back null when Java passes null; SetIcon receives them as they
		// are, with no check here.
		global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Com.Yandex.Mapkit.Map.IconStyle? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.SetIcon (p0, p1);
	}

#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='setIcon' and count(parameter)=2 and parameter[1][@type='com.yandex.runtime.image.AnimatedImageProvider'] and parameter[2][@type='com.yandex.mapkit.map.IconStyle']]"
	[Register ("setIcon", "(Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;)V", "GetSetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler")]
	public virtual unsafe void SetIcon (global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1)
	{
		// The two-argument setIcon signature; the three-argument overload below adds a Callback
		// and is a distinct Java method.
		const string __id = "setIcon.(Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;)V";
		try {
			// Two slots, in the order of the Java signature: index 0 the image provider, index 1
			// the style. Swapping them would pass the wrong object type to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Both arguments are kept alive until the call has finished, since Java reads their
			// handles from __args during the call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cache for the three-argument setIcon that also takes a Callback.
	/// </summary>
	static Delegate cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
#pragma warning restore 0169

	/// <summary>
	/// _JniMarshal_PPLLL_V: env and object pointers, three object references, void result.
	/// </summary>
	static Delegate GetSetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler ()
	{
		if (cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ == null)
			cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_);
		return cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
	}

	/// <summary>
	/// Resolves provider, style and callback from their Java references, each borrowed, then calls
	/// the three-argument virtual SetIcon.
	/// </summary>
	static void n_SetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Com.Yandex.Mapkit.Map.IconStyle? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Com.Yandex.Mapkit.Map.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.SetIcon (p0, p1, p2);
	}

#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='setIcon' and count(parameter)=3 and parameter[1][@type='com.yandex.runtime.image.AnimatedImageProvider'] and parameter[2][@type='com.yandex.mapkit.map.IconStyle'] and parameter[3][@type='com.yandex.mapkit.map.Callback']]"
	[Register ("setIcon", "(Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V", "GetSetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler")]
	public virtual unsafe void SetIcon (global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2)
	{
		// Parameter order in this signature (provider, style, callback) fixes the order of the
		// three slots filled below.
		const string __id = "setIcon.(Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V";
		try {
			// Three slots, one per reference argument; each null is sent as IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Each of the three arguments is kept reachable until Java returns; dropping any one
			// would let its handle be released mid-call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cache for setIconStyle, which changes only the style and takes no image provider.
	/// </summary>
	static Delegate cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning restore 0169

	static Delegate GetSetIconStyle_Lcom_yandex_mapkit_map_IconStyle_Handler ()
	{
		if (cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_ == null)
			cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIconStyle_Lcom_yandex_mapkit_map_IconStyle_);
		return cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_;
	}

	/// <summary>
	/// Java-side entry that converts the IconStyle reference and forwards it to the virtual
	/// SetIconStyle.
	/// </summary>
	static void n_SetIconStyle_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Mapkit.Map.IconStyle? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.SetIconStyle (p0);
	}

#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='setIconStyle' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.IconStyle']]"
	[Register ("setIconStyle", "(Lcom/yandex/mapkit/map/IconStyle;)V", "GetSetIconStyle_Lcom_yandex_mapkit_map_IconStyle_Handler")]
	public virtual unsafe void SetIconStyle (global::Com.Yandex.Mapkit.Map.IconStyle? p0)
	{
		// Signature takes a single IconStyle reference and returns nothing.
		const string __id = "setIconStyle.(Lcom/yandex/mapkit/map/IconStyle;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cache for setModel with two parameters, an AnimatedModelProvider and a ModelStyle; it
	/// follows the setIcon pair with model types in place of image types.
	/// </summary>
	static Delegate cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
#pragma warning restore 0169

	static Delegate GetSetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Handler ()
	{
		if (cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ == null)
			cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_);
		return cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
	}

	/// <summary>
	/// Resolves the model provider and model style from borrowed Java references, then calls
	/// SetModel(p0, p1).
	/// </summary>
	static void n_SetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Runtime.Model.AnimatedModelProvider? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModelProvider> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Com.Yandex.Mapkit.Map.ModelStyle? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.SetModel (p0, p1);
	}

#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='setModel' and count(parameter)=2 and parameter[1][@type='com.yandex.runtime.model.AnimatedModelProvider'] and parameter[2][@type='com.yandex.mapkit.map.ModelStyle']]"
	[Register ("setModel", "(Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;)V", "GetSetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Handler")]
	public virtual unsafe void SetModel (global::Com.Yandex.Runtime.Model.AnimatedModelProvider? p0, global::Com.Yandex.Mapkit.Map.ModelStyle? p1)
	{
		// Two-argument setModel signature; slot order below must match it, provider first and
		// style second.
		const string __id = "setModel.(Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cache for the three-argument setModel that adds a Callback.
	/// </summary>
	static Delegate cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_;
#pragma warning restore 0169

	static Delegate GetSetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_Handler ()
	{
		if (cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ == null)
			cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_);
		return cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_;
	}

	/// <summary>
	/// Three borrowed references are resolved to managed peers, each possibly null, before the
	/// virtual SetModel(p0, p1, p2) runs.
	/// </summary>
	static void n_SetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Runtime.Model.AnimatedModelProvider? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModelProvider> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Com.Yandex.Mapkit.Map.ModelStyle? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Com.Yandex.Mapkit.Map.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.SetModel (p0, p1, p2);
	}

#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='setModel' and count(parameter)=3 and parameter[1][@type='com.yandex.runtime.model.AnimatedModelProvider'] and parameter[2][@type='com.yandex.mapkit.map.ModelStyle'] and parameter[3][@type='com.yandex.mapkit.map.Callback']]"
	[Register ("setModel", "(Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;Lcom/yandex/mapkit/map/Callback;)V", "GetSetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_Handler")]
	public virtual unsafe void SetModel (global::Com.Yandex.Runtime.Model.AnimatedModelProvider? p0, global::Com.Yandex.Mapkit.Map.ModelStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2)
	{
		// Provider, style, callback: this order fixes indices 0 to 2 in the buffer below.
		const string __id = "setModel.(Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;Lcom/yandex/mapkit/map/Callback;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cache for setModelStyle, which changes only the model style.
	/// </summary>
	static Delegate cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_;
#pragma warning restore 0169

	static Delegate GetSetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_Handler ()
	{
		if (cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ == null)
			cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_);
		return cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_;
	}

	/// <summary>
	/// Java-side entry that converts the ModelStyle reference and forwards it to the virtual
	/// SetModelStyle.
	/// </summary>
	static void n_SetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Mapkit.Map.ModelStyle? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.SetModelStyle (p0);
	}

#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='setModelStyle' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.ModelStyle']]"
	[Register ("setModelStyle", "(Lcom/yandex/mapkit/map/ModelStyle;)V", "GetSetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_Handler")]
	public virtual unsafe void SetModelStyle (global::Com.Yandex.Mapkit.Map.ModelStyle? p0)
	{
		// Single ModelStyle argument; null is passed on to Java as a Java null.
		const string __id = "setModelStyle.(Lcom/yandex/mapkit/map/ModelStyle;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cache for the parameterless stop method, filled by GetStopHandler on first request.
	/// </summary>
	static Delegate cb_stop;
#pragma warning restore 0169

	static Delegate GetStopHandler ()
	{
		if (cb_stop == null)
			cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
		return cb_stop;
	}

	/// <summary>
	/// Java-side entry for stop; the virtual call lets a managed subclass override react to it.
	/// </summary>
	static void n_Stop (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.PlacemarkAnimationBinding> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Stop ();
	}

#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='PlacemarkAnimationBinding']/method[@name='stop' and count(parameter)=0]"
	[Register ("stop", "()V", "GetStopHandler")]
	public virtual unsafe void Stop ()
	{
		// Signature ()V like pause, play and resume; the call passes no argument buffer and the
		// method returns nothing.
		const string __id = "stop.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

}
