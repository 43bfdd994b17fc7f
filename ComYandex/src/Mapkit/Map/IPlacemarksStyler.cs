using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {

	/// <summary>
	/// Styles the placemarks of a collection.
	/// </summary>
	[Register ("com/yandex/mapkit/map/PlacemarksStyler", "", "Com.Yandex.Mapkit.Map.IPlacemarksStylerInvoker")]
	public partial interface IPlacemarksStyler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
