/*
 * Declares the three callbacks a Java data move listener receives, so a managed class can
 * implement them and be passed where Java expects that listener.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Offline_cache {

	/// <summary>
	/// Told the progress and the end of a move of the offline cache to another folder.
	/// </summary>
	[Register ("com/yandex/mapkit/offline_cache/DataMoveListener", "", "Com.Yandex.Mapkit.Offline_cache.IDataMoveListenerInvoker")]
	public partial interface IDataMoveListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The third Register argument names the handler method and assembly the runtime uses to
		/// route a Java call of onDataMoveCompleted to the managed implementation.
		/// </summary>
		[Register ("onDataMoveCompleted", "()V", "GetOnDataMoveCompletedHandler:Com.Yandex.Mapkit.Offline_cache.IDataMoveListenerInvoker, AppAndroidYandexMapLite")]
		void OnDataMoveCompleted ();

		[Register ("onDataMoveError", "(Lcom/yandex/runtime/Error;)V", "GetOnDataMoveError_Lcom_yandex_runtime_Error_Handler:Com.Yandex.Mapkit.Offline_cache.IDataMoveListenerInvoker, AppAndroidYandexMapLite")]
		void OnDataMoveError (global::Com.Yandex.Runtime.IError p0);

		[Register ("onDataMoveProgress", "(I)V", "GetOnDataMoveProgress_IHandler:Com.Yandex.Mapkit.Offline_cache.IDataMoveListenerInvoker, AppAndroidYandexMapLite")]
		void OnDataMoveProgress (int p0);
	}
}
