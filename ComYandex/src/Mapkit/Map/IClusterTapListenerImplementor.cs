using Android.Runtime;

namespace Com.Yandex.Mapkit.Map
{
	[global::Android.Runtime.Register ("mono/com/yandex/mapkit/map/ClusterTapListenerImplementor")]
	sealed partial class IClusterTapListenerImplementor
	{
	}
}
