using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Location {

	/// <summary>
	/// Source of the locations the user location layer shows.
	/// </summary>
	[Register ("com/yandex/mapkit/location/LocationViewSource", "", "Com.Yandex.Mapkit.Location.ILocationViewSourceInvoker")]
	public partial interface ILocationViewSource : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
