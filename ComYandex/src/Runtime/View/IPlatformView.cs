/*
 * Exposes a Java platform view object to managed code as an interface bound through
 * Android.Runtime.Register attributes, so no managed class implements it directly and calls go
 * through the invoker type named in the type-level attribute. Each member pairs a Java method name
 * with its JNI signature and a handler lookup string of the form "method:type, assembly". The
 * members cover start, stop, pause and resume, memory warnings, interactivity, and destroying the
 * native view, but the shown code sets no required call order.
 */
namespace Com.Yandex.Runtime.View {
	
	/// <java-name>com/yandex/runtime/view/PlatformView</java-name>
	/// <summary>A handle type for com.yandex.runtime.view.PlatformView. The in-managed instances are never instantiated so this API is an interface rather than a class.</summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/view/PlatformView", "", "Com.Yandex.Runtime.View.IPlatformViewInvoker")]
	public interface IPlatformView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		///  Get native platform view object
		///  </summary>
		/// <java-name>getNativePlatformView</java-name>
		NativeObject NativePlatformView {
			// The JNI signature "()Lcom/yandex/runtime/NativeObject;" means a Java method with no
			// arguments that returns a NativeObject; the handler is found by name on
			// IPlatformViewInvoker in the AppAndroidYandexMapLite assembly.
			[global::Android.Runtime.Register ("getNativePlatformView", "()Lcom/yandex/runtime/NativeObject;", "GetGetNativePlatformViewHandler:Com.Yandex.Runtime.View.IPlatformViewInvoker, AppAndroidYandexMapLite")] get;
		}

		/// <java-name>getView</java-name>
		global::Android.Views.View View {
			// The signature "()Landroid/view/View;" binds this getter to a no-argument Java method
			// whose return value is surfaced as an Android.Views.View.
			[global::Android.Runtime.Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:Com.Yandex.Runtime.View.IPlatformViewInvoker, AppAndroidYandexMapLite")] get;
		}


		/// <java-name>destroyNativePlatformView</java-name>
		[global::Android.Runtime.Register ("destroyNativePlatformView", "()V", "GetDestroyNativePlatformViewHandler:Com.Yandex.Runtime.View.IPlatformViewInvoker, AppAndroidYandexMapLite")]
		void DestroyNativePlatformView ();


		/// <java-name>onMemoryWarning</java-name>
		[global::Android.Runtime.Register ("onMemoryWarning", "()V", "GetOnMemoryWarningHandler:Com.Yandex.Runtime.View.IPlatformViewInvoker, AppAndroidYandexMapLite")]
		void OnMemoryWarning ();


		/// <java-name>pause</java-name>
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler:Com.Yandex.Runtime.View.IPlatformViewInvoker, AppAndroidYandexMapLite")]
		void Pause ();


		/// <java-name>resume</java-name>
		[global::Android.Runtime.Register ("resume", "()V", "GetResumeHandler:Com.Yandex.Runtime.View.IPlatformViewInvoker, AppAndroidYandexMapLite")]
		void Resume ();


		/// <java-name>setNoninteractive</java-name>
		[global::Android.Runtime.Register ("setNoninteractive", "(Z)V", "GetSetNoninteractive_ZHandler:Com.Yandex.Runtime.View.IPlatformViewInvoker, AppAndroidYandexMapLite")]
		void SetNoninteractive (bool p0);


		/// <java-name>start</java-name>
		[global::Android.Runtime.Register ("start", "()V", "GetStartHandler:Com.Yandex.Runtime.View.IPlatformViewInvoker, AppAndroidYandexMapLite")]
		void Start ();


		/// <java-name>stop</java-name>
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Com.Yandex.Runtime.View.IPlatformViewInvoker, AppAndroidYandexMapLite")]
		void Stop ();
	}
}
