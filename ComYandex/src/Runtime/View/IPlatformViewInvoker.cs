/*
 * Lets managed code drive a Java object that implements PlatformView through IPlatformView, and
 * lets Java call a managed implementation back. The constructor first checks that the handle
 * really implements the interface. It then keeps a global reference to the object's concrete class
 * in class_ref. Each property or method looks up its JNI method ID against that class on first
 * use, caches it in a per-instance field, and calls through JNIEnv. The n_ methods run the other
 * way: they turn the Java receiver into its managed IPlatformView and forward the call, using
 * delegates that each Get...Handler builds once and keeps in a static field.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Yandex.Runtime.View {
	[Register ("com/yandex/runtime/view/PlatformView", DoNotGenerateAcw=true)]
	internal class IPlatformViewInvoker : Java.Lang.Object, global::Com.Yandex.Runtime.View.IPlatformView {

		/// <summary>
		/// Resolves to the interface class that _members registered by name, so Validate tests
		/// against the interface rather than any concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Shared by every instance; its peer type supplies both java_class_ref and ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/yandex/runtime/view/PlatformView", typeof (IPlatformViewInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class captured in the constructor, not the interface class, so
			// it reads zero once Dispose has cleared class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this instance: created in the constructor, deleted in
		/// Dispose; every id_ field below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The static GetObject on the base type is hidden here so the result is typed as
		/// IPlatformView; transfer tells the runtime who owns the incoming reference.
		/// </summary>
		public static new global::Com.Yandex.Runtime.View.IPlatformView? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.IPlatformView> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the interface throws InvalidCastException, naming its real class, before any wrapper
		/// exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.yandex.runtime.view.PlatformView'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check makes a second Dispose call skip the delete, because the first call
			// already cleared the field.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlatformViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current native
			// frame, so it is promoted to a global one for class_ref and the local is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on first request and then reused, so the same delegate is handed out every time.
		/// </summary>
		static Delegate? cb_getNativePlatformView;
#pragma warning disable 0169
		static Delegate GetGetNativePlatformViewHandler ()
		{
			if (cb_getNativePlatformView is null)
				cb_getNativePlatformView =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNativePlatformView));
			return cb_getNativePlatformView;
		}

		/// <summary>
		/// DoNotTransfer leaves ownership of native__this with Java; the managed result goes back
		/// as a fresh local handle for the Java caller.
		/// </summary>
		static IntPtr n_GetNativePlatformView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.IPlatformView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NativePlatformView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; the first read of
		/// NativePlatformView fills it for this instance.
		/// </summary>
		IntPtr id_getNativePlatformView;
		public unsafe global::Com.Yandex.Runtime.NativeObject NativePlatformView {
			get {
				if (id_getNativePlatformView == IntPtr.Zero)
					id_getNativePlatformView = JNIEnv.GetMethodID (class_ref, "getNativePlatformView", "()Lcom/yandex/runtime/NativeObject;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// wrapper, which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.NativeObject> (JNIEnv.CallObjectMethod (Handle, id_getNativePlatformView), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getView;
#pragma warning disable 0169
		static Delegate GetGetViewHandler ()
		{
			if (cb_getView is null)
				cb_getView =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetView));
			return cb_getView;
		}

		/// <summary>
		/// Same pattern as n_GetNativePlatformView, returning the managed View as a new local
		/// handle.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.IPlatformView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		IntPtr id_getView;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/interface[@name='PlatformView']/method[@name='getView' and count(parameter)=0]"
		public unsafe global::Android.Views.View View {
			get {
				if (id_getView == IntPtr.Zero)
					id_getView = JNIEnv.GetMethodID (class_ref, "getView", "()Landroid/view/View;");
				// The lookup uses the interface's getView signature against the concrete class in
				// class_ref, and the returned local reference is handed to the View wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getView), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_destroyNativePlatformView;
#pragma warning disable 0169
		static Delegate GetDestroyNativePlatformViewHandler ()
		{
			if (cb_destroyNativePlatformView is null)
				cb_destroyNativePlatformView =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DestroyNativePlatformView));
			return cb_destroyNativePlatformView;
		}

		/// <summary>
		/// Forwards a Java call to the managed implementation; there is nothing to return.
		/// </summary>
		static void n_DestroyNativePlatformView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.IPlatformView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroyNativePlatformView ();
		}
#pragma warning restore 0169

		IntPtr id_destroyNativePlatformView;
		public unsafe void DestroyNativePlatformView ()
		{
			if (id_destroyNativePlatformView == IntPtr.Zero)
				id_destroyNativePlatformView = JNIEnv.GetMethodID (class_ref, "destroyNativePlatformView", "()V");
			// Handle is the wrapped Java object; the call runs on the current thread and returns
			// when the Java method does.
			JNIEnv.CallVoidMethod (Handle, id_destroyNativePlatformView);
		}

		static Delegate? cb_onMemoryWarning;
#pragma warning disable 0169
		static Delegate GetOnMemoryWarningHandler ()
		{
			if (cb_onMemoryWarning is null)
				cb_onMemoryWarning =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnMemoryWarning));
			return cb_onMemoryWarning;
		}

		/// <summary>
		/// Like the other void callbacks, this only resolves the receiver and forwards the call.
		/// </summary>
		static void n_OnMemoryWarning (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.IPlatformView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMemoryWarning ();
		}
#pragma warning restore 0169

		IntPtr id_onMemoryWarning;
		public unsafe void OnMemoryWarning ()
		{
			if (id_onMemoryWarning == IntPtr.Zero)
				id_onMemoryWarning = JNIEnv.GetMethodID (class_ref, "onMemoryWarning", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onMemoryWarning);
		}

		static Delegate? cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause is null)
				cb_pause =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Pause));
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.IPlatformView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Pause ();
		}
#pragma warning restore 0169

		IntPtr id_pause;
		/// <summary>
		/// Pause, Resume, Start and Stop all follow one pattern: a lazy method ID, then a void call
		/// with no arguments.
		/// </summary>
		public unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_pause);
		}

		static Delegate? cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume is null)
				cb_resume =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Resume));
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.IPlatformView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		public unsafe void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resume);
		}

		static Delegate? cb_setNoninteractive_Z;
#pragma warning disable 0169
		static Delegate GetSetNoninteractive_ZHandler ()
		{
			if (cb_setNoninteractive_Z is null)
				cb_setNoninteractive_Z =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetNoninteractive_Z));
			return cb_setNoninteractive_Z;
		}

		/// <summary>
		/// p0 is the Java boolean, already marshalled to a bool.
		/// </summary>
		static void n_SetNoninteractive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.IPlatformView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNoninteractive (p0);
		}
#pragma warning restore 0169

		IntPtr id_setNoninteractive_Z;
		public unsafe void SetNoninteractive (bool p0)
		{
			if (id_setNoninteractive_Z == IntPtr.Zero)
				id_setNoninteractive_Z = JNIEnv.GetMethodID (class_ref, "setNoninteractive", "(Z)V");
			// One stack slot for the single boolean argument. The buffer only needs to live for
			// this call, because CallVoidMethod reads it before returning.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setNoninteractive_Z, __args);
		}

		static Delegate? cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start is null)
				cb_start =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Start));
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.IPlatformView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}
#pragma warning restore 0169

		IntPtr id_start;
		public unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod (Handle, id_start);
		}

		static Delegate? cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop is null)
				cb_stop =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Stop));
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.IPlatformView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance like the other id_ fields, so each wrapper does its own first
		/// lookup.
		/// </summary>
		IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/interface[@name='PlatformView']/method[@name='stop' and count(parameter)=0]"
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}

	}
}
