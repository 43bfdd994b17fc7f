/*
 * Exposes the Java class PlatformGLSurface to managed code and lets managed subclasses override
 * its methods. Each public virtual member calls the Java method through _members.InstanceMethods,
 * using a "name.signature" key. The Register attributes tie each Java method to a Get...Handler.
 * That handler supplies an n_ callback, which turns the Java receiver into its managed
 * PlatformGLSurface and calls the virtual member, so a managed override answers calls made from
 * Java. The public constructor creates the Java object in two steps and binds it to this instance
 * in between.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.View {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']"
	[global::Android.Runtime.Register ("com/yandex/runtime/view/PlatformGLSurface", DoNotGenerateAcw=true)]
	public class PlatformGLSurface : global::Com.Yandex.Runtime.View.Internal.GLSurface, global::Com.Yandex.Runtime.View.IPlatformView, global::Com.Yandex.Runtime.View.Internal.PlatformGLRenderer.IGLContextListener, global::Com.Yandex.Runtime.View.Internal.IRenderDelegate {

		/// <summary>
		/// Bound to the Java class name and shared by every instance; class_ref, ThresholdClass and
		/// ThresholdType all come from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/yandex/runtime/view/PlatformGLSurface", typeof (PlatformGLSurface));

		/// <summary>
		/// Hides the base class's class_ref, so references inside this class resolve to
		/// PlatformGLSurface rather than its parent type.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike a per-instance class reference, this static class handle is never released by
			// the instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the reference.
		/// </summary>
		protected PlatformGLSurface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/constructor[@name='PlatformGLSurface' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='android.opengl.GLSurfaceView.Renderer']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ZLandroid/opengl/GLSurfaceView$Renderer;)V", "")]
		public unsafe PlatformGLSurface (global::Android.Content.Context? context, bool glDebugEnabled, global::Android.Opengl.GLSurfaceView.IRenderer? overlayRenderer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given a zero handle, so a non-zero Handle here means a Java object is
			// already attached to this instance. Creating another one is then skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The slots follow the JNI signature order: Context, boolean, Renderer. A null
				// context or renderer is passed as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (glDebugEnabled);
				__args [2] = new JniArgumentValue ((overlayRenderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlayRenderer).Handle);
				// Passing this.GetType() lets a managed subclass be created as its own registered
				// Java type instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;ZLandroid/opengl/GLSurfaceView$Renderer;)V", this.GetType (), __args);
				// Binds the new reference to this instance, taking over the local reference,
				// before FinishCreateInstance runs the Java constructor with the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;ZLandroid/opengl/GLSurfaceView$Renderer;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the JNI calls finish, so the handles copied
				// into __args are not released by the GC in the middle of construction.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (overlayRenderer);
			}
		}

		/// <summary>
		/// Built once and reused; the runtime reaches it through the name given in the Register
		/// attribute on NativePlatformView.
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
		/// Calls the virtual property rather than Java directly, so a managed subclass's override
		/// supplies the value; the result goes back to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetNativePlatformView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.View.PlatformGLSurface __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.PlatformGLSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NativePlatformView);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Yandex.Runtime.NativeObject NativePlatformView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/method[@name='getNativePlatformView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNativePlatformView", "()Lcom/yandex/runtime/NativeObject;", "GetGetNativePlatformViewHandler")]
			get {
				// The key is the Java method name plus its JNI signature; InstanceMethods caches
				// the method ID under it, so the lookup happens only once.
				const string __id = "getNativePlatformView.()Lcom/yandex/runtime/NativeObject;";
				// Null arguments because the Java getter takes no parameters; the call returns a
				// local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the wrapper ownership of the returned local reference, so
				// no local reference is left behind.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.NativeObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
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
		/// Same flow as n_GetNativePlatformView: find the managed peer without taking ownership of
		/// native__this, read the virtual View, and return a local handle.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.View.PlatformGLSurface __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.PlatformGLSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.View);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/method[@name='getView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get {
				const string __id = "getView.()Landroid/view/View;";
				// Reaches the Java getView with no arguments; the result is wrapped as an Android
				// View below.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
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
		/// Routes a Java call to the virtual DestroyNativePlatformView, so a managed override runs
		/// in place of the Java body.
		/// </summary>
		static void n_DestroyNativePlatformView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.View.PlatformGLSurface __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.PlatformGLSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroyNativePlatformView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/method[@name='destroyNativePlatformView' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroyNativePlatformView", "()V", "GetDestroyNativePlatformViewHandler")]
		public virtual unsafe void DestroyNativePlatformView ()
		{
			const string __id = "destroyNativePlatformView.()V";
			// No arguments are passed; the call returns once the Java method completes.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onContextCreated;
#pragma warning disable 0169
		static Delegate GetOnContextCreatedHandler ()
		{
			if (cb_onContextCreated is null)
				cb_onContextCreated =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnContextCreated));
			return cb_onContextCreated;
		}

		/// <summary>
		/// Lets Java report context creation to the managed object through the virtual
		/// OnContextCreated, where a subclass can add its own handling.
		/// </summary>
		static void n_OnContextCreated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.View.PlatformGLSurface __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.PlatformGLSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnContextCreated ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/method[@name='onContextCreated' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onContextCreated", "()V", "GetOnContextCreatedHandler")]
		public virtual unsafe void OnContextCreated ()
		{
			const string __id = "onContextCreated.()V";
			// Calls the Java onContextCreated of this object; a managed override that calls base
			// ends up here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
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
		/// Same pass-through as the other void callbacks: find the managed peer and call its
		/// virtual method.
		/// </summary>
		static void n_OnMemoryWarning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.View.PlatformGLSurface __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.PlatformGLSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnMemoryWarning ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/method[@name='onMemoryWarning' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onMemoryWarning", "()V", "GetOnMemoryWarningHandler")]
		public virtual unsafe void OnMemoryWarning ()
		{
			const string __id = "onMemoryWarning.()V";
			// Forwards to the Java onMemoryWarning with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause is null)
				cb_pause =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Pause));
			return cb_pause;
		}

		/// <summary>
		/// Forwards a Java pause call to the virtual Pause; Resume, Start and Stop below are wired
		/// the same way.
		/// </summary>
		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.View.PlatformGLSurface __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.PlatformGLSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			const string __id = "pause.()V";
			// A base call from a managed override reaches the Java pause body through this key.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_requestRenderNative;
#pragma warning disable 0169
		static Delegate GetRequestRenderNativeHandler ()
		{
			if (cb_requestRenderNative is null)
				cb_requestRenderNative =  JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RequestRenderNative));
			return cb_requestRenderNative;
		}

		/// <summary>
		/// Lets Java route requestRenderNative through the managed virtual, so a subclass can
		/// intercept render requests.
		/// </summary>
		static void n_RequestRenderNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.View.PlatformGLSurface __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.PlatformGLSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestRenderNative ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/method[@name='requestRenderNative' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requestRenderNative", "()V", "GetRequestRenderNativeHandler")]
		public virtual unsafe void RequestRenderNative ()
		{
			const string __id = "requestRenderNative.()V";
			// Invokes the Java requestRenderNative with no arguments and no return value.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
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
			global::Com.Yandex.Runtime.View.PlatformGLSurface __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.PlatformGLSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Resume ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/method[@name='resume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resume", "()V", "GetResumeHandler")]
		public virtual unsafe void Resume ()
		{
			const string __id = "resume.()V";
			// Mirrors Pause: a void call with no arguments, keyed by name and signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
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
		/// The @ prefix is needed because the parameter is named after the C# keyword is; the value
		/// is the Java boolean argument.
		/// </summary>
		static void n_SetNoninteractive_Z (IntPtr jnienv, IntPtr native__this, bool @is)
		{
			global::Com.Yandex.Runtime.View.PlatformGLSurface __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.PlatformGLSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetNoninteractive (@is);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/method[@name='setNoninteractive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setNoninteractive", "(Z)V", "GetSetNoninteractive_ZHandler")]
		public virtual unsafe void SetNoninteractive (bool @is)
		{
			const string __id = "setNoninteractive.(Z)V";
			// A single slot holds the boolean; the stack buffer is enough because the call reads
			// it before returning.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@is);
			// Passes the one-element argument buffer; the key's "(Z)V" tells the runtime to expect
			// a boolean.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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
			global::Com.Yandex.Runtime.View.PlatformGLSurface __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.PlatformGLSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			const string __id = "start.()V";
			// Calls the Java start of this object with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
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
			global::Com.Yandex.Runtime.View.PlatformGLSurface __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.PlatformGLSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.view']/class[@name='PlatformGLSurface']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			const string __id = "stop.()V";
			// Calls the Java stop of this object with no arguments; an override of Stop that calls
			// base ends here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
