/*
 * Adapts a managed EventHandler to the Java GLContextListener callback. When Java calls
 * OnContextCreated, Handler is raised with the sender stored at construction and a new, empty
 * EventArgs.
 */
using System;
using Android.Opengl;
using Android.Runtime;
using Com.Yandex.Runtime.View.Internal;
using Java.Interop;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;

namespace Com.Yandex.Runtime.View.Internal {
	public partial class PlatformGLRenderer
	{
		[global::Android.Runtime.Register ("mono/com/yandex/runtime/view/internal/PlatformGLRenderer_GLContextListenerImplementor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1812:AvoidUninstantiatedInternalClasses", Justification = "Instantiated via reflection in generated Java-callable wrappers.")]
		internal sealed class IGLContextListenerImplementor : global::Java.Lang.Object, global::Com.Yandex.Runtime.View.Internal.PlatformGLRenderer.IGLContextListener
		{
			/// <summary>
			/// Event source handed to Handler on every callback. It is set once in the constructor.
			/// </summary>
			object sender;

			public EventHandler? Handler;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
			public unsafe IGLContextListenerImplementor (object sender)
				: base (
					global::System.IntPtr.Zero,
					JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the Java object is already attached, so construction
				// stops here and sender is left unset.
				if (Handle != global::System.IntPtr.Zero)
					return;

				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				// The sender is stored only after the Java object exists and is bound to this
				// peer.
				this.sender = sender;
			}

			public void OnContextCreated ()
			{
				// With no handler attached, the callback does nothing.
				Handler?.Invoke (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Reports true when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IGLContextListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
