/*
 * Declares a one-method contract whose Serialize call hands the implementer an IArchive, which
 * links this interface to the Add overloads of IArchive.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Runtime.Bindings
{
	/// <summary>
	/// Serialize returns void, so nothing comes back to the caller as a return value.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/bindings/Serializable", "", "Com.Yandex.Runtime.Bindings.ISerializableInvoker")]
	public interface ISerializable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.bindings']/interface[@name='Serializable']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler:Com.Yandex.Runtime.Bindings.ISerializableInvoker, AppAndroidYandexMapLite")]
		void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? p0);
	}
}
