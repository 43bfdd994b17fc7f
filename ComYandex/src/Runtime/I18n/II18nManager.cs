/*
 * Describes the Java interface com/yandex/runtime/i18n/I18nManager to managed code. Each member's
 * Register attribute gives the Java method name, its JNI signature and a handler in
 * II18nManagerInvoker, the class the runtime uses when a Java object implementing the interface
 * reaches managed code. Three preferences are read and replaced through paired getters and
 * setters, and the Localize methods turn numbers into display strings.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Runtime.I18n {

	/// <summary>
	/// Formats distances, durations, speeds and sizes for display.
	/// </summary>
	[Register ("com/yandex/runtime/i18n/I18nManager", "", "Com.Yandex.Runtime.I18n.II18nManagerInvoker")]
	public partial interface II18nManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Maps to the Java method isValid with signature ()Z, a boolean getter.
		/// </summary>
		bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
			get;
		}

		/// <summary>
		/// Read with getPrefs and replaced with setPrefs; both signatures carry the same I18nPrefs
		/// type.
		/// </summary>
		global::Com.Yandex.Runtime.I18n.I18nPrefs Prefs {
			[Register ("getPrefs", "()Lcom/yandex/runtime/i18n/I18nPrefs;", "GetGetPrefsHandler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setPrefs", "(Lcom/yandex/runtime/i18n/I18nPrefs;)V", "GetSetPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_Handler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// The getter and setter map to getSom and setSom with a SystemOfMeasurement value.
		/// </summary>
		global::Com.Yandex.Runtime.I18n.SystemOfMeasurement Som {
			[Register ("getSom", "()Lcom/yandex/runtime/i18n/SystemOfMeasurement;", "GetGetSomHandler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setSom", "(Lcom/yandex/runtime/i18n/SystemOfMeasurement;)V", "GetSetSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_Handler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// Paired getTimeFormat and setTimeFormat calls on the Java object, typed TimeFormat in
		/// both directions.
		/// </summary>
		global::Com.Yandex.Runtime.I18n.TimeFormat TimeFormat {
			[Register ("getTimeFormat", "()Lcom/yandex/runtime/i18n/TimeFormat;", "GetGetTimeFormatHandler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
			get;
			[Register ("setTimeFormat", "(Lcom/yandex/runtime/i18n/TimeFormat;)V", "GetSetTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_Handler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
			set;
		}

		/// <summary>
		/// Takes a double, per the (D) signature, and returns a CanonicalUnit, the type
		/// LocalizeCanonicalUnit accepts, so the two can be chained to get a display string.
		/// </summary>
		[Register ("canonicalSpeed", "(D)Lcom/yandex/runtime/i18n/CanonicalUnit;", "GetCanonicalSpeed_DHandler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
		global::Com.Yandex.Runtime.I18n.CanonicalUnit CanonicalSpeed (double p0);

		[Register ("localizeCanonicalUnit", "(Lcom/yandex/runtime/i18n/CanonicalUnit;)Ljava/lang/String;", "GetLocalizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_Handler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
		string LocalizeCanonicalUnit (global::Com.Yandex.Runtime.I18n.CanonicalUnit p0);

		/// <summary>
		/// The (J) signature means a 64-bit long, while LocalizeDistance and LocalizeDuration take
		/// 32-bit ints (I) and LocalizeSpeed takes a double (D).
		/// </summary>
		[Register ("localizeDataSize", "(J)Ljava/lang/String;", "GetLocalizeDataSize_JHandler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
		string LocalizeDataSize (long p0);

		[Register ("localizeDistance", "(I)Ljava/lang/String;", "GetLocalizeDistance_IHandler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
		string LocalizeDistance (int p0);

		[Register ("localizeDuration", "(I)Ljava/lang/String;", "GetLocalizeDuration_IHandler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
		string LocalizeDuration (int p0);

		[Register ("localizeSpeed", "(D)Ljava/lang/String;", "GetLocalizeSpeed_DHandler:Com.Yandex.Runtime.I18n.II18nManagerInvoker, AppAndroidYandexMapLite")]
		string LocalizeSpeed (double p0);
	}
}
