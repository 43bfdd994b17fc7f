using System;
using Android.Runtime;

namespace Com.Yandex.Runtime.Network.Internal {

	/// <summary>
	/// The server refused the API key.
	/// </summary>
	[Register ("com/yandex/runtime/network/UnauthorizedError", "", "Com.Yandex.Runtime.Network.Internal.IUnauthorizedErrorInvoker")]
	public partial interface IUnauthorizedError : global::Com.Yandex.Runtime.Network.Internal.IRemoteError {
	}
}
