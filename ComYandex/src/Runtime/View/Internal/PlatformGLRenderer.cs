/*
 * Managed peer for a Java PlatformGLRenderer that implements GLSurfaceView.IRenderer. It is built
 * from a render delegate, optionally with a context listener and also an overlay renderer. The
 * three constructors differ only in how many arguments they forward to the matching Java
 * constructor. Each returns early if a handle exists, sends null arguments as zero handles and
 * keeps the arguments reachable until the JNI call ends. Each renderer callback (draw frame,
 * surface changed, surface created) pairs a public virtual method that invokes the Java
 * implementation with a static n_ method that takes Java calls and dispatches to that virtual
 * method.
 */
using System;
using Android.Opengl;
using Android.Runtime;
using Com.Yandex.Runtime.View.Internal;
using Java.Interop;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;

namespace Com.Yandex.Runtime.View.Internal {
	[global::Android.Runtime.Register (
			"com/yandex/runtime/view/internal/PlatformGLRenderer",
			DoNotGenerateAcw=true)]
	public partial class PlatformGLRenderer : global::Java.Lang.Object, global::Android.Opengl.GLSurfaceView.IRenderer
	{
		/// <summary>
		/// Peer metadata binding this type to the Java renderer class. Every constructor and
		/// instance-method call in this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/view/internal/PlatformGLRenderer", typeof (PlatformGLRenderer));

		/// <summary>
		/// Hides the inherited member with the Java class handle held in _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Constructor for classes derived from this class. Applications and derived
		/// classes should <i>not</i> call this constructor directly; it is called as part
		/// of the managed instance creation process.
		/// </summary>
		protected PlatformGLRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor taking only a render delegate. Its descriptor string must match the Java
		/// constructor's signature exactly, or the constructor lookup fails.
		/// </summary>
		[Register (".ctor", "(Lcom/yandex/runtime/view/internal/RenderDelegate;)V", "")]
		public unsafe PlatformGLRenderer (global::Com.Yandex.Runtime.View.Internal.IRenderDelegate? renderDelegate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/yandex/runtime/view/internal/RenderDelegate;)V";

			// An already-set handle means this peer is attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null render delegate becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((renderDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderDelegate).Handle);
				// The new object's local reference is handed to this peer through SetHandle before
				// FinishCreateInstance completes construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the raw handle was passed, so renderDelegate is kept reachable until the
				// Java constructor has returned.
				global::System.GC.KeepAlive (renderDelegate);
			}
		}

		/// <summary>
		/// Like the single-argument constructor, but also passes a context listener as the second
		/// Java argument. The listener may be null, which is sent as a zero handle.
		/// </summary>
		[Register (".ctor", "(Lcom/yandex/runtime/view/internal/RenderDelegate;Lcom/yandex/runtime/view/internal/PlatformGLRenderer$GLContextListener;)V", "")]
		public unsafe PlatformGLRenderer (global::Com.Yandex.Runtime.View.Internal.IRenderDelegate? renderDelegate, global::Com.Yandex.Runtime.View.Internal.PlatformGLRenderer.IGLContextListener? l)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/yandex/runtime/view/internal/RenderDelegate;Lcom/yandex/runtime/view/internal/PlatformGLRenderer$GLContextListener;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((renderDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderDelegate).Handle);
				__args [1] = new JniArgumentValue ((l == null) ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both objects stay reachable through the finally block, so their handles stay
				// valid even if construction throws.
				global::System.GC.KeepAlive (renderDelegate);
				global::System.GC.KeepAlive (l);
			}
		}

		/// <summary>
		/// Adds an overlay renderer as the third Java argument. All three arguments follow the same
		/// rule: null becomes a zero handle.
		/// </summary>
		[Register (".ctor", "(Lcom/yandex/runtime/view/internal/RenderDelegate;Lcom/yandex/runtime/view/internal/PlatformGLRenderer$GLContextListener;Landroid/opengl/GLSurfaceView$Renderer;)V", "")]
		public unsafe PlatformGLRenderer (global::Com.Yandex.Runtime.View.Internal.IRenderDelegate? renderDelegate, global::Com.Yandex.Runtime.View.Internal.PlatformGLRenderer.IGLContextListener? l, global::Android.Opengl.GLSurfaceView.IRenderer? overlayRenderer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/yandex/runtime/view/internal/RenderDelegate;Lcom/yandex/runtime/view/internal/PlatformGLRenderer$GLContextListener;Landroid/opengl/GLSurfaceView$Renderer;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((renderDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderDelegate).Handle);
				__args [1] = new JniArgumentValue ((l == null) ? IntPtr.Zero : ((global::Java.Lang.Object) l).Handle);
				// The overlay is any GLSurfaceView.IRenderer. Its handle is read through the
				// Java.Lang.Object cast, so it must be a Java-backed object.
				__args [2] = new JniArgumentValue ((overlayRenderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlayRenderer).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three arguments are kept alive until the constructor call finishes, in the
				// same order they were packed.
				global::System.GC.KeepAlive (renderDelegate);
				global::System.GC.KeepAlive (l);
				global::System.GC.KeepAlive (overlayRenderer);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for onDrawFrame. It stays null until the handler getter
		/// first runs.
		/// </summary>
		static Delegate? cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_;
#pragma warning disable CS0169
		/// <summary>
		/// Builds the delegate for n_OnDrawFrame once; later requests return the cached instance.
		/// </summary>
		static Delegate GetOnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler ()
		{
			if (cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ is null) {
				cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_);
			}
			return cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Java entry point for onDrawFrame. It resolves the renderer and the GL10 object without
		/// taking ownership of either handle, then calls the virtual OnDrawFrame so a managed
		/// override runs.
		/// </summary>
		static void n_OnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gl)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.View.Internal.PlatformGLRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operator only silences nullability warnings and does not check
			// the result.
			var gl = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDrawFrame (gl);
		}

		[Register ("onDrawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetOnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler")]
		public virtual unsafe void OnDrawFrame (global::Javax.Microedition.Khronos.Opengles.IGL10? gl)
		{
			const string __id = "onDrawFrame.(Ljavax/microedition/khronos/opengles/GL10;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// gl is passed by handle, or zero when null, and kept alive by the finally block.
				__args [0] = new JniArgumentValue ((gl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gl).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (gl);
			}
		}

		static Delegate? cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II;
