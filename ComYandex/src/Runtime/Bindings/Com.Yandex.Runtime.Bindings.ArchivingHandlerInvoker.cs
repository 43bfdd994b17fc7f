/*
 * Declares a generic Java callback with type parameter T. Its one Add method receives a value and
 * an IArchive and returns an object. IArchive's list, map and generic object overloads take
 * instances of this interface.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Runtime.Bindings
{
	/// <summary>
	/// T is erased to java.lang.Object in the JNI descriptor, so the C# side works with
	/// Java.Lang.Object and casts as needed.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/bindings/ArchivingHandler", "", "Com.Yandex.Runtime.Bindings.IArchivingHandlerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IArchivingHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.bindings']/interface[@name='ArchivingHandler']/method[@name='add' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("add", "(Ljava/lang/Object;Lcom/yandex/runtime/bindings/Archive;)Ljava/lang/Object;", "GetAdd_Ljava_lang_Object_Lcom_yandex_runtime_bindings_Archive_Handler:Com.Yandex.Runtime.Bindings.IArchivingHandlerInvoker, AppAndroidYandexMapLite")]
		global::Java.Lang.Object? Add (global::Java.Lang.Object? p0, global::Com.Yandex.Runtime.Bindings.IArchive? p1);
	}
}
