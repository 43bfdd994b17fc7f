/*
 * Lets managed code call onArrowTap on a Java ArrowTapListener through JNI, and lets Java call a
 * managed implementation through n_OnArrowTap_I. The constructor checks the handle against the
 * Java type and keeps a global reference to its runtime class. The onArrowTap method ID is
 * resolved against that class on first use and cached. Dispose deletes the class reference before
 * base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map;

[global::Android.Runtime.Register ("com/yandex/mapkit/map/ArrowTapListener", DoNotGenerateAcw=true)]
internal class IArrowTapListenerInvoker : global::Java.Lang.Object, IArrowTapListener {

	/// <summary>
	/// Global reference to the listener's runtime class, set in the constructor, used for the
	/// method lookup and deleted in Dispose.
	/// </summary>
	nint class_ref;

	static Delegate? cb_onArrowTap_I;
#pragma warning disable 0169
	static Delegate GetOnArrowTap_IHandler ()
	{
		if (cb_onArrowTap_I == null)
			cb_onArrowTap_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_OnArrowTap_I));
		return cb_onArrowTap_I;
	}

	/// <summary>
	/// Java-to-managed entry: finds the peer without taking the reference and forwards the int
	/// argument to OnArrowTap.
	/// </summary>
	static void n_OnArrowTap_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.IArrowTapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnArrowTap (p0);
	}
#pragma warning restore 0169

	IntPtr id_onArrowTap_I;
	public unsafe void OnArrowTap (int p0)
	{
		// Signature (I)V: one int argument and no result; the ID is resolved once per instance.
		if (id_onArrowTap_I == IntPtr.Zero)
			id_onArrowTap_I = JNIEnv.GetMethodID (class_ref, "onArrowTap", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod (Handle, id_onArrowTap_I, __args);
	}

	private static nint java_class_ref {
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
	/// new hides the inherited GetObject so the result is typed as the listener interface.
	/// </summary>
	public static new global::Com.Yandex.Mapkit.Map.IArrowTapListener? GetObject (nint handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IArrowTapListener> (handle, transfer);
	}

	/// <summary>
	/// Throws InvalidCastException before the base constructor runs when the handle does not
	/// implement ArrowTapListener.
	/// </summary>
	static nint Validate (nint handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.ArrowTapListener"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// The local class reference is made global so it outlives this JNI frame, then the local is
	/// freed.
	/// </summary>
	public IArrowTapListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		nint local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Declared last, but static initializers finish before any static member reads it, so
	/// java_class_ref and JniPeerMembers see it set.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/ArrowTapListener", typeof (IArrowTapListenerInvoker));
}
