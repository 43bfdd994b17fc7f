/*
 * Declares the C# view of the Java type com/yandex/mapkit/map/IconSet, so managed code can call it
 * through JNI. Each member's Register attribute gives the Java method name, its JNI signature and
 * a connector naming a handler on IIconSetInvoker in the AppAndroidYandexMapLite assembly. The
 * four Add overloads share the Java name add. They differ only in signature: an animated or a
 * static image provider, with or without a leading Java string.
 */
using Com.Yandex.Runtime.Image;

namespace Com.Yandex.Mapkit.Map
{
    /// <summary>
    /// The type-level third argument names IIconSetInvoker, the class Xamarin.Android uses to wrap
    /// a Java IconSet that has no managed implementation.
    /// </summary>
    [global::Android.Runtime.Register("com/yandex/mapkit/map/IconSet", "", "Com.Yandex.Mapkit.Map.IIconSetInvoker")]
    public interface IIconSet : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        bool IsValid
        {
            // ()Z binds a Java method that takes nothing and returns a boolean. Only a getter is
            // declared, so IsValid is read-only from C#.
            [global::Android.Runtime.Register("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Map.IIconSetInvoker, AppAndroidYandexMapLite")]
            get;
        }

        [global::Android.Runtime.Register("add", "(Lcom/yandex/runtime/image/AnimatedImageProvider;)V", "GetAdd_Lcom_yandex_runtime_image_AnimatedImageProvider_Handler:Com.Yandex.Mapkit.Map.IIconSetInvoker, AppAndroidYandexMapLite")]
        void Add(AnimatedImageProvider p0);

        [global::Android.Runtime.Register("add", "(Lcom/yandex/runtime/image/ImageProvider;)V", "GetAdd_Lcom_yandex_runtime_image_ImageProvider_Handler:Com.Yandex.Mapkit.Map.IIconSetInvoker, AppAndroidYandexMapLite")]
        void Add(ImageProvider p0);

        /// <summary>
        /// The Java string comes first in the signature, before the provider, matching the order of
        /// p0 and p1 here.
        /// </summary>
        [global::Android.Runtime.Register("add", "(Ljava/lang/String;Lcom/yandex/runtime/image/AnimatedImageProvider;)V", "GetAdd_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_Handler:Com.Yandex.Mapkit.Map.IIconSetInvoker, AppAndroidYandexMapLite")]
        void Add(string p0, AnimatedImageProvider p1);

        [global::Android.Runtime.Register("add", "(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;)V", "GetAdd_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Handler:Com.Yandex.Mapkit.Map.IIconSetInvoker, AppAndroidYandexMapLite")]
        void Add(string p0, ImageProvider p1);
    }
}
