/*
 * Exposes a Java map object collection as a managed class that derives from MapObjectBinding and
 * implements IBaseMapObjectCollection. AddListener, RemoveListener, Remove and Traverse each pass
 * one object reference to the Java method of the same name, sending null as a Java null. Clear
 * passes no argument. Calls from Java come back through the static n_ methods, which look up the
 * managed wrappers for the collection and its argument and then call the virtual method, so a
 * managed subclass can override it. Each Get...Handler connector creates its callback delegate on
 * first request and caches it in a cb_ field.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Yandex.Mapkit.Map.Internal;

/// <summary>
/// Ties this class to its Java class name and generates no Java callable wrapper for it.
/// </summary>
[global::Android.Runtime.Register ("com/yandex/mapkit/map/internal/BaseMapObjectCollectionBinding", DoNotGenerateAcw=true)]
public class BaseMapObjectCollectionBinding : global::Com.Yandex.Mapkit.Map.Internal.MapObjectBinding, global::Com.Yandex.Mapkit.Map.IBaseMapObjectCollection {
	/// <summary>
	/// Peer table for this Java class, separate from the base class's. Method IDs such as
	/// "clear.()V" are resolved and cached against this class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/internal/BaseMapObjectCollectionBinding", typeof (BaseMapObjectCollectionBinding));

	/// <summary>
	/// One cached callback delegate per Java method. Each stays null until its connector first
	/// runs.
	/// </summary>
	static Delegate? cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
	static Delegate? cb_clear;
	static Delegate? cb_remove_Lcom_yandex_mapkit_map_MapObject_;
	static Delegate? cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
	static Delegate? cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_;
	/// <summary>
	/// Raw JNI handle of this binding's Java class. The new modifier hides the class_ref inherited
	/// through MapObjectBinding.
	/// </summary>
	internal static new IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returns this class's own table, so inherited calls made through JniPeerMembers look up
	/// methods in this Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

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
	/// Wraps an existing Java reference, with ownership decided by transfer, and passes it on to
	/// MapObjectBinding.
	/// </summary>
	protected BaseMapObjectCollectionBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
	protected unsafe BaseMapObjectCollectionBinding (global::Com.Yandex.Runtime.NativeObject? nativeObject)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a Java peer is already attached, so the Java constructor runs at most
		// once per instance.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null nativeObject becomes a Java null argument.
			__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
			// Creates the Java object for the runtime type, takes ownership of the returned local
			// reference, and only then runs the Java constructor through FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
		} finally {
			// Holds nativeObject alive until Java has finished using its handle.
			global::System.GC.KeepAlive (nativeObject);
		}
	}

	/// <summary>
	/// Connector named in AddListener's Register attribute. It wraps n_AddListener... in a delegate
	/// once and returns the cached copy on every later call.
	/// </summary>
	static Delegate GetAddListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_Handler ()
	{
		if (cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ == null)
			cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_);
		return cb_addListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
	}

	/// <summary>
	/// Looks up the existing managed wrappers for both the collection and the listener argument,
	/// without taking ownership of either incoming reference, then calls the virtual AddListener.
	/// </summary>
	static void n_AddListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.BaseMapObjectCollectionBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.BaseMapObjectCollectionBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.AddListener (p0);
	}

	/// <summary>
	/// Sends the listener's Java handle to addListener, or a Java null when p0 is null.
	/// </summary>
	[global::Android.Runtime.Register ("addListener", "(Lcom/yandex/mapkit/map/MapObjectCollectionListener;)V", "GetAddListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_Handler")]
	public unsafe virtual void AddListener (global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener? p0)
	{
		const string __id = "addListener.(Lcom/yandex/mapkit/map/MapObjectCollectionListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the listener reachable until Java has received its handle.
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Connector for Clear, caching its delegate in cb_clear.
	/// </summary>
	static Delegate GetClearHandler ()
	{
		if (cb_clear == null)
			cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
		return cb_clear;
	}

	/// <summary>
	/// Java-to-managed path for clear. It has no argument to marshal, only the collection wrapper.
	/// </summary>
	static void n_Clear (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Yandex.Mapkit.Map.Internal.BaseMapObjectCollectionBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.BaseMapObjectCollectionBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Clear ();
	}

	/// <summary>
	/// Takes no arguments, so null is passed in place of an argument buffer.
	/// </summary>
	[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
	public unsafe virtual void Clear ()
	{
		const string __id = "clear.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate GetRemove_Lcom_yandex_mapkit_map_MapObject_Handler ()
	{
		if (cb_remove_Lcom_yandex_mapkit_map_MapObject_ == null)
			cb_remove_Lcom_yandex_mapkit_map_MapObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Lcom_yandex_mapkit_map_MapObject_);
		return cb_remove_Lcom_yandex_mapkit_map_MapObject_;
	}

	/// <summary>
	/// The object to remove arrives as a handle and is mapped to its existing IMapObject wrapper
	/// before the virtual Remove runs.
	/// </summary>
	static void n_Remove_Lcom_yandex_mapkit_map_MapObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.BaseMapObjectCollectionBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.BaseMapObjectCollectionBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Mapkit.Map.IMapObject p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.Remove (p0);
	}

	/// <summary>
	/// Sends the object's handle to Java remove, or null when p0 is null. GC.KeepAlive holds p0
	/// until the call returns.
	/// </summary>
	[global::Android.Runtime.Register ("remove", "(Lcom/yandex/mapkit/map/MapObject;)V", "GetRemove_Lcom_yandex_mapkit_map_MapObject_Handler")]
	public unsafe virtual void Remove (global::Com.Yandex.Mapkit.Map.IMapObject? p0)
	{
		const string __id = "remove.(Lcom/yandex/mapkit/map/MapObject;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	static Delegate GetRemoveListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_Handler ()
	{
		if (cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ == null)
			cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_);
		return cb_removeListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_;
	}

	/// <summary>
	/// Same lookup as n_AddListener, ending in the virtual RemoveListener.
	/// </summary>
	static void n_RemoveListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.BaseMapObjectCollectionBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.BaseMapObjectCollectionBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.RemoveListener (p0);
	}

	/// <summary>
	/// Uses the same argument marshalling and KeepAlive as AddListener, but calls removeListener.
	/// </summary>
	[global::Android.Runtime.Register ("removeListener", "(Lcom/yandex/mapkit/map/MapObjectCollectionListener;)V", "GetRemoveListener_Lcom_yandex_mapkit_map_MapObjectCollectionListener_Handler")]
	public unsafe virtual void RemoveListener (global::Com.Yandex.Mapkit.Map.IMapObjectCollectionListener? p0)
	{
		const string __id = "removeListener.(Lcom/yandex/mapkit/map/MapObjectCollectionListener;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	static Delegate GetTraverse_Lcom_yandex_mapkit_map_MapObjectVisitor_Handler ()
	{
		if (cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ == null)
			cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_);
		return cb_traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_;
	}

	/// <summary>
	/// Maps the visitor handle to its IMapObjectVisitor wrapper, then calls the virtual Traverse.
	/// </summary>
	static void n_Traverse_Lcom_yandex_mapkit_map_MapObjectVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Yandex.Mapkit.Map.Internal.BaseMapObjectCollectionBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.BaseMapObjectCollectionBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Yandex.Mapkit.Map.IMapObjectVisitor p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMapObjectVisitor> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.Traverse (p0);
	}

	/// <summary>
	/// Sends the visitor's handle to Java traverse. GC.KeepAlive keeps the visitor alive until the
	/// Java call returns.
	/// </summary>
	[global::Android.Runtime.Register ("traverse", "(Lcom/yandex/mapkit/map/MapObjectVisitor;)V", "GetTraverse_Lcom_yandex_mapkit_map_MapObjectVisitor_Handler")]
	public unsafe virtual void Traverse (global::Com.Yandex.Mapkit.Map.IMapObjectVisitor? p0)
	{
		const string __id = "traverse.(Lcom/yandex/mapkit/map/MapObjectVisitor;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Builds a new listener implementor constructed with this collection. Each call creates a
	/// separate instance.
	/// </summary>
	private IMapObjectCollectionListenerImplementor? __CreateIMapObjectCollectionListenerImplementor ()
	{
		return new IMapObjectCollectionListenerImplementor (this);
	}
}
