using System;
using Android.Runtime;

namespace Com.Yandex.Runtime.Network.Internal {

	/// <summary>
	/// A request could not reach the server.
	/// </summary>
	[Register ("com/yandex/runtime/network/NetworkError", "", "Com.Yandex.Runtime.Network.Internal.INetworkErrorInvoker")]
	public partial interface INetworkError : global::Com.Yandex.Runtime.IError {
	}
}
