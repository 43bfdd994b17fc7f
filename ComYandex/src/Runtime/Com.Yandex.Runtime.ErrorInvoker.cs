/*
 * Binds the Java Error interface, whose only member is a read-only IsValid flag fetched through
 * isValid with descriptor ()Z.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Runtime
{
	[global::Android.Runtime.Register ("com/yandex/runtime/Error", "", "Com.Yandex.Runtime.IErrorInvoker")]
	public interface IError : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Runtime.IErrorInvoker, AppAndroidYandexMapLite")]
			get;
		}
	}
}
