using System;
using Android.Runtime;

namespace Com.Yandex.Runtime.Network.Internal {

	/// <summary>
	/// The server has no such resource.
	/// </summary>
	[Register ("com/yandex/runtime/network/NotFoundError", "", "Com.Yandex.Runtime.Network.Internal.INotFoundErrorInvoker")]
	public partial interface INotFoundError : global::Com.Yandex.Runtime.Network.Internal.IRemoteError {
	}
}
