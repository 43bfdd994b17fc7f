/*
 * Wraps a Java object that implements RenderDelegate so managed code can call its requestRender,
 * and routes Java calls of requestRender to a managed IRenderDelegate. The constructor checks the
 * handle's class and keeps a global reference to the object's runtime class. RequestRender
 * resolves its method ID on that class on first use, and Dispose releases the reference.
 */
using System;
using Android.Runtime;
using Com.Yandex.Runtime.View.Internal;
using Java.Interop;

namespace Com.Yandex.Runtime.View.Internal {
	[global::Android.Runtime.Register (
			"com/yandex/runtime/view/internal/RenderDelegate",
			DoNotGenerateAcw=true)]
	internal class IRenderDelegateInvoker : global::Java.Lang.Object, global::Com.Yandex.Runtime.View.Internal.IRenderDelegate
	{
		/// <summary>
		/// Peer metadata for the Java RenderDelegate type. JniPeerMembers and ThresholdType read
		/// it, and java_class_ref takes the type's class handle from it for the instance check in
		/// Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/view/internal/RenderDelegate", typeof (IRenderDelegateInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. The constructor sets
		/// it, RequestRender and ThresholdClass use it, and Dispose deletes it and resets it to
		/// zero.
		/// </summary>
		nint class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Explicit static constructor required for performance")]
		static Delegate? cb_requestRender;
#pragma warning disable CS0169
		/// <summary>
		/// Wraps n_RequestRender in a JNI-callable delegate only when none is cached yet. Later
		/// lookups get the same delegate object back.
		/// </summary>
		static Delegate GetRequestRenderHandler ()
		{
			if (cb_requestRender is null) {
				cb_requestRender = JNINativeWrapper.CreateDelegate (
					new _JniMarshal_PP_V (n_RequestRender)
				);
			}
			return cb_requestRender;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Entry point for Java calls of requestRender. It finds the managed IRenderDelegate for
		/// the Java this-pointer without taking ownership of that handle, then forwards the call.
		/// </summary>
		static void n_RequestRender (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.Internal.IRenderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestRender ();
		}

		static IntPtr java_class_ref {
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
			// Returns the per-instance class reference rather than the static type handle, so
			// calls resolve against the object's actual class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Yandex.Runtime.View.Internal.IRenderDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.Internal.IRenderDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object is not an instance of
		/// RenderDelegate is never wrapped. Instead it throws InvalidCastException naming the
		/// object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.runtime.view.internal.RenderDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted before base disposal. Resetting to zero makes a
			// second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRenderDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it stays valid beyond the
			// current JNI frame, then the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_requestRender;
		public void RequestRender ()
		{
			// The method ID is cached per instance on first call, so later calls skip GetMethodID.
			if (id_requestRender == IntPtr.Zero)
				id_requestRender = JNIEnv.GetMethodID (class_ref, "requestRender", "()V");
			JNIEnv.CallVoidMethod (Handle, id_requestRender);
		}

	}
}
