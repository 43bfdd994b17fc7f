/*
 * Wraps a Java object that implements PlatformGLRenderer's GLContextListener, so managed code can
 * call its onContextCreated. It also routes Java calls back to a managed IGLContextListener. The
 * constructor validates the handle and keeps a global reference to the object's runtime class.
 * OnContextCreated resolves its method ID on that class the first time it runs, and Dispose
 * releases the reference.
 */
using System;
using Android.Runtime;
using Com.Yandex.Runtime.View.Internal;
using Java.Interop;

namespace Com.Yandex.Runtime.View.Internal {
	public partial class PlatformGLRenderer
	{
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		[global::Android.Runtime.Register ("com/yandex/runtime/view/internal/PlatformGLRenderer$GLContextListener", DoNotGenerateAcw=true)]
		internal class IGLContextListenerInvoker : global::Java.Lang.Object, global::Com.Yandex.Runtime.View.Internal.PlatformGLRenderer.IGLContextListener
		{
			/// <summary>
			/// Peer metadata for the Java listener type. java_class_ref takes the class handle for
			/// Validate from it, and ThresholdType returns its managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/view/internal/PlatformGLRenderer$GLContextListener", typeof (IGLContextListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. The constructor
			/// creates it, Dispose deletes it and sets it back to zero.
			/// </summary>
			nint class_ref;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Explicit static constructor required for performance")]
			static Delegate? cb_onContextCreated;
#pragma warning disable CS0169
			/// <summary>
			/// Creates the delegate for n_OnContextCreated only when none is cached; later calls
			/// reuse it.
			/// </summary>
			static Delegate GetOnContextCreatedHandler ()
			{
				if (cb_onContextCreated is null) {
					cb_onContextCreated = JNINativeWrapper.CreateDelegate (
						new _JniMarshal_PP_V (n_OnContextCreated)
					);
				}
				return cb_onContextCreated;
			}
#pragma warning restore CS0169

			/// <summary>
			/// Java entry point for onContextCreated. It finds the managed listener for the Java
			/// this-pointer without taking ownership of the handle, then forwards the call.
			/// </summary>
			static void n_OnContextCreated (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.Internal.PlatformGLRenderer.IGLContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnContextCreated ();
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
				// Uses the per-instance class reference, so method lookups use the object's real
				// class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::Com.Yandex.Runtime.View.Internal.PlatformGLRenderer.IGLContextListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.View.Internal.PlatformGLRenderer.IGLContextListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checked before the base constructor runs, so a handle whose object is not a
				// GLContextListener throws InvalidCastException naming its actual Java class and
				// is never wrapped.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.yandex.runtime.view.internal.PlatformGLRenderer.GLContextListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Freed before base disposal. The zero reset keeps a repeated Dispose from
				// deleting the reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGLContextListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference is made global so it outlives this JNI frame, and the
				// temporary local reference is released right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			IntPtr id_onContextCreated;
			public void OnContextCreated ()
			{
				// The method ID is looked up on the first call only and cached in this instance.
				if (id_onContextCreated == IntPtr.Zero)
					id_onContextCreated = JNIEnv.GetMethodID (class_ref, "onContextCreated", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onContextCreated);
			}

		}
	}
}
