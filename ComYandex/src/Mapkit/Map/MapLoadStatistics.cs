/*
 * Wraps a Java object that carries map loading counters, seven long values and two int values, so
 * .NET can read them and serialize the object into an archive. Each property getter makes a
 * virtual JNI call on the wrapped Java object, so it returns whatever the Java side holds at the
 * moment of the read. For every getter, and for Serialize, a static delegate field, a handler
 * method and a static n_ method form the path in the opposite direction. When Java calls that
 * method on a managed subclass, the n_ method finds the managed wrapper and calls the virtual
 * member, which the subclass may override. The constructors create the Java object either with no
 * arguments or from all nine counter values.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Yandex.Runtime.Bindings;

namespace Com.Yandex.Mapkit.Map {
	/// <summary>
	/// Current map load statistics.
	/// </summary>
	/// <remarks>
	/// Current map load statistics.
	/// </remarks>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/MapLoadStatistics", DoNotGenerateAcw=true)]
	public class MapLoadStatistics : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// Lookup table shared by all constructors, getters and Serialize; each one resolves its
		/// Java member here by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/MapLoadStatistics", typeof (MapLoadStatistics));

		/// <summary>
		/// JNI handle of the Java class; `new` hides the base member of the same name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base object this class's lookup table; it is hidden because only the binding
		/// runtime uses it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected MapLoadStatistics (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Creates the Java object with no arguments; the starting counter values are whatever the
		/// Java constructor sets.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MapLoadStatistics ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means this wrapper is being attached to a Java
			// object that exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Creates the Java object with all nine counters set; the signature lists seven J (long)
		/// and then two I (int), matching the parameter types in order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JJJJJJJII)V", "")]
		public unsafe MapLoadStatistics (long curZoomGeometryLoaded, long curZoomPlacemarksLoaded, long curZoomLabelsLoaded, long delayedGeometryLoaded, long curZoomModelsLoaded, long fullyLoaded, long fullyAppeared, int renderObjectCount, int tileMemoryUsage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(JJJJJJJII)V";
			try {
				// stackalloc holds the nine argument slots on the stack for this call only; slot i
				// carries the i-th parameter, and Java receives the values by position alone, so
				// reordering these lines would compile but swap values.
				var __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (curZoomGeometryLoaded);
				__args [1] = new JniArgumentValue (curZoomPlacemarksLoaded);
				__args [2] = new JniArgumentValue (curZoomLabelsLoaded);
				__args [3] = new JniArgumentValue (delayedGeometryLoaded);
				__args [4] = new JniArgumentValue (curZoomModelsLoaded);
				__args [5] = new JniArgumentValue (fullyLoaded);
				__args [6] = new JniArgumentValue (fullyAppeared);
				__args [7] = new JniArgumentValue (renderObjectCount);
				__args [8] = new JniArgumentValue (tileMemoryUsage);
				// Unlike the no-argument constructor, this one passes the same argument array to
				// both the start and finish calls, so the values reach whichever step runs the
				// Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for calls from Java into getCurZoomGeometryLoaded; it stays null until
		/// the handler is first asked for it and is reused after that.
		/// </summary>
		static Delegate? cb_getCurZoomGeometryLoaded;
#pragma warning disable CS0169
		/// <summary>
		/// Named as the third argument of the property's Register attribute; it creates the
		/// delegate on the first call and returns the same one afterwards.
		/// </summary>
		static Delegate GetGetCurZoomGeometryLoadedHandler ()
		{
			if (cb_getCurZoomGeometryLoaded is null)
				cb_getCurZoomGeometryLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCurZoomGeometryLoaded);
			return cb_getCurZoomGeometryLoaded;
		}

		/// <summary>
		/// Entry point for Java. It finds the managed wrapper for native__this without taking
		/// ownership of that reference (DoNotTransfer), then reads the virtual property so a
		/// subclass override can supply the value.
		/// </summary>
		static long n_GetCurZoomGeometryLoaded (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.MapLoadStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurZoomGeometryLoaded;
		}
#pragma warning restore CS0169

		/// <summary>
		/// No setter is bound here, so from .NET a value can be supplied only through the
		/// nine-argument constructor.
		/// </summary>
		public virtual unsafe long CurZoomGeometryLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapLoadStatistics']/method[@name='getCurZoomGeometryLoaded' and count(parameter)=0]"
			[Register ("getCurZoomGeometryLoaded", "()J", "GetGetCurZoomGeometryLoadedHandler")]
			get {
				const string __id = "getCurZoomGeometryLoaded.()J";
				// The wrapper's Java object and an empty argument list go to the Java method; the
				// long ("J") result comes back as a plain value, so no reference has to be
				// released.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getCurZoomLabelsLoaded;
#pragma warning disable CS0169
		static Delegate GetGetCurZoomLabelsLoadedHandler ()
		{
			if (cb_getCurZoomLabelsLoaded is null)
				cb_getCurZoomLabelsLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCurZoomLabelsLoaded);
			return cb_getCurZoomLabelsLoaded;
		}

		static long n_GetCurZoomLabelsLoaded (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.MapLoadStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurZoomLabelsLoaded;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Same round trip as CurZoomGeometryLoaded, under its own key
		/// "getCurZoomLabelsLoaded.()J".
		/// </summary>
		public virtual unsafe long CurZoomLabelsLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapLoadStatistics']/method[@name='getCurZoomLabelsLoaded' and count(parameter)=0]"
			[Register ("getCurZoomLabelsLoaded", "()J", "GetGetCurZoomLabelsLoadedHandler")]
			get {
				const string __id = "getCurZoomLabelsLoaded.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getCurZoomModelsLoaded;
#pragma warning disable CS0169
		static Delegate GetGetCurZoomModelsLoadedHandler ()
		{
			if (cb_getCurZoomModelsLoaded is null)
				cb_getCurZoomModelsLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCurZoomModelsLoaded);
			return cb_getCurZoomModelsLoaded;
		}

		static long n_GetCurZoomModelsLoaded (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.MapLoadStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurZoomModelsLoaded;
		}
#pragma warning restore CS0169

		public virtual unsafe long CurZoomModelsLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapLoadStatistics']/method[@name='getCurZoomModelsLoaded' and count(parameter)=0]"
			[Register ("getCurZoomModelsLoaded", "()J", "GetGetCurZoomModelsLoadedHandler")]
			get {
				const string __id = "getCurZoomModelsLoaded.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Each callback path keeps its own static delegate field, so requesting one handler never
		/// creates the delegates of the others.
		/// </summary>
		static Delegate? cb_getCurZoomPlacemarksLoaded;
#pragma warning disable CS0169
		static Delegate GetGetCurZoomPlacemarksLoadedHandler ()
		{
			if (cb_getCurZoomPlacemarksLoaded is null)
				cb_getCurZoomPlacemarksLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCurZoomPlacemarksLoaded);
			return cb_getCurZoomPlacemarksLoaded;
		}

		static long n_GetCurZoomPlacemarksLoaded (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.MapLoadStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurZoomPlacemarksLoaded;
		}
#pragma warning restore CS0169

		public virtual unsafe long CurZoomPlacemarksLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapLoadStatistics']/method[@name='getCurZoomPlacemarksLoaded' and count(parameter)=0]"
			[Register ("getCurZoomPlacemarksLoaded", "()J", "GetGetCurZoomPlacemarksLoadedHandler")]
			get {
				const string __id = "getCurZoomPlacemarksLoaded.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getDelayedGeometryLoaded;
#pragma warning disable CS0169
		static Delegate GetGetDelayedGeometryLoadedHandler ()
		{
			if (cb_getDelayedGeometryLoaded is null)
				cb_getDelayedGeometryLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDelayedGeometryLoaded);
			return cb_getDelayedGeometryLoaded;
		}

		static long n_GetDelayedGeometryLoaded (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.MapLoadStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DelayedGeometryLoaded;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Long counter read through its own key; changing the Register signature without changing
		/// __id, or the reverse, would break only this property.
		/// </summary>
		public virtual unsafe long DelayedGeometryLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapLoadStatistics']/method[@name='getDelayedGeometryLoaded' and count(parameter)=0]"
			[Register ("getDelayedGeometryLoaded", "()J", "GetGetDelayedGeometryLoadedHandler")]
			get {
				const string __id = "getDelayedGeometryLoaded.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getFullyAppeared;
#pragma warning disable CS0169
		static Delegate GetGetFullyAppearedHandler ()
		{
			if (cb_getFullyAppeared is null)
				cb_getFullyAppeared = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFullyAppeared);
			return cb_getFullyAppeared;
		}

		static long n_GetFullyAppeared (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.MapLoadStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FullyAppeared;
		}
#pragma warning restore CS0169

		public virtual unsafe long FullyAppeared {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapLoadStatistics']/method[@name='getFullyAppeared' and count(parameter)=0]"
			[Register ("getFullyAppeared", "()J", "GetGetFullyAppearedHandler")]
			get {
				const string __id = "getFullyAppeared.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getFullyLoaded;
#pragma warning disable CS0169
		static Delegate GetGetFullyLoadedHandler ()
		{
			if (cb_getFullyLoaded is null)
				cb_getFullyLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFullyLoaded);
			return cb_getFullyLoaded;
		}

		static long n_GetFullyLoaded (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.MapLoadStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FullyLoaded;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Read with a fresh JNI call each time, so two reads can differ if the Java side updates
		/// the object in between.
		/// </summary>
		public virtual unsafe long FullyLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapLoadStatistics']/method[@name='getFullyLoaded' and count(parameter)=0]"
			[Register ("getFullyLoaded", "()J", "GetGetFullyLoadedHandler")]
			get {
				const string __id = "getFullyLoaded.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getRenderObjectCount;
#pragma warning disable CS0169
		/// <summary>
		/// The delegate type ends in _I rather than _J because the Java method returns int, and the
		/// marshalling signature must match the return type.
		/// </summary>
		static Delegate GetGetRenderObjectCountHandler ()
		{
			if (cb_getRenderObjectCount is null)
				cb_getRenderObjectCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRenderObjectCount);
			return cb_getRenderObjectCount;
		}

		static int n_GetRenderObjectCount (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.MapLoadStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RenderObjectCount;
		}
#pragma warning restore CS0169

		/// <summary>
		/// The counter is int, not long, so the getter uses InvokeVirtualInt32Method and the "()I"
		/// signature.
		/// </summary>
		public virtual unsafe int RenderObjectCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapLoadStatistics']/method[@name='getRenderObjectCount' and count(parameter)=0]"
			[Register ("getRenderObjectCount", "()I", "GetGetRenderObjectCountHandler")]
			get {
				const string __id = "getRenderObjectCount.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getTileMemoryUsage;
#pragma warning disable CS0169
		static Delegate GetGetTileMemoryUsageHandler ()
		{
			if (cb_getTileMemoryUsage is null)
				cb_getTileMemoryUsage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTileMemoryUsage);
			return cb_getTileMemoryUsage;
		}

		static int n_GetTileMemoryUsage (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.MapLoadStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TileMemoryUsage;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Also an int counter, read the same way as RenderObjectCount.
		/// </summary>
		public virtual unsafe int TileMemoryUsage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapLoadStatistics']/method[@name='getTileMemoryUsage' and count(parameter)=0]"
			[Register ("getTileMemoryUsage", "()I", "GetGetTileMemoryUsageHandler")]
			get {
				const string __id = "getTileMemoryUsage.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable CS0169
		/// <summary>
		/// Handler for Java calls to serialize; its delegate type _PPL_V takes one object reference
		/// and returns nothing.
		/// </summary>
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ is null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (nint jnienv, nint native__this, nint native_archive)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Map.MapLoadStatistics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The archive reference belongs to the JNI call, so DoNotTransfer is used; GetObject
			// supplies a managed IArchive wrapper for it.
			var archive = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
			__this.Serialize (archive);
		}
#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='MapLoadStatistics']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive)
		{
			// Writes this object's state into the given archive by calling the Java serialize
			// method; the archive's format is defined by the Java side.
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null archive is sent as a zero handle, so Java receives null; a non-null
				// archive must also be a Java.Lang.Object, because otherwise the cast throws
				// InvalidCastException before any JNI call is made.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps archive reachable until the JNI call that uses its raw handle has
				// returned, so the garbage collector cannot finalize it and release its Java
				// reference too early.
				global::System.GC.KeepAlive (archive);
			}
		}

	}
}
