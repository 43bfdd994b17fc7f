namespace Com.Yandex.Runtime.View.Internal {
	
	/// <java-name>com/yandex/runtime/view/internal/GLVersionProvider</java-name>
	/// <summary>A handle type for com.yandex.runtime.view.internal.GLVersionProvider. The in-managed instances are never instantiated so this API is an interface rather than a class.</summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/view/internal/GLVersionProvider", "", "Com.Yandex.Runtime.View.Internal.IGLVersionProviderInvoker")]
	public interface IGLVersionProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <java-name>getVersion</java-name>
		int Version {
			// The JNI signature "()I" marks a Java int return, so the value maps directly to a
			// 32-bit C# int; the handler is resolved through IGLVersionProviderInvoker in
			// AppAndroidYandexMapLite, and both names must match.
			[global::Android.Runtime.Register ("getVersion", "()I", "GetGetVersionHandler:Com.Yandex.Runtime.View.Internal.IGLVersionProviderInvoker, AppAndroidYandexMapLite")] get;
		}
	}
}
