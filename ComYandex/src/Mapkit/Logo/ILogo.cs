/*
 * Binds the Java interface com/yandex/mapkit/logo/Logo, which gives C# a validity check and
 * setters for alignment and padding through JNI. Alignment and Padding have setter methods only,
 * so managed code cannot read either value back through this interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Logo;


/// <summary>
/// ILogoInvoker wraps Logo objects that were created on the Java side and reach managed code.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/logo/Logo", "", "Com.Yandex.Mapkit.Logo.ILogoInvoker")]
public interface ILogo : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// IsValid comes from isValid, with signature ()Z. It has no setter, so managed code can only
	/// read it.
	/// </summary>
	bool IsValid {
		[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Logo.ILogoInvoker, AppAndroidYandexMapLite")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/interface[@name='Logo']/method[@name='setAlignment' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.logo.Alignment']]"
	[Register ("setAlignment", "(Lcom/yandex/mapkit/logo/Alignment;)V", "GetSetAlignment_Lcom_yandex_mapkit_logo_Alignment_Handler:Com.Yandex.Mapkit.Logo.ILogoInvoker, AppAndroidYandexMapLite")]
	void SetAlignment (global::Com.Yandex.Mapkit.Logo.Alignment p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/interface[@name='Logo']/method[@name='setPadding' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.logo.Padding']]"
	[Register ("setPadding", "(Lcom/yandex/mapkit/logo/Padding;)V", "GetSetPadding_Lcom_yandex_mapkit_logo_Padding_Handler:Com.Yandex.Mapkit.Logo.ILogoInvoker, AppAndroidYandexMapLite")]
	void SetPadding (global::Com.Yandex.Mapkit.Logo.Padding p0);

}
