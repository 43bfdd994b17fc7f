/*
 * Wraps the Java AnimatedImage class so .NET code can build an animation from a loop count and
 * frames, read the frames and loop count back, and append frames. Every call crosses JNI through
 * the shared _members table, which looks up each Java member by its "name.signature" string. Calls
 * from .NET go through the public constructors, Frames, LoopCount and AddFrame, which turn their
 * arguments into JNI values and invoke the Java methods. Calls from Java into a managed subclass
 * that overrides those members arrive at the n_ methods. Their delegates are built lazily by the
 * Get...Handler methods named in the Register attributes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Yandex.Runtime.Image;
using Java.Interop;

namespace Com.Yandex.Runtime.Image {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImage']"
	[global::Android.Runtime.Register ("com/yandex/runtime/image/AnimatedImage", DoNotGenerateAcw=true)]
	public class AnimatedImage : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImage']/field[@name='INFINITE_ANIMATION']"
		[Register ("INFINITE_ANIMATION")]
		public const int InfiniteAnimation = (int) 0;
		/// <summary>
		/// Cached marshaling delegate for getFrames. It is created on the first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_getFrames;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on Frames. The runtime binds the
		/// delegate it returns as the native getFrames of any managed subclass that overrides
		/// Frames.
		/// </summary>
		static Delegate GetGetFramesHandler ()
		{
			if (cb_getFrames == null)
				cb_getFrames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrames);
			return cb_getFrames;
		}

		/// <summary>
		/// Entry point for Java calls to getFrames. It finds the managed peer for the borrowed
		/// receiver reference and reads Frames, which may be an override. It then converts the
		/// result into a new Java list local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetFrames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.Image.AnimatedImage __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Yandex.Runtime.Image.Frame>.ToLocalJniHandle (__this.Frames);
		}
#pragma warning restore 0169

		static Delegate cb_getLoopCount;
#pragma warning disable 0169
		static Delegate GetGetLoopCountHandler ()
		{
			if (cb_getLoopCount == null)
				cb_getLoopCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLoopCount);
			return cb_getLoopCount;
		}

		/// <summary>
		/// Follows the same path as n_GetFrames, but the int is returned directly, so there is no
		/// reference to manage.
		/// </summary>
		static int n_GetLoopCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.Image.AnimatedImage __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LoopCount;
		}
#pragma warning restore 0169

		static Delegate cb_addFrame_Lcom_yandex_runtime_image_ImageProvider_J;
#pragma warning disable 0169
		static Delegate GetAddFrame_Lcom_yandex_runtime_image_ImageProvider_JHandler ()
		{
			if (cb_addFrame_Lcom_yandex_runtime_image_ImageProvider_J == null)
				cb_addFrame_Lcom_yandex_runtime_image_ImageProvider_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_AddFrame_Lcom_yandex_runtime_image_ImageProvider_J);
			return cb_addFrame_Lcom_yandex_runtime_image_ImageProvider_J;
		}

		/// <summary>
		/// Entry point for Java calls to addFrame. The receiver and the image arrive as borrowed
		/// references, so DoNotTransfer leaves their release to the Java caller. The duration is
		/// passed through unchanged.
		/// </summary>
		static void n_AddFrame_Lcom_yandex_runtime_image_ImageProvider_J (IntPtr jnienv, IntPtr native__this, IntPtr native_image, long duration)
		{
			global::Com.Yandex.Runtime.Image.AnimatedImage __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Image.ImageProvider? image = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_image, JniHandleOwnership.DoNotTransfer);
			__this.AddFrame (image!, duration);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class reference for the Java AnimatedImage class, read from the peer-member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:AvoidTypeNamesInParameters", Justification = "Reduce aggregate size of large Xamarin.Android applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:AvoidTypeNamesInParameters", Justification = "Reduce aggregate size of large Xamarin.Android applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected AnimatedImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-type JNI table. Every constructor, method call and class reference in this class
		/// resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/image/AnimatedImage", typeof (global::Com.Yandex.Runtime.Image.AnimatedImage));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImage']/constructor[@name='AnimatedImage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe AnimatedImage (int loopCount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this object is already bound to a Java instance, for example
			// when Java created it first. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;


			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (loopCount);
			// StartCreateInstance creates the Java object for GetType(). SetHandle binds that
			// object and takes over its local reference. FinishCreateInstance then completes
			// construction with the same arguments. The handle is set first so this peer can be
			// reached while the Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.image']/class[@name='AnimatedImage']/constructor[@name='AnimatedImage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;com.yandex.runtime.image.Frame&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/util/List;)V", "")]
		public unsafe AnimatedImage (int loopCount, System.Collections.Generic.IList<global::Com.Yandex.Runtime.Image.Frame>? frames) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is converted into a Java list before the call. This local reference
			// belongs to the constructor and is released in finally, even if construction throws.
			IntPtr native_frames = JavaList<global::Com.Yandex.Runtime.Image.Frame>.ToLocalJniHandle (frames);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (loopCount);
				__args [1] = new JniArgumentValue (native_frames);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/List;)V", this, __args);
			} finally {
				// Deleting the local reference keeps repeated construction on one thread from
				// filling JNI's local reference table. KeepAlive holds frames reachable until the
				// Java call has finished with its converted form.
				JNIEnv.DeleteLocalRef (native_frames);
				global::System.GC.KeepAlive (frames);
			}
		}

		public virtual unsafe System.Collections.Generic.IList<global::Com.Yandex.Runtime.Image.Frame>? Frames {
			[global::Android.Runtime.Register ("getFrames", "()Ljava/util/List;", "GetGetFramesHandler")]
			get {
				const string __id = "getFrames.()Ljava/util/List;";

				try {
					// For a managed subclass, the Java getFrames is called non-virtually. This
					// way, base.Frames inside an override reaches the Java implementation instead
					// of looping back into the override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the list wrapper,
					// which then owns its release.
					return JavaList<global::Com.Yandex.Runtime.Image.Frame>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe int LoopCount {
			[global::Android.Runtime.Register ("getLoopCount", "()I", "GetGetLoopCountHandler")]
			get {
				const string __id = "getLoopCount.()I";

				try {
					// Returns the plain int result. The same virtual or non-virtual choice as in
					// Frames applies here.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("addFrame", "(Lcom/yandex/runtime/image/ImageProvider;J)V", "GetAddFrame_Lcom_yandex_runtime_image_ImageProvider_JHandler")]
		public virtual unsafe void AddFrame (global::Com.Yandex.Runtime.Image.ImageProvider image, long duration)
		{
			const string __id = "addFrame.(Lcom/yandex/runtime/image/ImageProvider;J)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null image is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object)image).Handle);
				__args [1] = new JniArgumentValue (duration);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps image reachable until the call returns, so its finalizer cannot release
				// the Java object whose raw handle was passed.
				global::System.GC.KeepAlive (image);
			}
		}

	}
}
