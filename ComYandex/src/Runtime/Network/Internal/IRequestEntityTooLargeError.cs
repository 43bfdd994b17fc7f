using System;
using Android.Runtime;

namespace Com.Yandex.Runtime.Network.Internal {

	/// <summary>
	/// The request was too large for the server.
	/// </summary>
	[Register ("com/yandex/runtime/network/RequestEntityTooLargeError", "", "Com.Yandex.Runtime.Network.Internal.IRequestEntityTooLargeErrorInvoker")]
	public partial interface IRequestEntityTooLargeError : global::Com.Yandex.Runtime.Network.Internal.IRemoteError {
	}
}
