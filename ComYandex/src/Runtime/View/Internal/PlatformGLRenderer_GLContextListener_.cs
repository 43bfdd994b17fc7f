/*
 * Declares the managed form of the Java GLContextListener callback, with the single method
 * OnContextCreated. Its attributes map Java instances to IGLContextListenerInvoker and route Java
 * onContextCreated calls through that invoker's handler.
 */
using System;
using Android.Runtime;
using Com.Yandex.Runtime.View.Internal;
using Java.Interop;

namespace Com.Yandex.Runtime.View.Internal {
	public partial class PlatformGLRenderer
	{
		[global::Android.Runtime.Register ("com/yandex/runtime/view/internal/PlatformGLRenderer$GLContextListener", "", "Com.Yandex.Runtime.View.Internal.PlatformGLRenderer/IGLContextListenerInvoker")]
		public interface IGLContextListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
		{

			[Register ("onContextCreated", "()V", "GetOnContextCreatedHandler:Com.Yandex.Runtime.View.Internal.PlatformGLRenderer/IGLContextListenerInvoker, AppAndroidYandexMapLite")]
			void OnContextCreated ();

		}
	}
}