#pragma warning disable CS0169
		/// <summary>
		/// Caches the delegate for n_OnSurfaceChanged, whose marshalling signature carries one
		/// object and two ints.
		/// </summary>
		static Delegate GetOnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_IIHandler ()
		{
			if (cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II is null) {
				cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II);
			}
			return cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II;
		}
#pragma warning restore CS0169

		/// <summary>
		/// width and height arrive as plain ints and are forwarded unchanged, with no conversion or
		/// range check.
		/// </summary>
		static void n_OnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II (IntPtr jnienv, IntPtr native__this, IntPtr native_gl, int width, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.View.Internal.PlatformGLRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gl = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSurfaceChanged (gl, width, height);
		}

		[Register ("onSurfaceChanged", "(Ljavax/microedition/khronos/opengles/GL10;II)V", "GetOnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_IIHandler")]
		public virtual unsafe void OnSurfaceChanged (global::Javax.Microedition.Khronos.Opengles.IGL10? gl, int width, int height)
		{
			const string __id = "onSurfaceChanged.(Ljavax/microedition/khronos/opengles/GL10;II)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((gl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gl).Handle);
				// For example, width 1080 and height 1920 go to Java as 1080 and 1920, in that
				// order after the GL handle.
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (gl);
			}
		}

		static Delegate? cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
#pragma warning disable CS0169
		/// <summary>
		/// Caches the delegate for n_OnSurfaceCreated, whose marshalling signature carries two
		/// object handles.
		/// </summary>
		static Delegate GetOnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler ()
		{
			if (cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ is null) {
				cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_);
			}
			return cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Java entry point for onSurfaceCreated. It maps the GL10 and EGLConfig handles to managed
		/// objects without ownership, then dispatches through the virtual method.
		/// </summary>
		static void n_OnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gl, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.View.Internal.PlatformGLRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var gl = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer)!;
			var config = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSurfaceCreated (gl, config);
		}

		[Register ("onSurfaceCreated", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V", "GetOnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler")]
		public virtual unsafe void OnSurfaceCreated (global::Javax.Microedition.Khronos.Opengles.IGL10? gl, global::Javax.Microedition.Khronos.Egl.EGLConfig? config)
		{
			const string __id = "onSurfaceCreated.(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((gl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gl).Handle);
				// config follows the same null-to-zero rule as gl, and both are kept alive until
				// the Java call returns.
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (gl);
				global::System.GC.KeepAlive (config);
			}
		}

	}
}
