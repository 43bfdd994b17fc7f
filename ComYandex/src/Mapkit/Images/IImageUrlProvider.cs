/*
 * Lets .NET code implement or call the Java formatUrl method, which turns an ImageDataDescriptor
 * into a URL string.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Images
{
    [Android.Runtime.Register ("com/yandex/mapkit/images/ImageUrlProvider", "", "Com.Yandex.Mapkit.Images.IImageUrlProviderInvoker")]
    public interface IImageUrlProvider : IJavaObject {

        [Register ("formatUrl", "(Lcom/yandex/mapkit/images/ImageDataDescriptor;)Ljava/lang/String;", "GetFormatUrl_Lcom_yandex_mapkit_images_ImageDataDescriptor_Handler:Com.Yandex.Mapkit.Images.IImageUrlProviderInvoker, AppAndroidYandexMapLite")]
        string FormatUrl (global::Com.Yandex.Mapkit.Images.ImageDataDescriptor p0);

    }
}
