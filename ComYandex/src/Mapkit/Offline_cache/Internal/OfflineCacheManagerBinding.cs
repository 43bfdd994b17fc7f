/*
 * Exposes a Java offline cache manager object to managed code as an IOfflineCacheManager, with
 * every operation crossing the JNI boundary. Outbound, each public method packs its arguments into
 * a stack-allocated JniArgumentValue array, invokes the Java method through the shared _members
 * table using a "name.signature" id, and converts any returned reference back into a managed
 * object. Inbound, each static n_ method is reached through a lazily cached delegate. It resolves
 * the managed wrapper from the Java this-reference and calls the virtual method, so managed
 * overrides run when Java invokes them. Events build one listener implementor per listener kind,
 * register it on first subscription and unregister it once no handlers remain.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache.Internal
{
	/// <summary>
	/// DoNotGenerateAcw tells the Android build that the Java class already exists, so no Java
	/// callable wrapper is produced for this type. The string must match the Java class name used
	/// for _members below.
	/// </summary>
	[Register ("com/yandex/mapkit/offline_cache/internal/OfflineCacheManagerBinding", DoNotGenerateAcw=true)]
	public class OfflineCacheManagerBinding : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager
	{
		/// <summary>
		/// The member table for the Java class. It resolves and caches the JNI method and
		/// constructor IDs keyed by the id strings used below, and every outbound call goes through
		/// it. The Java class name here must match the Register attribute, or lookups fail at call
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/internal/OfflineCacheManagerBinding", typeof (OfflineCacheManagerBinding));

		/// <summary>
		/// The raw JNI class reference, read from the shared _members table. The reference stays
		/// owned by _members, so callers may use it but must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands base Java.Lang.Object code this class's member table, so calls made through the
		/// base class resolve against this Java type rather than a parent.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks the Java class and managed type at which this
		/// binding meets the Java hierarchy. The runtime uses that boundary when choosing between
		/// virtual and non-virtual dispatch for calls on managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed half of the threshold pair, taken from _members so it always names
		/// this binding type rather than a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, such as one returned from a Java call. The
		/// transfer value decides whether this wrapper takes over the incoming JNI reference or
		/// leaves it with the caller.
		/// </summary>
		protected OfflineCacheManagerBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps this constructor to the Java constructor that takes a single NativeObject argument.
		/// The signature string must match both the attribute and __id below.
		/// </summary>
		[Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe OfflineCacheManagerBinding (global::Com.Yandex.Runtime.NativeObject? nativeObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/yandex/runtime/NativeObject;)V";

			// A nonzero Handle means a Java object is already attached to this managed peer, as
			// happens when construction started on the Java side. In that case the constructor
			// returns without creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null nativeObject is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				// Creates the Java object using the constructor identified by __id. The class used
				// is resolved from the runtime type, so a managed subclass is constructed through
				// its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands the JNI local reference from creation to this wrapper,
				// which then owns it. It must not be deleted separately afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the pairing of the new Java object with this managed instance. It must
				// run after SetHandle, because it works on the handle that SetHandle has just
				// stored.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps nativeObject reachable until the Java constructor has returned. Without
				// this, its finalizer could release the handle that was passed in __args while the
				// call is still running.
				GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Caches the JNI-callable delegate for isValid. It starts as null and is filled on first
		/// request, so repeated registrations reuse one delegate instead of allocating a new one.
		/// </summary>
		static Delegate? cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this handler, named in the Register attribute on IsValid, when it
		/// binds the Java native method to managed code. It wraps n_IsValid with
		/// JNINativeWrapper.CreateDelegate once, then returns the cached delegate on every later
		/// call.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsValid));
			return cb_isValid;
		}

		/// <summary>
		/// This is the entry point when Java calls isValid on an object whose managed type
		/// overrides it. DoNotTransfer is used because the JNI this-reference is only borrowed for
		/// the duration of the call.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes the Java isValid method with no arguments, passing null for the argument array.
		/// The call is virtual, so a Java subclass's override is honored.
		/// </summary>
		public unsafe virtual bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the inbound addErrorListener callback. It is created on first use by
		/// the handler below and reused after that.
		/// </summary>
		static Delegate? cb_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AddErrorListener. It creates the delegate around the
		/// n_ method once and returns the same instance on later calls.
		/// </summary>
		static Delegate GetAddErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_Handler ()
		{
			if (cb_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ == null)
				cb_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_));
			return cb_addErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_;
		}

		/// <summary>
		/// Java-to-managed path for addErrorListener. Both the this-reference and the listener
		/// reference are borrowed, hence DoNotTransfer.
		/// </summary>
		static void n_AddErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero listener reference becomes null here, and AddErrorListener accepts null.
			var p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener?) global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddErrorListener (p0);
		}
#pragma warning restore 0169

		[Register ("addErrorListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ErrorListener;)V", "GetAddErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_Handler")]
		public unsafe virtual void AddErrorListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener? p0)
		{
			const string __id = "addErrorListener.(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ErrorListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's managed wrapper alive until the Java call returns, so its
				// handle cannot be released while Java is still reading it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the inbound addNecessaryLayersAvailableListener callback. It follows
		/// the same lazy pattern as the other cb_ fields.
		/// </summary>
		static Delegate? cb_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that Java native dispatch uses for
		/// AddNecessaryLayersAvailableListener, building it on the first request only.
		/// </summary>
		static Delegate GetAddNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_Handler ()
		{
			if (cb_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ == null)
				cb_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_));
			return cb_addNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_;
		}

		/// <summary>
		/// Resolves the managed peer and the borrowed listener reference, then forwards to the
		/// virtual method so a subclass override receives the call.
		/// </summary>
		static void n_AddNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener?) global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddNecessaryLayersAvailableListener (p0);
		}
#pragma warning restore 0169

		[Register ("addNecessaryLayersAvailableListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$NecessaryLayersAvailableListener;)V", "GetAddNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_Handler")]
		public unsafe virtual void AddNecessaryLayersAvailableListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener? p0)
		{
			const string __id = "addNecessaryLayersAvailableListener.(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$NecessaryLayersAvailableListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for inbound addRegionListUpdatesListener calls.
		/// </summary>
		static Delegate? cb_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetAddRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_Handler ()
		{
			if (cb_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ == null)
				cb_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_));
			return cb_addRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_;
		}

		/// <summary>
		/// Java-to-managed path for addRegionListUpdatesListener. Both references are borrowed for
		/// this call only.
		/// </summary>
		static void n_AddRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero Java reference still yields null here. The ! only suppresses the compiler's
			// nullability check, so AddRegionListUpdatesListener can receive null.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddRegionListUpdatesListener (p0);
		}
#pragma warning restore 0169

		[Register ("addRegionListUpdatesListener", "(Lcom/yandex/mapkit/offline_cache/RegionListUpdatesListener;)V", "GetAddRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_Handler")]
		public unsafe virtual void AddRegionListUpdatesListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener p0)
		{
			const string __id = "addRegionListUpdatesListener.(Lcom/yandex/mapkit/offline_cache/RegionListUpdatesListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for inbound addRegionListener calls.
		/// </summary>
		static Delegate? cb_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper delegate around n_AddRegionListener once, then returns the cached
		/// instance.
		/// </summary>
		static Delegate GetAddRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_Handler ()
		{
			if (cb_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ == null)
				cb_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_));
			return cb_addRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_;
		}

		/// <summary>
		/// Forwards a Java call on addRegionListener to the managed virtual method, after resolving
		/// both borrowed references.
		/// </summary>
		static void n_AddRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with the other non-nullable listener parameters, a zero reference becomes null
			// despite the ! marker.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IRegionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddRegionListener (p0);
		}
#pragma warning restore 0169

		[Register ("addRegionListener", "(Lcom/yandex/mapkit/offline_cache/RegionListener;)V", "GetAddRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_Handler")]
		public unsafe virtual void AddRegionListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListener p0)
		{
			const string __id = "addRegionListener.(Lcom/yandex/mapkit/offline_cache/RegionListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for inbound allowUseCellularNetwork calls. Its suffix Z matches the
		/// single Java boolean parameter.
		/// </summary>
		static Delegate? cb_allowUseCellularNetwork_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate used when Java dispatches allowUseCellularNetwork to managed code,
		/// creating it only on the first call.
		/// </summary>
		static Delegate GetAllowUseCellularNetwork_ZHandler ()
		{
			if (cb_allowUseCellularNetwork_Z == null)
				cb_allowUseCellularNetwork_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_AllowUseCellularNetwork_Z));
			return cb_allowUseCellularNetwork_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a C# bool, so only the this-reference
		/// needs resolving.
		/// </summary>
		static void n_AllowUseCellularNetwork_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AllowUseCellularNetwork (p0);
		}
#pragma warning restore 0169

		[Register ("allowUseCellularNetwork", "(Z)V", "GetAllowUseCellularNetwork_ZHandler")]
		public unsafe virtual void AllowUseCellularNetwork (bool p0)
		{
			const string __id = "allowUseCellularNetwork.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for inbound clear calls, which take a single listener object.
		/// </summary>
		static Delegate? cb_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the clear callback delegate lazily and reuses it afterwards.
		/// </summary>
		static Delegate GetClear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_Handler ()
		{
			if (cb_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_ == null)
				cb_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_));
			return cb_clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_;
		}

		/// <summary>
		/// Resolves the managed peer and the borrowed listener, then calls Clear, which accepts
		/// null.
		/// </summary>
		static void n_Clear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IClearListener?) global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IClearListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Clear (p0);
		}
#pragma warning restore 0169

		[Register ("clear", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ClearListener;)V", "GetClear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_Handler")]
		public unsafe virtual void Clear (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IClearListener? p0)
		{
			const string __id = "clear.(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ClearListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener's wrapper alive until the Java call completes.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for inbound computeCacheSize calls.
		/// </summary>
		static Delegate? cb_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for ComputeCacheSize on first request and returns the cached copy
		/// after that.
		/// </summary>
		static Delegate GetComputeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_Handler ()
		{
			if (cb_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_ == null)
				cb_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ComputeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_));
			return cb_computeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_;
		}

		/// <summary>
		/// Java-to-managed path for computeCacheSize. A zero listener reference becomes null, which
		/// ComputeCacheSize accepts.
		/// </summary>
		static void n_ComputeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ISizeListener?) global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ISizeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ComputeCacheSize (p0);
		}
#pragma warning restore 0169

		[Register ("computeCacheSize", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$SizeListener;)V", "GetComputeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_Handler")]
		public unsafe virtual void ComputeCacheSize (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ISizeListener? p0)
		{
			const string __id = "computeCacheSize.(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$SizeListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_drop_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_Drop_I once and returns the same instance on every later
		/// request.
		/// </summary>
		static Delegate GetDrop_IHandler ()
		{
			if (cb_drop_I == null)
				cb_drop_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_Drop_I));
			return cb_drop_I;
		}

		/// <summary>
		/// The Java int arrives as a C# int and is passed on unchanged.
		/// </summary>
		static void n_Drop_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Drop (p0);
		}
#pragma warning restore 0169

		[Register ("drop", "(I)V", "GetDrop_IHandler")]
		public unsafe virtual void Drop (int p0)
		{
			const string __id = "drop.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for inbound dropRegionsWithoutNecessaryLayers calls, which take no
		/// arguments.
		/// </summary>
		static Delegate? cb_dropRegionsWithoutNecessaryLayers;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the no-argument callback delegate and returns the cached instance
		/// afterwards.
		/// </summary>
		static Delegate GetDropRegionsWithoutNecessaryLayersHandler ()
		{
			if (cb_dropRegionsWithoutNecessaryLayers == null)
				cb_dropRegionsWithoutNecessaryLayers = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DropRegionsWithoutNecessaryLayers));
			return cb_dropRegionsWithoutNecessaryLayers;
		}

		/// <summary>
		/// Resolves the managed peer from the borrowed this-reference and calls the virtual method.
		/// </summary>
		static void n_DropRegionsWithoutNecessaryLayers (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DropRegionsWithoutNecessaryLayers ();
		}
#pragma warning restore 0169

		[Register ("dropRegionsWithoutNecessaryLayers", "()V", "GetDropRegionsWithoutNecessaryLayersHandler")]
		public unsafe virtual void DropRegionsWithoutNecessaryLayers ()
		{
			const string __id = "dropRegionsWithoutNecessaryLayers.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for inbound enableAutoUpdate calls, which take one Java boolean.
		/// </summary>
		static Delegate? cb_enableAutoUpdate_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for enableAutoUpdate, building it the first time it is
		/// requested.
		/// </summary>
		static Delegate GetEnableAutoUpdate_ZHandler ()
		{
			if (cb_enableAutoUpdate_Z == null)
				cb_enableAutoUpdate_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_EnableAutoUpdate_Z));
			return cb_enableAutoUpdate_Z;
		}

		/// <summary>
		/// Passes the converted boolean from Java straight to the managed virtual method.
		/// </summary>
		static void n_EnableAutoUpdate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EnableAutoUpdate (p0);
		}
#pragma warning restore 0169

		[Register ("enableAutoUpdate", "(Z)V", "GetEnableAutoUpdate_ZHandler")]
		public unsafe virtual void EnableAutoUpdate (bool p0)
		{
			const string __id = "enableAutoUpdate.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for inbound getCities calls. Its signature takes a Java int and returns
		/// an object reference.
		/// </summary>
		static Delegate? cb_getCities_I;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPI_L shape matches an int argument with an object return. The delegate
		/// is created once and then reused.
		/// </summary>
		static Delegate GetGetCities_IHandler ()
		{
			if (cb_getCities_I == null)
				cb_getCities_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetCities_I));
			return cb_getCities_I;
		}

		/// <summary>
		/// The managed IList&lt;string&gt; result is converted to a Java list and returned as a JNI
		/// local reference. JNI takes over that local reference when the native method returns.
		/// </summary>
		static IntPtr n_GetCities_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetCities (p0));
		}
#pragma warning restore 0169

		[Register ("getCities", "(I)Ljava/util/List;", "GetGetCities_IHandler")]
		public unsafe virtual global::System.Collections.Generic.IList<string> GetCities (int p0)
		{
			const string __id = "getCities.(I)Ljava/util/List;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for inbound getDownloadedReleaseTime calls.
		/// </summary>
		static Delegate? cb_getDownloadedReleaseTime_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetDownloadedReleaseTime_I on first use only.
		/// </summary>
		static Delegate GetGetDownloadedReleaseTime_IHandler ()
		{
			if (cb_getDownloadedReleaseTime_I == null)
				cb_getDownloadedReleaseTime_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetDownloadedReleaseTime_I));
			return cb_getDownloadedReleaseTime_I;
		}

		/// <summary>
		/// The managed Java.Lang.Long result is returned to Java as a new local reference, or as a
		/// zero handle when the result is null.
		/// </summary>
		static IntPtr n_GetDownloadedReleaseTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetDownloadedReleaseTime (p0));
		}
#pragma warning restore 0169

		[Register ("getDownloadedReleaseTime", "(I)Ljava/lang/Long;", "GetGetDownloadedReleaseTime_IHandler")]
		public unsafe virtual global::Java.Lang.Long GetDownloadedReleaseTime (int p0)
		{
			const string __id = "getDownloadedReleaseTime.(I)Ljava/lang/Long;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for inbound getProgress calls. The F suffix is a Java float result.
		/// </summary>
		static Delegate? cb_getProgress_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the float-returning delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetGetProgress_IHandler ()
		{
			if (cb_getProgress_I == null)
				cb_getProgress_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_F (n_GetProgress_I));
			return cb_getProgress_I;
		}

		/// <summary>
		/// Returns the managed float result directly to Java, since primitives need no reference
		/// conversion.
		/// </summary>
		static float n_GetProgress_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetProgress (p0);
		}
#pragma warning restore 0169

		[Register ("getProgress", "(I)F", "GetGetProgress_IHandler")]
		public unsafe virtual float GetProgress (int p0)
		{
			const string __id = "getProgress.(I)F";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for inbound getState calls. These return a RegionState object reference.
		/// </summary>
		static Delegate? cb_getState_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate used for Java-to-managed getState dispatch.
		/// </summary>
		static Delegate GetGetState_IHandler ()
		{
			if (cb_getState_I == null)
				cb_getState_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetState_I));
			return cb_getState_I;
		}

		/// <summary>
		/// Converts the managed RegionState result into a JNI local reference for Java. A null
		/// result yields a zero handle.
		/// </summary>
		static IntPtr n_GetState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetState (p0));
		}
#pragma warning restore 0169

		[Register ("getState", "(I)Lcom/yandex/mapkit/offline_cache/RegionState;", "GetGetState_IHandler")]
		public unsafe virtual global::Com.Yandex.Mapkit.Offline_cache.RegionState? GetState (int p0)
		{
			const string __id = "getState.(I)Lcom/yandex/mapkit/offline_cache/RegionState;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.RegionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for inbound isLegacyPath calls, which take an int and return a boolean.
		/// </summary>
		static Delegate? cb_isLegacyPath_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the int-to-bool callback delegate on first request.
		/// </summary>
		static Delegate GetIsLegacyPath_IHandler ()
		{
			if (cb_isLegacyPath_I == null)
				cb_isLegacyPath_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_Z (n_IsLegacyPath_I));
			return cb_isLegacyPath_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed virtual method and returns its bool result
		/// unchanged.
		/// </summary>
		static bool n_IsLegacyPath_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsLegacyPath (p0);
		}
#pragma warning restore 0169

		[Register ("isLegacyPath", "(I)Z", "GetIsLegacyPath_IHandler")]
		public unsafe virtual bool IsLegacyPath (int p0)
		{
			const string __id = "isLegacyPath.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for inbound mayBeOutOfAvailableSpace calls.
		/// </summary>
		static Delegate? cb_mayBeOutOfAvailableSpace_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns the cached instance after that.
		/// </summary>
		static Delegate GetMayBeOutOfAvailableSpace_IHandler ()
		{
			if (cb_mayBeOutOfAvailableSpace_I == null)
				cb_mayBeOutOfAvailableSpace_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_Z (n_MayBeOutOfAvailableSpace_I));
			return cb_mayBeOutOfAvailableSpace_I;
		}

		/// <summary>
		/// Passes the int through and returns the managed bool result to Java.
		/// </summary>
		static bool n_MayBeOutOfAvailableSpace_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MayBeOutOfAvailableSpace (p0);
		}
#pragma warning restore 0169

		[Register ("mayBeOutOfAvailableSpace", "(I)Z", "GetMayBeOutOfAvailableSpace_IHandler")]
		public unsafe virtual bool MayBeOutOfAvailableSpace (int p0)
		{
			const string __id = "mayBeOutOfAvailableSpace.(I)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for inbound moveData calls. PPLL means two object arguments after the
		/// environment and this pointers.
		/// </summary>
		static Delegate? cb_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the two-reference callback delegate lazily and reuses it afterwards.
		/// </summary>
		static Delegate GetMoveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_Handler ()
		{
			if (cb_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_ == null)
				cb_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_MoveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_));
			return cb_moveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_;
		}

		/// <summary>
		/// Java-to-managed path for moveData. The string argument is read into a managed string
		/// without taking ownership of the Java reference.
		/// </summary>
		static void n_MoveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// A zero listener reference becomes null here; the ! does not prevent that.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveData (p0, p1);
		}
#pragma warning restore 0169

		[Register ("moveData", "(Ljava/lang/String;Lcom/yandex/mapkit/offline_cache/DataMoveListener;)V", "GetMoveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_Handler")]
		public unsafe virtual void MoveData (string p0, global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener p1)
		{
			const string __id = "moveData.(Ljava/lang/String;Lcom/yandex/mapkit/offline_cache/DataMoveListener;)V";
			// NewString creates a JNI local reference, which the finally block below deletes.
			// Skipping that step would leak one local reference on each call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the string's local reference after the call is safe, because Java has
				// finished with the argument by then. The listener is then kept alive up to this
				// point as well.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for inbound pauseDownload calls, which take one Java int.
		/// </summary>
		static Delegate? cb_pauseDownload_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for pauseDownload, creating it only the first time.
		/// </summary>
		static Delegate GetPauseDownload_IHandler ()
		{
			if (cb_pauseDownload_I == null)
				cb_pauseDownload_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_PauseDownload_I));
			return cb_pauseDownload_I;
		}

		/// <summary>
		/// Passes the int received from Java directly to the managed virtual method.
		/// </summary>
		static void n_PauseDownload_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.PauseDownload (p0);
		}
#pragma warning restore 0169

		[Register ("pauseDownload", "(I)V", "GetPauseDownload_IHandler")]
		public unsafe virtual void PauseDownload (int p0)
		{
			const string __id = "pauseDownload.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for inbound regions calls, which take no arguments and return a list.
		/// </summary>
		static Delegate? cb_regions;
#pragma warning disable 0169
		/// <summary>
		/// Creates the list-returning delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetRegionsHandler ()
		{
			if (cb_regions == null)
				cb_regions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Regions));
			return cb_regions;
		}

		/// <summary>
		/// Converts the managed IList&lt;Region&gt; into a Java list local reference that is
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n_Regions (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Offline_cache.Region>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Regions ());
		}
#pragma warning restore 0169

		[Register ("regions", "()Ljava/util/List;", "GetRegionsHandler")]
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Offline_cache.Region>? Regions ()
		{
			const string __id = "regions.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Offline_cache.Region>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for inbound removeErrorListener calls.
		/// </summary>
		static Delegate? cb_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for RemoveErrorListener on first use.
		/// </summary>
		static Delegate GetRemoveErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_Handler ()
		{
			if (cb_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ == null)
				cb_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_));
			return cb_removeErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_;
		}

		/// <summary>
		/// Resolves the managed peer and the borrowed listener. A zero reference becomes null,
		/// which RemoveErrorListener accepts.
		/// </summary>
		static void n_RemoveErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener?) global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveErrorListener (p0);
		}
#pragma warning restore 0169

		[Register ("removeErrorListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ErrorListener;)V", "GetRemoveErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_Handler")]
		public unsafe virtual void RemoveErrorListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener? p0)
		{
			const string __id = "removeErrorListener.(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ErrorListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for inbound removeNecessaryLayersAvailableListener calls.
		/// </summary>
		static Delegate? cb_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and returns the cached instance on later requests.
		/// </summary>
		static Delegate GetRemoveNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_Handler ()
		{
			if (cb_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ == null)
				cb_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_));
			return cb_removeNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_;
		}

		/// <summary>
		/// Forwards the Java call to the managed virtual method after resolving both borrowed
		/// references.
		/// </summary>
		static void n_RemoveNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener?) global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveNecessaryLayersAvailableListener (p0);
		}
#pragma warning restore 0169

		[Register ("removeNecessaryLayersAvailableListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$NecessaryLayersAvailableListener;)V", "GetRemoveNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_Handler")]
		public unsafe virtual void RemoveNecessaryLayersAvailableListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener? p0)
		{
			const string __id = "removeNecessaryLayersAvailableListener.(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$NecessaryLayersAvailableListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until Java has finished the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for inbound removeRegionListUpdatesListener calls.
		/// </summary>
		static Delegate? cb_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate lazily and reuses it afterwards.
		/// </summary>
		static Delegate GetRemoveRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_Handler ()
		{
			if (cb_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ == null)
				cb_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_));
			return cb_removeRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_;
		}

		/// <summary>
		/// Converts the borrowed references to managed objects. A zero listener reference still
		/// becomes null despite the ! marker.
		/// </summary>
		static void n_RemoveRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveRegionListUpdatesListener (p0);
		}
#pragma warning restore 0169

		[Register ("removeRegionListUpdatesListener", "(Lcom/yandex/mapkit/offline_cache/RegionListUpdatesListener;)V", "GetRemoveRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_Handler")]
		public unsafe virtual void RemoveRegionListUpdatesListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener p0)
		{
			const string __id = "removeRegionListUpdatesListener.(Lcom/yandex/mapkit/offline_cache/RegionListUpdatesListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for inbound removeRegionListener calls.
		/// </summary>
		static Delegate? cb_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for RemoveRegionListener on the first request only.
		/// </summary>
		static Delegate GetRemoveRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_Handler ()
		{
			if (cb_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ == null)
				cb_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_));
			return cb_removeRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_;
		}

		/// <summary>
		/// Resolves the managed peer and listener, then calls the virtual method so overrides run.
		/// </summary>
		static void n_RemoveRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IRegionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveRegionListener (p0);
		}
#pragma warning restore 0169

		[Register ("removeRegionListener", "(Lcom/yandex/mapkit/offline_cache/RegionListener;)V", "GetRemoveRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_Handler")]
		public unsafe virtual void RemoveRegionListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListener p0)
		{
			const string __id = "removeRegionListener.(Lcom/yandex/mapkit/offline_cache/RegionListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until the Java call completes.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for inbound removeUnnecessaryLayers calls, which take no arguments.
		/// </summary>
		static Delegate? cb_removeUnnecessaryLayers;
#pragma warning disable 0169
		/// <summary>
		/// Creates the no-argument delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetRemoveUnnecessaryLayersHandler ()
		{
			if (cb_removeUnnecessaryLayers == null)
				cb_removeUnnecessaryLayers = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveUnnecessaryLayers));
			return cb_removeUnnecessaryLayers;
		}

		/// <summary>
		/// Resolves the managed peer from the borrowed this-reference and calls the virtual method.
		/// </summary>
		static void n_RemoveUnnecessaryLayers (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RemoveUnnecessaryLayers ();
		}
#pragma warning restore 0169

		[Register ("removeUnnecessaryLayers", "()V", "GetRemoveUnnecessaryLayersHandler")]
		public unsafe virtual void RemoveUnnecessaryLayers ()
		{
			const string __id = "removeUnnecessaryLayers.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for inbound requestPath calls.
		/// </summary>
		static Delegate? cb_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for RequestPath lazily.
		/// </summary>
		static Delegate GetRequestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_Handler ()
		{
			if (cb_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_ == null)
				cb_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RequestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_));
			return cb_requestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_;
		}

		/// <summary>
		/// A zero listener reference becomes null, which RequestPath accepts.
		/// </summary>
		static void n_RequestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathGetterListener?) global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathGetterListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestPath (p0);
		}
#pragma warning restore 0169

		[Register ("requestPath", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$PathGetterListener;)V", "GetRequestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_Handler")]
		public unsafe virtual void RequestPath (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathGetterListener? p0)
		{
			const string __id = "requestPath.(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$PathGetterListener;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for inbound setCachePath calls, which take a string and a listener.
		/// </summary>
		static Delegate? cb_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the two-reference delegate for SetCachePath once and reuses it afterwards.
		/// </summary>
		static Delegate GetSetCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_Handler ()
		{
			if (cb_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_ == null)
				cb_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_));
			return cb_setCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_;
		}

		/// <summary>
		/// Reads the Java string into a managed string without taking ownership, then forwards it
		/// with the listener, which may be null.
		/// </summary>
		static void n_SetCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathSetterListener?) global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathSetterListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetCachePath (p0, p1);
		}
#pragma warning restore 0169

		[Register ("setCachePath", "(Ljava/lang/String;Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$PathSetterListener;)V", "GetSetCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_Handler")]
		public unsafe virtual void SetCachePath (string p0, global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathSetterListener? p1)
		{
			const string __id = "setCachePath.(Ljava/lang/String;Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$PathSetterListener;)V";
			// NewString allocates a local reference for the path, which is released in the finally
			// block even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary string reference after the call and keeps the listener alive
				// until this point.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for inbound startDownload calls, which take one Java int.
		/// </summary>
		static Delegate? cb_startDownload_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for StartDownload on first request and returns the cached copy
		/// after that.
		/// </summary>
		static Delegate GetStartDownload_IHandler ()
		{
			if (cb_startDownload_I == null)
				cb_startDownload_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_StartDownload_I));
			return cb_startDownload_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed virtual method.
		/// </summary>
		static void n_StartDownload_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartDownload (p0);
		}
#pragma warning restore 0169

		[Register ("startDownload", "(I)V", "GetStartDownload_IHandler")]
		public unsafe virtual void StartDownload (int p0)
		{
			const string __id = "startDownload.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for inbound stopDownload calls.
		/// </summary>
		static Delegate? cb_stopDownload_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the stopDownload delegate once and returns the cached instance afterwards.
		/// </summary>
		static Delegate GetStopDownload_IHandler ()
		{
			if (cb_stopDownload_I == null)
				cb_stopDownload_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_StopDownload_I));
			return cb_stopDownload_I;
		}

		/// <summary>
		/// Passes the int from Java straight to the managed virtual method.
		/// </summary>
		static void n_StopDownload_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<OfflineCacheManagerBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StopDownload (p0);
		}
#pragma warning restore 0169

		[Register ("stopDownload", "(I)V", "GetStopDownload_IHandler")]
		public unsafe virtual void StopDownload (int p0)
		{
			const string __id = "stopDownload.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Weakly holds the single IErrorListenerImplementor shared by the Error and RegionError
		/// events. This wrapper therefore does not keep the implementor alive by itself.
		/// </summary>
		WeakReference? weak_implementor_AddErrorListener;

		/// <summary>
		/// On add, EventHelper reuses the live implementor in the weak reference, or else creates
		/// one, registers it through AddErrorListener and stores it. It then attaches the handler.
		/// For example, subscribing to Error and then RegionError makes only one AddErrorListener
		/// call.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ErrorEventArgs>? Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener, global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListenerImplementor>(
				        ref weak_implementor_AddErrorListener,
				        __CreateIErrorListenerImplementor,
				        AddErrorListener,
				        __h => __h.OnErrorHandler += value);
			}
			// On remove, the handler is detached first. Only when __IsEmpty reports that no Error
			// or RegionError handlers remain is RemoveErrorListener called, so removing Error
			// alone keeps the listener registered if RegionError still has a subscriber.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener, global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListenerImplementor>(
				        ref weak_implementor_AddErrorListener,
				        global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListenerImplementor.__IsEmpty,
				        __v => RemoveErrorListener (__v),
				        __h => __h.OnErrorHandler -= value);
			}
		}

		/// <summary>
		/// This event uses the same implementor and weak reference as Error and differs only in the
		/// handler it attaches, so it receives the region-error callbacks of the same listener.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.RegionErrorEventArgs>? RegionError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener, global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListenerImplementor>(
				        ref weak_implementor_AddErrorListener,
				        __CreateIErrorListenerImplementor,
				        AddErrorListener,
				        __h => __h.OnRegionErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener, global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListenerImplementor>(
				        ref weak_implementor_AddErrorListener,
				        global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListenerImplementor.__IsEmpty,
				        __v => RemoveErrorListener (__v),
				        __h => __h.OnRegionErrorHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. The implementor receives this object, which the event
		/// handlers it raises then get as their sender.
		/// </summary>
		global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListenerImplementor __CreateIErrorListenerImplementor ()
		{
			return new global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListenerImplementor (this);
		}

		/// <summary>
		/// Weakly holds the implementor behind NecessaryLayersAvailable, so it is registered with
		/// Java at most once while it stays alive.
		/// </summary>
		WeakReference? weak_implementor_AddNecessaryLayersAvailableListener;

		/// <summary>
		/// The first subscription creates the implementor and registers it with
		/// AddNecessaryLayersAvailableListener. Later subscriptions only add handlers to it, and
		/// removing the last one unregisters it.
		/// </summary>
		public event EventHandler? NecessaryLayersAvailable {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener, global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListenerImplementor>(
				        ref weak_implementor_AddNecessaryLayersAvailableListener,
				        __CreateINecessaryLayersAvailableListenerImplementor,
				        AddNecessaryLayersAvailableListener,
				        __h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener, global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListenerImplementor>(
				        ref weak_implementor_AddNecessaryLayersAvailableListener,
				        global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListenerImplementor.__IsEmpty,
				        __v => RemoveNecessaryLayersAvailableListener (__v),
				        __h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the implementor for NecessaryLayersAvailable, with this object as its sender.
		/// </summary>
		global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListenerImplementor __CreateINecessaryLayersAvailableListenerImplementor ()
		{
			return new global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListenerImplementor (this);
		}

		/// <summary>
		/// Weakly holds the implementor behind RegionListUpdates.
		/// </summary>
		WeakReference? weak_implementor_AddRegionListUpdatesListener;

		/// <summary>
		/// Registers one implementor through AddRegionListUpdatesListener on the first
		/// subscription. It is unregistered through RemoveRegionListUpdatesListener when __IsEmpty
		/// reports that no handlers remain.
		/// </summary>
		public event EventHandler? RegionListUpdates {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener, global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListenerImplementor>(
				        ref weak_implementor_AddRegionListUpdatesListener,
				        __CreateIRegionListUpdatesListenerImplementor,
				        AddRegionListUpdatesListener,
				        __h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener, global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListenerImplementor>(
				        ref weak_implementor_AddRegionListUpdatesListener,
				        global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListenerImplementor.__IsEmpty,
				        __v => RemoveRegionListUpdatesListener (__v),
				        __h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the implementor for RegionListUpdates, with this object as its sender.
		/// </summary>
		global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListenerImplementor __CreateIRegionListUpdatesListenerImplementor ()
		{
			return new global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListenerImplementor (this);
		}

		/// <summary>
		/// Weakly holds the single IRegionListenerImplementor shared by the RegionProgress and
		/// RegionStateChanged events.
		/// </summary>
		WeakReference? weak_implementor_AddRegionListener;

		/// <summary>
		/// Subscribing creates and registers the shared region listener only if none is alive.
		/// Removing a handler unregisters it only once neither the progress handlers nor the
		/// state-changed handlers remain.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Offline_cache.RegionProgressEventArgs>? RegionProgress {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IRegionListener, global::Com.Yandex.Mapkit.Offline_cache.IRegionListenerImplementor>(
				        ref weak_implementor_AddRegionListener,
				        __CreateIRegionListenerImplementor,
				        AddRegionListener,
				        __h => __h.OnRegionProgressHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IRegionListener, global::Com.Yandex.Mapkit.Offline_cache.IRegionListenerImplementor>(
				        ref weak_implementor_AddRegionListener,
				        global::Com.Yandex.Mapkit.Offline_cache.IRegionListenerImplementor.__IsEmpty,
				        __v => RemoveRegionListener (__v),
				        __h => __h.OnRegionProgressHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor and weak reference with RegionProgress, so subscribing to both
		/// makes a single AddRegionListener call.
		/// </summary>
		public event EventHandler<global::Com.Yandex.Mapkit.Offline_cache.RegionStateChangedEventArgs>? RegionStateChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IRegionListener, global::Com.Yandex.Mapkit.Offline_cache.IRegionListenerImplementor>(
				        ref weak_implementor_AddRegionListener,
				        __CreateIRegionListenerImplementor,
				        AddRegionListener,
				        __h => __h.OnRegionStateChangedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Yandex.Mapkit.Offline_cache.IRegionListener, global::Com.Yandex.Mapkit.Offline_cache.IRegionListenerImplementor>(
				        ref weak_implementor_AddRegionListener,
				        global::Com.Yandex.Mapkit.Offline_cache.IRegionListenerImplementor.__IsEmpty,
				        __v => RemoveRegionListener (__v),
				        __h => __h.OnRegionStateChangedHandler -= value);
			}
		}

		/// <summary>
		/// Creates the shared region listener implementor, with this object as its sender.
		/// </summary>
		global::Com.Yandex.Mapkit.Offline_cache.IRegionListenerImplementor __CreateIRegionListenerImplementor ()
		{
			return new global::Com.Yandex.Mapkit.Offline_cache.IRegionListenerImplementor (this);
		}
	}
}
