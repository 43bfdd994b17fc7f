/*
 * Binds a Java event interface whose only member is the IsValid flag, read through isValid ()Z.
 */
using Android.Runtime;

namespace Com.Yandex.Mapkit.Layers
{
    [Android.Runtime.Register ("com/yandex/mapkit/layers/ObjectEvent", "", "Com.Yandex.Mapkit.Layers.IObjectEventInvoker")]
    public interface IObjectEvent : IJavaObject {

        bool IsValid {
            [Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Layers.IObjectEventInvoker, AppAndroidYandexMapLite")] get;
        }

    }
}
