/*
 * Connects two Java listener interfaces, one for inertia moves (start, finish, cancel) and one for
 * map taps (tap, long tap), to managed code in both directions. Each Invoker class wraps an
 * existing Java listener object: its managed methods find the Java method ID once per instance and
 * call it through JNI, while its static n_ callbacks, returned by lazily cached delegates, turn
 * the raw handles Java passes into managed wrappers and forward them to the managed interface
 * method. Each Implementor class creates its own Java object and, when called, raises the matching
 * EventHandler field with a stored sender and an EventArgs holding both arguments. __IsEmpty
 * reports whether an implementor has any handler left.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map
{
	/// <summary>
	/// <para>Listener for inertia move events.</para>
	/// </summary><docs source="java-interface" xmlns="http://developer.xamarin.com/api/type-name/com.yandex.mapkit.map.InertiaMoveListener.InertiaMoveListener">
	/// <para tag="java-name">com.yandex.mapkit.map.InertiaMoveListener</para>
	/// </docs>
	[global::Android.Runtime.Register("com/yandex/mapkit/map/InertiaMoveListener", DoNotGenerateAcw = true)]
	internal class IInertiaMoveListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IInertiaMoveListener
	{
		/// <summary>
		/// The Java interface class, taken from the shared _members table; Validate checks incoming
		/// handles against it, unlike class_ref, which is the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One static peer-member table for the interface name, shared by every invoker instance;
		/// JniPeerMembers, ThresholdType and java_class_ref all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/InertiaMoveListener", typeof (IInertiaMoveListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance runtime class rather than the interface class, so lookups
			// made through the base class use the concrete Java type of the wrapped object.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose; every method ID in this class is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle through Java.Lang.Object.GetObject; transfer
		/// says whether the peer takes ownership of the JNI reference.
		/// </summary>
		public static global::Com.Yandex.Mapkit.Map.IInertiaMoveListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface throws InvalidCastException before any peer is built; the message gives
		/// the actual Java class name and the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.InertiaMoveListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference first and then zeroes it, so a second Dispose skips the
		/// delete; only afterwards does the base class release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run by the time this body executes, so Handle is known to implement
		/// the interface.
		/// </summary>
		public IInertiaMoveListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only in the current JNI frame; it is
			// promoted to a global reference for the life of the object, and the local one is
			// deleted at once so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that Java's onCancel is bound to; null until the handler
		/// getter first runs, then shared by all instances.
		/// </summary>
		static Delegate cb_onCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_;
		/// <summary>
		/// Builds the delegate around n_OnCancel on the first call and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetOnCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Handler ()
		{
			if (cb_onCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ == null)
				cb_onCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_);
			return cb_onCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_;
		}

		/// <summary>
		/// Entry point when Java calls onCancel: the first two arguments are the JNI environment
		/// and the Java object, the next two are object handles. DoNotTransfer leaves the
		/// references Java owns untouched while wrappers are found or made, and the call is then
		/// forwarded to the managed OnCancel of the peer for native__this.
		/// </summary>
		static void n_OnCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IInertiaMoveListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IMap p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.CameraPosition p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnCancel (p0, p1);
		}

		/// <summary>
		/// Per-instance cache of the Java onCancel method ID; IntPtr.Zero means not yet looked up.
		/// </summary>
		IntPtr id_onCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_;
		/// <param name="p0">Event sender.</param>
		/// <param name="p1">Destination position of the map camera to cancel.</param>
		/// <altmember cref="M:InertiaMoveListener.onFinish"/>
		/// <altmember cref="M:InertiaMoveListener.onStart"/>
		/// <docs source="NEW_API_DOCS">
		/// <para tag="java-sig">(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;)V</para>
		/// </docs>
		/// <java-name>
		/// onCancel
		/// </java-name>
		public unsafe void OnCancel (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Map.CameraPosition p1)
		{
			// Looks the method up by name and JNI signature only on the first call, against
			// class_ref; later calls reuse the stored ID.
			if (id_onCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ == IntPtr.Zero)
				id_onCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ = JNIEnv.GetMethodID (class_ref, "onCancel", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;)V");
			// The two-slot argument block lives on the stack just for the call, which is why the
			// method is unsafe; a null managed argument is passed as IntPtr.Zero, so Java receives
			// null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the Java method on the wrapped object; the void signature means there is no
			// return value to convert.
			JNIEnv.CallVoidMethod (Handle, id_onCancel_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_, __args);
		}

		/// <summary>
		/// Delegate cache for onFinish, filled on first use exactly like the onCancel one.
		/// </summary>
		static Delegate cb_onFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_;
		static Delegate GetOnFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Handler ()
		{
			if (cb_onFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ == null)
				cb_onFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_);
			return cb_onFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_;
		}

		/// <summary>
		/// Same conversion as the onCancel callback, ending in the managed OnFinish of the peer.
		/// </summary>
		static void n_OnFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IInertiaMoveListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IMap p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.CameraPosition p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnFinish (p0, p1);
		}

		/// <summary>
		/// Per-instance onFinish method ID, zero until first lookup.
		/// </summary>
		IntPtr id_onFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_;
		/// <param name="p0">Event sender.</param>
		/// <param name="p1">Destination position of the map camera.</param>
		/// <altmember cref="M:InertiaMoveListener.onStart"/>
		/// <altmember cref="M:InertiaMoveListener.onCancel"/>
		/// <docs source="NEW_API_DOCS">
		/// <para tag="java-sig">(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;)V</para>
		/// </docs>
		/// <java-name>
		/// onFinish
		/// </java-name>
		public unsafe void OnFinish (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Map.CameraPosition p1)
		{
			// The lookup uses the same signature string as onCancel; only the method name differs,
			// so a mismatch here would resolve a different Java method or none.
			if (id_onFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ == IntPtr.Zero)
				id_onFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Arguments are packed in the same order as the Java signature: the map first, then
			// the camera position.
			JNIEnv.CallVoidMethod (Handle, id_onFinish_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_, __args);
		}

		/// <summary>
		/// Delegate cache for onStart, built on first request.
		/// </summary>
		static Delegate cb_onStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_;
		static Delegate GetOnStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_Handler ()
		{
			if (cb_onStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ == null)
				cb_onStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_);
			return cb_onStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_;
		}

		/// <summary>
		/// Converts the handles Java passed to onStart and forwards them to the managed OnStart of
		/// the peer.
		/// </summary>
		static void n_OnStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IInertiaMoveListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInertiaMoveListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IMap p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.CameraPosition p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.CameraPosition> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0, p1);
		}

		/// <summary>
		/// Per-instance onStart method ID, zero until first lookup.
		/// </summary>
		IntPtr id_onStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_;
		/// <param name="p0">Event sender.</param>
		/// <param name="p1">Destination position of the map camera.</param>
		/// <altmember cref="M:InertiaMoveListener.onCancel"/>
		/// <altmember cref="M:InertiaMoveListener.onFinish"/>
		/// <docs source="NEW_API_DOCS">
		/// <para tag="java-sig">(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;)V</para>
		/// </docs>
		/// <java-name>
		/// onStart
		/// </java-name>
		public unsafe void OnStart (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Map.CameraPosition p1)
		{
			// Resolved lazily against class_ref, as in OnCancel and OnFinish.
			if (id_onStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ == IntPtr.Zero)
				id_onStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/map/CameraPosition;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls Java onStart with the stack-allocated arguments; nulls arrive as Java null.
			JNIEnv.CallVoidMethod (Handle, id_onStart_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_map_CameraPosition_, __args);
		}

	}

	/// <summary>
	/// <para>Listener for inertia move events.</para>
	/// </summary>
	/// <java-name>
	/// com/yandex/mapkit/map/InertiaMoveListener
	/// </java-name>
	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/map/InertiaMoveListenerImplementor")]
	internal sealed class IInertiaMoveListenerImplementor : global::Java.Lang.Object, IInertiaMoveListener
	{
		/// <summary>
		/// Object passed as the sender of every event this implementor raises; assigned in the
		/// constructor after the Java object exists.
		/// </summary>
		object sender;

		/// <summary>
		/// The base is built with no handle and no ownership; if Handle is already non-zero after
		/// that, the constructor returns at once without creating a Java object or storing sender.
		/// </summary>
		public unsafe IInertiaMoveListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
            IntPtr handle = base.Handle;
			if (handle != IntPtr.Zero)
				return;

			// Creates the Java object through its no-argument constructor for this runtime type;
			// the handle is set between the start and finish calls, so the peer already has its
			// handle when the constructor completes, and TransferLocalRef hands the returned local
			// reference to the peer.
			var __o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			base.SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
			return;
		}

		/// <summary>
		/// Plain public delegate fields, not events: callers combine or remove delegates directly,
		/// and null means nobody is listening for that callback.
		/// </summary>
		public EventHandler<CancelEventArgs> OnCancelHandler;
		public EventHandler<FinishEventArgs> OnFinishHandler;
		public EventHandler<StartEventArgs> OnStartHandler;

		public void OnCancel (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Map.CameraPosition p1)
		{
			// Reading the field into a local before the null-conditional call means a handler
			// removed between the check and the call cannot cause a null invocation.
			var handler = OnCancelHandler;
			handler?.Invoke (sender, new CancelEventArgs(p0, p1));
		}

		public void OnFinish (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Map.CameraPosition p1)
		{
			// Each call builds a new FinishEventArgs holding the same two references Java passed
			// in.
			var handler = OnFinishHandler;
			handler?.Invoke (sender, new FinishEventArgs(p0, p1));
		}

		public void OnStart (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Map.CameraPosition p1)
		{
			// Raised with the stored sender, not with the map argument; the map is only reachable
			// through StartEventArgs.P0.
			var handler = OnStartHandler;
			handler?.Invoke (sender, new StartEventArgs(p0, p1));
		}

		/// <summary>
		/// True only when all three handler fields are null; for example with only OnStartHandler
		/// set it returns false.
		/// </summary>
		internal static bool __IsEmpty (IInertiaMoveListenerImplementor value)
		{
			return value.OnCancelHandler == null && value.OnFinishHandler == null && value.OnStartHandler == null ? true : false;
		}

	}

	/// <summary>
	/// Carries the map and camera position given to OnCancel; both are set once in the constructor
	/// and exposed only through getters.
	/// </summary>
	public class CancelEventArgs : global::System.EventArgs
	{
		global::Com.Yandex.Mapkit.Map.IMap p0;
		global::Com.Yandex.Mapkit.Map.CameraPosition p1;

		public CancelEventArgs(global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Map.CameraPosition p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Yandex.Mapkit.Map.IMap P0 {
			get {
				return this.p0;
			}
		}

		public global::Com.Yandex.Mapkit.Map.CameraPosition P1 {
			get {
				return this.p1;
			}
		}
	}

	/// <summary>
	/// Same shape as CancelEventArgs, for OnFinish; the stored references are the ones the
	/// implementor received.
	/// </summary>
	public class FinishEventArgs : global::System.EventArgs
	{
		global::Com.Yandex.Mapkit.Map.IMap p0;
		global::Com.Yandex.Mapkit.Map.CameraPosition p1;

		public FinishEventArgs(global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Map.CameraPosition p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Yandex.Mapkit.Map.IMap P0 {
			get {
				return this.p0;
			}
		}

		public global::Com.Yandex.Mapkit.Map.CameraPosition P1 {
			get {
				return this.p1;
			}
		}
	}

	/// <summary>
	/// Same shape as CancelEventArgs, for OnStart.
	/// </summary>
	public class StartEventArgs : global::System.EventArgs
	{
		global::Com.Yandex.Mapkit.Map.IMap p0;
		global::Com.Yandex.Mapkit.Map.CameraPosition p1;

		public StartEventArgs(global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Map.CameraPosition p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Yandex.Mapkit.Map.IMap P0 {
			get {
				return this.p0;
			}
		}

		public global::Com.Yandex.Mapkit.Map.CameraPosition P1 {
			get {
				return this.p1;
			}
		}
	}

	/// <summary>
	/// <para>Map tap listener.</para>
	/// </summary><docs source="java-interface" xmlns="http://developer.xamarin.com/api/type-name/com.yandex.mapkit.map.InputListener.InputListener">
	/// <para tag="java-name">com.yandex.mapkit.map.InputListener</para>
	/// </docs>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/InputListener", DoNotGenerateAcw=true)]
	internal class IInputListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IInputListener
	{
		/// <summary>
		/// The InputListener interface class from the shared _members table, used by Validate
		/// below.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static peer-member table for the tap listener interface, shared by all its invokers.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/InputListener", typeof (IInputListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Per-instance runtime class, as in the inertia invoker.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Finds or creates the managed peer for a tap listener handle.
		/// </summary>
		public static global::Com.Yandex.Mapkit.Map.IInputListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInputListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before construction when the handle's object does not
		/// implement the tap listener interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.InputListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once, zeroes it, then lets the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInputListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Local class reference promoted to global and the local one freed straight away, as
			// in the inertia invoker.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for onMapLongTap, created on first request.
		/// </summary>
		static Delegate cb_onMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_;
		static Delegate GetOnMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_onMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_ == null)
				cb_onMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_);
			return cb_onMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_;
		}

		/// <summary>
		/// Converts the map handle and the point handle without taking ownership, then calls the
		/// managed OnMapLongTap of the peer.
		/// </summary>
		static void n_OnMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IInputListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInputListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IMap p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.Point p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnMapLongTap (p0, p1);
		}

		/// <summary>
		/// Per-instance onMapLongTap method ID, zero until first use.
		/// </summary>
		IntPtr id_onMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_;
		/// <summary>
		/// <para>Map long tap callback</para>
		/// </summary>
		/// <param name="p0">Event sender.</param>
		/// <param name="p1">Point of the tap.</param>
		/// <altmember cref="M:InputListener.onMapTap"/>
		/// <docs source="NEW_API_DOCS">
		/// <para tag="java-sig">(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/geometry/Point;)V</para>
		/// </docs>
		/// <java-name>
		/// onMapLongTap
		/// </java-name>
		public unsafe void OnMapLongTap (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Geometry.Point p1)
		{
			// The second parameter in this signature is a geometry Point, not a camera position,
			// so the signature string must match that type.
			if (id_onMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_ == IntPtr.Zero)
				id_onMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "onMapLongTap", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/geometry/Point;)V");
			// Stack-allocated arguments; a null map or point becomes Java null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onMapLongTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_, __args);
		}

		/// <summary>
		/// Delegate cache for onMapTap, built on first request.
		/// </summary>
		static Delegate cb_onMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_;
		static Delegate GetOnMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_Handler ()
		{
			if (cb_onMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_ == null)
				cb_onMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_);
			return cb_onMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_;
		}

		/// <summary>
		/// Same handle conversion as the long-tap callback, ending in the managed OnMapTap.
		/// </summary>
		static void n_OnMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IInputListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IInputListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IMap p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IMap> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Geometry.Point p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.Point> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnMapTap (p0, p1);
		}

		/// <summary>
		/// Per-instance onMapTap method ID, zero until first lookup.
		/// </summary>
		IntPtr id_onMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_;
		/// <summary>
		/// <para>Map tap callback</para>
		/// </summary>
		/// <param name="p0">Event sender.</param>
		/// <param name="p1">Point of the tap.</param>
		/// <altmember cref="M:InputListener.onMapLongTap"/>
		/// <docs source="NEW_API_DOCS">
		/// <para tag="java-sig">(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/geometry/Point;)V</para>
		/// </docs>
		/// <java-name>
		/// onMapTap
		/// </java-name>
		public unsafe void OnMapTap (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Geometry.Point p1)
		{
			// Looked up once against class_ref and reused on later taps.
			if (id_onMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_ == IntPtr.Zero)
				id_onMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "onMapTap", "(Lcom/yandex/mapkit/map/Map;Lcom/yandex/mapkit/geometry/Point;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls Java onMapTap on the wrapped object.
			JNIEnv.CallVoidMethod (Handle, id_onMapTap_Lcom_yandex_mapkit_map_Map_Lcom_yandex_mapkit_geometry_Point_, __args);
		}

	}

	/// <summary>
	/// Holds the map and tap point given to OnMapLongTap; read-only after construction.
	/// </summary>
	public class MapLongTapEventArgs : global::System.EventArgs
	{
		global::Com.Yandex.Mapkit.Map.IMap p0;
		global::Com.Yandex.Mapkit.Geometry.Point p1;

		public MapLongTapEventArgs(global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Geometry.Point p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Yandex.Mapkit.Map.IMap P0 {
			get {
				return this.p0;
			}
		}

		public global::Com.Yandex.Mapkit.Geometry.Point P1 {
			get {
				return this.p1;
			}
		}
	}

	/// <summary>
	/// Holds the map and tap point given to OnMapTap; read-only after construction.
	/// </summary>
	public class MapTapEventArgs : global::System.EventArgs
	{
		global::Com.Yandex.Mapkit.Map.IMap p0;
		global::Com.Yandex.Mapkit.Geometry.Point p1;

		public MapTapEventArgs(global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Geometry.Point p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public global::Com.Yandex.Mapkit.Map.IMap P0 {
			get {
				return this.p0;
			}
		}

		public global::Com.Yandex.Mapkit.Geometry.Point P1 {
			get {
				return this.p1;
			}
		}
	}

	/// <summary>
	/// <para>Map tap listener.</para>
	/// </summary>
	/// <java-name>
	/// com/yandex/mapkit/map/InputListener
	/// </java-name>
	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/map/InputListenerImplementor")]
	internal sealed class IInputListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IInputListener
	{
		/// <summary>
		/// Sender reported with every tap event; stays unset if the constructor returns early.
		/// </summary>
		object sender;

		/// <summary>
		/// Skips creating a Java object when the base already holds a handle; otherwise creates one
		/// through the no-argument constructor.
		/// </summary>
		public unsafe IInputListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
            IntPtr handle = base.Handle;
			if (handle != IntPtr.Zero)
				return;

			// Start creates the Java instance, SetHandle attaches it to this peer, and Finish runs
			// the constructor, in that order.
			var __o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			base.SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
			return;
		}
		/// <summary>
		/// Public delegate fields; null means no subscriber for that kind of tap.
		/// </summary>
		public EventHandler<MapLongTapEventArgs> OnMapLongTapHandler;
		public EventHandler<MapTapEventArgs> OnMapTapHandler;

		public void OnMapLongTap (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Geometry.Point p1)
		{
			// Local copy so a handler removed on another thread cannot become null between the
			// check and the call.
			var handler = OnMapLongTapHandler;
			handler?.Invoke (sender, new MapLongTapEventArgs(p0, p1));
		}

		public void OnMapTap (global::Com.Yandex.Mapkit.Map.IMap p0, global::Com.Yandex.Mapkit.Geometry.Point p1)
		{
			// Each tap creates a new MapTapEventArgs with the map and point Java passed.
			var handler = OnMapTapHandler;
			handler?.Invoke (sender, new MapTapEventArgs(p0, p1));
		}

		/// <summary>
		/// True only when both tap handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (IInputListenerImplementor value)
		{
			return value.OnMapLongTapHandler == null && value.OnMapTapHandler == null ? true : false;
		}
	}
}
