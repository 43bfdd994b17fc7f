namespace Com.Yandex.Runtime.View.Internal {
	
	/// <java-name>com/yandex/runtime/view/internal/RenderDelegate</java-name>
	/// <summary>A handle type for com.yandex.runtime.view.internal.RenderDelegate. The in-managed instances are never instantiated so this API is an interface rather than a class.</summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/view/internal/RenderDelegate", "", "Com.Yandex.Runtime.View.Internal.IRenderDelegateInvoker")]
	public interface IRenderDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>requestRender</java-name>
		[global::Android.Runtime.Register ("requestRender", "()V", "GetRequestRenderHandler:Com.Yandex.Runtime.View.Internal.IRenderDelegateInvoker, AppAndroidYandexMapLite")]
		void RequestRender ();
	}
}
