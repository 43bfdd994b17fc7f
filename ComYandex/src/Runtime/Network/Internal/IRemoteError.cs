using System;
using Android.Runtime;

namespace Com.Yandex.Runtime.Network.Internal {

	/// <summary>
	/// The server answered with an error.
	/// </summary>
	[Register ("com/yandex/runtime/network/RemoteError", "", "Com.Yandex.Runtime.Network.Internal.IRemoteErrorInvoker")]
	public partial interface IRemoteError : global::Com.Yandex.Runtime.IError {
	}
}
