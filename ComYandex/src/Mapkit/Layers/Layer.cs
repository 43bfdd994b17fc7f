/*
 * Binds two Java interfaces: ILayer, which controls a map layer, and ILayerLoadedListener, the
 * callback type that ILayer.SetLayerLoadedListener accepts. ILayer covers validity, activation,
 * clearing, invalidation, removal and styling. The listener's OnLayerLoaded takes no arguments.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Layers
{
    [Android.Runtime.Register ("com/yandex/mapkit/layers/Layer", "", "Com.Yandex.Mapkit.Layers.ILayerInvoker")]
    public interface ILayer : IJavaObject {

        bool IsValid {
            [Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Layers.ILayerInvoker, AppAndroidYandexMapLite")] get;
        }

        /// <summary>
        /// The bool argument maps to JNI Z, giving signature (Z)V.
        /// </summary>
        [Register ("activate", "(Z)V", "GetActivate_ZHandler:Com.Yandex.Mapkit.Layers.ILayerInvoker, AppAndroidYandexMapLite")]
        void Activate (bool p0);

        [Register ("clear", "()V", "GetClearHandler:Com.Yandex.Mapkit.Layers.ILayerInvoker, AppAndroidYandexMapLite")]
        void Clear ();

        /// <summary>
        /// Takes a single string, passed to Java as a java/lang/String reference.
        /// </summary>
        [Register ("invalidate", "(Ljava/lang/String;)V", "GetInvalidate_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Layers.ILayerInvoker, AppAndroidYandexMapLite")]
        void Invalidate (string p0);

        [Register ("remove", "()V", "GetRemoveHandler:Com.Yandex.Mapkit.Layers.ILayerInvoker, AppAndroidYandexMapLite")]
        void Remove ();

        [Register ("resetStyles", "()V", "GetResetStylesHandler:Com.Yandex.Mapkit.Layers.ILayerInvoker, AppAndroidYandexMapLite")]
        void ResetStyles ();

        [Register ("setLayerLoadedListener", "(Lcom/yandex/mapkit/layers/LayerLoadedListener;)V", "GetSetLayerLoadedListener_Lcom_yandex_mapkit_layers_LayerLoadedListener_Handler:Com.Yandex.Mapkit.Layers.ILayerInvoker, AppAndroidYandexMapLite")]
        void SetLayerLoadedListener (Com.Yandex.Mapkit.Layers.ILayerLoadedListener p0);

        /// <summary>
        /// SetStyle is the only ILayer method with a result: (ILjava/lang/String;)Z, an int and a
        /// string in, a boolean out.
        /// </summary>
        [Register ("setStyle", "(ILjava/lang/String;)Z", "GetSetStyle_ILjava_lang_String_Handler:Com.Yandex.Mapkit.Layers.ILayerInvoker, AppAndroidYandexMapLite")]
        bool SetStyle (int p0, string p1);

    }

    /// <summary>
    /// Declared alongside ILayer because ILayer.SetLayerLoadedListener takes this type. Its single
    /// method has signature ()V.
    /// </summary>
    [Android.Runtime.Register ("com/yandex/mapkit/layers/LayerLoadedListener", "", "Com.Yandex.Mapkit.Layers.ILayerLoadedListenerInvoker")]
    public interface ILayerLoadedListener : IJavaObject {

        [Register ("onLayerLoaded", "()V", "GetOnLayerLoadedHandler:Com.Yandex.Mapkit.Layers.ILayerLoadedListenerInvoker, AppAndroidYandexMapLite")]
        void OnLayerLoaded ();

    }
}
