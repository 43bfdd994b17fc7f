/*
 * Binds the Java placemark animation type so managed code can start, pause, resume and stop it,
 * reverse it, and replace its animated icon or model and their styles. Each member's Register
 * attribute gives three things: the Java method name, its JNI signature, and the handler getter in
 * IPlacemarkAnimationInvoker that is used when Java calls into a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {

	/// <summary>
	/// The animated icon or model of a placemark, played, paused and stopped from here.
	/// </summary>
	[Register ("com/yandex/mapkit/map/PlacemarkAnimation", "", "Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker")]
	public partial interface IPlacemarkAnimation : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// isValid ()Z takes nothing and returns a Java boolean. There is no setter, so validity
		/// can only be read, never assigned.
		/// </summary>
		bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
			get;
		}

		/// <summary>
		/// The getter and setter reach two separate Java methods, isReversed ()Z and setReversed
		/// (Z)V, not a single field.
		/// </summary>
		bool Reversed {
			[Register ("isReversed", "()Z", "GetIsReversedHandler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setReversed", "(Z)V", "GetSetReversed_ZHandler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
			set;
		}

		[Register ("pause", "()V", "GetPauseHandler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
		void Pause ();

		/// <summary>
		/// Two Java overloads share the name play. Only their signatures, ()V and
		/// (Lcom/yandex/mapkit/map/Callback;)V, tell them apart.
		/// </summary>
		[Register ("play", "()V", "GetPlayHandler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
		void Play ();

		/// <summary>
		/// This overload binds to its own Java method; it is not the no-argument Play with a null
		/// Callback filled in. p0 is annotated nullable.
		/// </summary>
		[Register ("play", "(Lcom/yandex/mapkit/map/Callback;)V", "GetPlay_Lcom_yandex_mapkit_map_Callback_Handler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
		void Play (global::Com.Yandex.Mapkit.Map.ICallback? p0);

		[Register ("resume", "()V", "GetResumeHandler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
		void Resume ();

		/// <summary>
		/// Takes an AnimatedImageProvider, which is a different type from the ImageProvider
		/// accepted by IPlacemarkMapObject.SetIcon. The next overload adds a Callback as a third
		/// argument and binds to a separate Java signature.
		/// </summary>
		[Register ("setIcon", "(Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;)V", "GetSetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
		void SetIcon (global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1);

		[Register ("setIcon", "(Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V", "GetSetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
		void SetIcon (global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2);

		[Register ("setIconStyle", "(Lcom/yandex/mapkit/map/IconStyle;)V", "GetSetIconStyle_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
		void SetIconStyle (global::Com.Yandex.Mapkit.Map.IconStyle? p0);

		/// <summary>
		/// Model counterpart of SetIcon: an AnimatedModelProvider with a ModelStyle, with or
		/// without a trailing Callback. Each overload is bound to its own Java setModel signature.
		/// </summary>
		[Register ("setModel", "(Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;)V", "GetSetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Handler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
		void SetModel (global::Com.Yandex.Runtime.Model.AnimatedModelProvider? p0, global::Com.Yandex.Mapkit.Map.ModelStyle? p1);

		[Register ("setModel", "(Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;Lcom/yandex/mapkit/map/Callback;)V", "GetSetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_Handler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
		void SetModel (global::Com.Yandex.Runtime.Model.AnimatedModelProvider? p0, global::Com.Yandex.Mapkit.Map.ModelStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2);

		[Register ("setModelStyle", "(Lcom/yandex/mapkit/map/ModelStyle;)V", "GetSetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_Handler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
		void SetModelStyle (global::Com.Yandex.Mapkit.Map.ModelStyle? p0);

		[Register ("stop", "()V", "GetStopHandler:Com.Yandex.Mapkit.Map.IPlacemarkAnimationInvoker, AppAndroidYandexMapLite")]
		void Stop ();
	}
}
