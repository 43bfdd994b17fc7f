using System;
using Android.Runtime;

namespace Com.Yandex.Runtime.Internal {

	/// <summary>
	/// The cache folder could not be written.
	/// </summary>
	[Register ("com/yandex/runtime/DiskWriteAccessError", "", "Com.Yandex.Runtime.Internal.IDiskWriteAccessErrorInvoker")]
	public partial interface IDiskWriteAccessError : global::Com.Yandex.Runtime.ILocalError {
	}
}
