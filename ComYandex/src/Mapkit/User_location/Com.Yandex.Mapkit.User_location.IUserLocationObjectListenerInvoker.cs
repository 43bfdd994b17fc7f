/*
 * Bridges a Java listener for user-location map objects and .NET in both directions.
 * IUserLocationObjectListenerInvoker wraps an existing Java object that implements the interface.
 * Its OnObjectAdded, OnObjectRemoved and OnObjectUpdated look up the Java method IDs once and call
 * through JNI. Its static n_ methods take calls coming from Java, find the managed peer and
 * forward to the same interface methods. IUserLocationObjectListenerImplementor works the other
 * way: it creates a Java peer and turns each callback into a .NET event raised through its public
 * handler fields. An invoker's class_ref is set in the constructor, read by every method-ID lookup
 * and released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Yandex.Mapkit.User_location {
	[global::Android.Runtime.Register ("com/yandex/mapkit/user_location/UserLocationObjectListener", DoNotGenerateAcw=true)]
	internal partial class IUserLocationObjectListenerInvoker : global::Java.Lang.Object, IUserLocationObjectListener {
		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped Java object. Method IDs are
		/// resolved against it, and it stays valid across calls until Dispose deletes it and sets
		/// it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Peer-member table keyed by the Java interface name. It supplies java_class_ref for the
		/// type check in Validate and the managed peer type that ThresholdType returns.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/user_location/UserLocationObjectListener", typeof (IUserLocationObjectListenerInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, not of the object's concrete class. Within
		/// this class it is read only by the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Hides the base GetObject so callers get the wrapper typed as the listener interface. The
		/// transfer value decides whether the returned peer takes over the handle's reference.
		/// </summary>
		public static new IUserLocationObjectListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUserLocationObjectListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument list, so the type check happens before the base
		/// constructor binds the handle. A Java object that does not implement the interface raises
		/// InvalidCastException, and the message names its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.user_location.UserLocationObjectListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base disposal, then zeroes the field so a
		/// second Dispose call skips the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only valid in the current native frame.
		/// It is promoted to a global reference for class_ref, and the local one is deleted right
		/// away so it does not occupy the local-reference table.
		/// </summary>
		public IUserLocationObjectListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// This delegate is static, so the marshalling wrapper around n_OnObjectAdded is shared by
		/// all instances and built at most once. The Java method ID in the field below is cached
		/// per instance instead.
		/// </summary>
		static Delegate? cb_onObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_;
		IntPtr id_onObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_;

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate used for Java-to-.NET dispatch of onObjectAdded. The cast to
		/// _JniMarshal_PPL_V fixes the native shape: an env pointer, a this pointer and one object
		/// reference, returning void.
		/// </summary>
		static Delegate GetOnObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_Handler ()
		{
			if (cb_onObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_ == null)
				cb_onObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_);
			return cb_onObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_;
		}

		/// <summary>
		/// Entry point for a call coming from Java. It finds the managed object bound to
		/// native__this and wraps the argument, both with DoNotTransfer because those references
		/// belong to the caller's frame. It then forwards to OnObjectAdded. A Java null argument
		/// reaches the method as a null p0 despite the null-forgiving operator.
		/// </summary>
		static void n_OnObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IUserLocationObjectListener __this = global::Java.Lang.Object.GetObject<IUserLocationObjectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.User_location.IUserLocationView? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnObjectAdded (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the method ID on first use and caches it on this instance; the descriptor
		/// declares one view parameter and a void return. The argument is passed as its Java
		/// handle, with IntPtr.Zero for null. The cast to Java.Lang.Object throws
		/// InvalidCastException if the implementation is not a Java peer.
		/// </summary>
		public unsafe void OnObjectAdded (global::Com.Yandex.Mapkit.User_location.IUserLocationView p0)
		{
			if (id_onObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_ == IntPtr.Zero)
				id_onObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_ = JNIEnv.GetMethodID (class_ref, "onObjectAdded", "(Lcom/yandex/mapkit/user_location/UserLocationView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onObjectAdded_Lcom_yandex_mapkit_user_location_UserLocationView_, __args);
		}

		/// <summary>
		/// Uses the same caching split as onObjectAdded: a static delegate shared by all instances
		/// and a per-instance method ID.
		/// </summary>
		static Delegate? cb_onObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_;
		IntPtr id_onObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_;

#pragma warning disable 0169
		static Delegate GetOnObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_Handler ()
		{
			if (cb_onObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_ == null)
				cb_onObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_);
			return cb_onObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_;
		}

		/// <summary>
		/// Mirrors n_OnObjectAdded for removal callbacks and uses the same non-owning handle
		/// lookups.
		/// </summary>
		static void n_OnObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IUserLocationObjectListener __this = global::Java.Lang.Object.GetObject<IUserLocationObjectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.User_location.IUserLocationView? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnObjectRemoved (p0!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same lazy ID lookup and the same null-to-IntPtr.Zero marshalling as
		/// OnObjectAdded, but for the onObjectRemoved method.
		/// </summary>
		public unsafe void OnObjectRemoved (global::Com.Yandex.Mapkit.User_location.IUserLocationView p0)
		{
			if (id_onObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_ == IntPtr.Zero)
				id_onObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_ = JNIEnv.GetMethodID (class_ref, "onObjectRemoved", "(Lcom/yandex/mapkit/user_location/UserLocationView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onObjectRemoved_Lcom_yandex_mapkit_user_location_UserLocationView_, __args);
		}

		static Delegate? cb_onObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_;
		IntPtr id_onObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_;

#pragma warning disable 0169
		/// <summary>
		/// The PPLL_V marshal type adds a second object reference to match the two-argument
		/// onObjectUpdated.
		/// </summary>
		static Delegate GetOnObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_Handler ()
		{
			if (cb_onObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_ == null)
				cb_onObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_);
			return cb_onObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_;
		}

		/// <summary>
		/// Each argument is wrapped on its own, so either one can reach OnObjectUpdated as null if
		/// Java passed null.
		/// </summary>
		static void n_OnObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IUserLocationObjectListener __this = global::Java.Lang.Object.GetObject<IUserLocationObjectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.User_location.IUserLocationView? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.User_location.IUserLocationView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Layers.IObjectEvent? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.IObjectEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnObjectUpdated (p0!, p1!);
		}
#pragma warning restore 0169

		public unsafe void OnObjectUpdated (global::Com.Yandex.Mapkit.User_location.IUserLocationView p0, global::Com.Yandex.Mapkit.Layers.IObjectEvent p1)
		{
			if (id_onObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_ == IntPtr.Zero)
				id_onObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_ = JNIEnv.GetMethodID (class_ref, "onObjectUpdated", "(Lcom/yandex/mapkit/user_location/UserLocationView;Lcom/yandex/mapkit/layers/ObjectEvent;)V");
			// Two JValue slots are allocated on the stack and filled in parameter order, view then
			// event, to match the descriptor. Swapping them would hand Java arguments of
			// mismatched types.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onObjectUpdated_Lcom_yandex_mapkit_user_location_UserLocationView_Lcom_yandex_mapkit_layers_ObjectEvent_, __args);
		}

	}

	public partial class ObjectAddedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the view passed to onObjectAdded exactly as given, null included, and exposes it
		/// read-only through P0.
		/// </summary>
		public ObjectAddedEventArgs (global::Com.Yandex.Mapkit.User_location.IUserLocationView p0)
		{
			this.p0 = p0;
		}

		global::Com.Yandex.Mapkit.User_location.IUserLocationView p0;
		public global::Com.Yandex.Mapkit.User_location.IUserLocationView P0 {
			get { return p0; }
		}
	}

	public partial class ObjectRemovedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the removed view as received and exposes it read-only through P0.
		/// </summary>
		public ObjectRemovedEventArgs (global::Com.Yandex.Mapkit.User_location.IUserLocationView p0)
		{
			this.p0 = p0;
		}

		global::Com.Yandex.Mapkit.User_location.IUserLocationView p0;
		public global::Com.Yandex.Mapkit.User_location.IUserLocationView P0 {
			get { return p0; }
		}
	}

	public partial class ObjectUpdatedEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries both callback arguments in the order they arrived: P0 is the view and P1 is the
		/// event.
		/// </summary>
		public ObjectUpdatedEventArgs (global::Com.Yandex.Mapkit.User_location.IUserLocationView p0, global::Com.Yandex.Mapkit.Layers.IObjectEvent p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Yandex.Mapkit.User_location.IUserLocationView p0;
		public global::Com.Yandex.Mapkit.User_location.IUserLocationView P0 {
			get { return p0; }
		}

		global::Com.Yandex.Mapkit.Layers.IObjectEvent p1;
		public global::Com.Yandex.Mapkit.Layers.IObjectEvent P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/user_location/UserLocationObjectListenerImplementor")]
	internal sealed partial class IUserLocationObjectListenerImplementor : global::Java.Lang.Object, IUserLocationObjectListener {

		/// <summary>
		/// Object passed as the sender of every raised event. It is assigned at the end of the
		/// constructor, after the Java peer exists.
		/// </summary>
		object sender;

		/// <summary>
		/// These are public multicast fields rather than events, so the owner combines or removes
		/// handlers on them directly. A null field means that callback is ignored.
		/// </summary>
		public EventHandler<ObjectAddedEventArgs>? OnObjectAddedHandler;
		public EventHandler<ObjectRemovedEventArgs>? OnObjectRemovedHandler;
		public EventHandler<ObjectUpdatedEventArgs>? OnObjectUpdatedHandler;

		/// <summary>
		/// The base gets IntPtr.Zero, so no Java peer is bound yet. If a handle is already set when
		/// the body runs, the existing Java object is kept and no new one is made. Otherwise
		/// StartCreateInstance obtains a Java instance for this runtime type and the no-argument
		/// "()V" constructor. SetHandle binds this object to it and takes over its local reference.
		/// FinishCreateInstance then completes construction with the same signature.
		/// </summary>
		public unsafe IUserLocationObjectListenerImplementor (object sender)
			: base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

			this.sender = sender;
		}

		/// <summary>
		/// Copies the field into a local before the null check, so a handler removed on another
		/// thread between the check and the call cannot cause a NullReferenceException. With no
		/// handler the callback does nothing, and a null view is passed into the EventArgs
		/// unchanged.
		/// </summary>
		public void OnObjectAdded (global::Com.Yandex.Mapkit.User_location.IUserLocationView? p0)
		{
			var __h = OnObjectAddedHandler;
			if (__h != null)
				__h (sender, new ObjectAddedEventArgs (p0!));
		}

		/// <summary>
		/// Uses the same snapshot-then-invoke pattern as OnObjectAdded, for removals.
		/// </summary>
		public void OnObjectRemoved (global::Com.Yandex.Mapkit.User_location.IUserLocationView? p0)
		{
			var __h = OnObjectRemovedHandler;
			if (__h != null)
				__h (sender, new ObjectRemovedEventArgs (p0!));
		}

		/// <summary>
		/// Both arguments, nulls included, go into a single ObjectUpdatedEventArgs.
		/// </summary>
		public void OnObjectUpdated (global::Com.Yandex.Mapkit.User_location.IUserLocationView? p0, global::Com.Yandex.Mapkit.Layers.IObjectEvent? p1)
		{
			var __h = OnObjectUpdatedHandler;
			if (__h != null)
				__h (sender, new ObjectUpdatedEventArgs (p0!, p1!));
		}

		/// <summary>
		/// Returns true only when all three handler fields are null, for example after the last
		/// subscriber of each callback has removed itself. One remaining handler on any of them
		/// makes it false.
		/// </summary>
		internal static bool __IsEmpty (IUserLocationObjectListenerImplementor value)
		{
			return value.OnObjectAddedHandler == null && value.OnObjectRemovedHandler == null && value.OnObjectUpdatedHandler == null;
		}
	}

}
