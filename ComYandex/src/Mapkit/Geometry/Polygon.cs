/*
 * Wraps a Java polygon object for .NET code over JNI; the object is built from one outer
 * LinearRing and a list of inner rings. A shared _members table finds the Java class and the
 * methods that the constructors, getters and Serialize call. Outgoing calls pass JNI handles and
 * keep their managed wrappers alive until Java returns. The static n_ methods carry calls coming
 * from Java back into managed overrides. Java reaches them through the Get...Handler connectors
 * named in each Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Geometry;

[global::Android.Runtime.Register ("com/yandex/mapkit/geometry/Polygon", DoNotGenerateAcw=true)]
public class Polygon : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
	/// <summary>
	/// Binds this wrapper to the Java class by its JNI name; every Java method below is looked up
	/// through it by its __id string.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/geometry/Polygon", typeof (Polygon));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}
	/// <summary>
	/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and managed
	/// type this wrapper stands for, so calls on managed subclasses can be dispatched correctly.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
	/// <summary>
	/// Wraps an existing Java reference without creating a Java object; transfer decides whether
	/// this wrapper takes ownership of that reference.
	/// </summary>
	protected Polygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	public unsafe Polygon () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// A handle that is already set means a Java object is attached to this wrapper, so no
		// second one is made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// StartCreateInstance returns the new Java object's local reference, SetHandle makes this
		// wrapper own it, and FinishCreateInstance completes construction with the same __id and
		// arguments; finish depends on the handle being set first.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	[Register (".ctor", "(Lcom/yandex/mapkit/geometry/LinearRing;Ljava/util/List;)V", "")]
	public unsafe Polygon (global::Com.Yandex.Mapkit.Geometry.LinearRing outerRing, global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.LinearRing> innerRings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The JNI descriptor says two object arguments (a ring and a java.util.List) and a void
		// return; it must match the Java constructor exactly, or the lookup fails.
		const string __id = "(Lcom/yandex/mapkit/geometry/LinearRing;Ljava/util/List;)V";

		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Gives innerRings as a Java list local reference; the finally block deletes it, which
		// drops only this JNI reference, not the list the Java object holds.
		IntPtr native_innerRings = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.LinearRing>.ToLocalJniHandle (innerRings);
		try {
			// Arguments live on the stack for this call only, in descriptor order: the outer ring
			// first (a null ring goes as Java null), then the list.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (outerRing == null ? IntPtr.Zero : outerRing.Handle);
			__args [1] = new JniArgumentValue (native_innerRings);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_innerRings);
			// KeepAlive stops the collector from finalizing these wrappers, and so releasing their
			// handles, before the JNI call that uses them returns.
			global::System.GC.KeepAlive (outerRing);
			global::System.GC.KeepAlive (innerRings);
		}
	}

	/// <summary>
	/// Delegate for Java-to-managed getInnerRings calls, created on first request and reused after
	/// that.
	/// </summary>
	static Delegate? cb_getInnerRings;
	static Delegate GetGetInnerRingsHandler ()
	{
		if (cb_getInnerRings == null)
			cb_getInnerRings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInnerRings);
		return cb_getInnerRings;
	}
	/// <summary>
	/// Runs when Java calls getInnerRings on an object with a managed peer: it finds the peer
	/// without taking the reference, reads InnerRings (possibly an override), and returns a new
	/// Java list local reference.
	/// </summary>
	static IntPtr n_GetInnerRings (IntPtr jnienv, IntPtr native__this)
	{
		return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.LinearRing>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InnerRings);
	}

	public virtual unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.LinearRing> InnerRings {
		[Register ("getInnerRings", "()Ljava/util/List;", "GetGetInnerRingsHandler")]
		get {
			const string __id = "getInnerRings.()Ljava/util/List;";
			// Every read crosses into Java, and the result is wrapped in a new JavaList that owns
			// the returned local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.LinearRing>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public static unsafe string NativeName {
		[Register ("getNativeName", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getNativeName.()Ljava/lang/String;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_getOuterRing;
	static Delegate GetGetOuterRingHandler ()
	{
		if (cb_getOuterRing == null)
			cb_getOuterRing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOuterRing);
		return cb_getOuterRing;
	}
	static IntPtr n_GetOuterRing (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OuterRing);
	}

	public virtual unsafe global::Com.Yandex.Mapkit.Geometry.LinearRing OuterRing {
		[Register ("getOuterRing", "()Lcom/yandex/mapkit/geometry/LinearRing;", "GetGetOuterRingHandler")]
		get {
			const string __id = "getOuterRing.()Lcom/yandex/mapkit/geometry/LinearRing;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.LinearRing> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
	static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
	{
		if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
			cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
		return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
	}
	static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
	{
		global::Com.Yandex.Mapkit.Geometry.Polygon __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Runtime.Bindings.IArchive archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
		__this.Serialize (archive);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.geometry']/class[@name='Polygon']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
	[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
	public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive)
	{
		const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast requires any IArchive passed in to derive from Java.Lang.Object; other
			// implementations throw InvalidCastException.
			__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (archive);
		}
	}

}
