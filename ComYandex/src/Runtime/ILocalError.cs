using System;
using Android.Runtime;

namespace Com.Yandex.Runtime {

	/// <summary>
	/// An error raised on the device rather than by a server.
	/// </summary>
	[Register ("com/yandex/runtime/LocalError", "", "Com.Yandex.Runtime.ILocalErrorInvoker")]
	public partial interface ILocalError : global::Com.Yandex.Runtime.IError {
	}
}
