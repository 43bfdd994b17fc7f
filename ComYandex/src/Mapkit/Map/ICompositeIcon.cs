/*
 * Binds the Java interface CompositeIcon through JNI. SetIcon, SetIconStyle and RemoveIcon each
 * take a Java String as their first argument. SetIcon also takes an ImageProvider and an
 * IconStyle, while SetIconStyle takes only an IconStyle. RemoveAll takes no argument. Each method
 * returns void, so IsValid is the only value this interface reads back from Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map;


/// <summary>
/// The two SetIcon overloads both map to the Java name setIcon. They differ only by the trailing
/// Callback parameter in the four-argument JNI signature, which lets a caller pass an ICallback
/// after the IconStyle. ICompositeIconInvoker, named here, holds the handlers for both overloads
/// and the other members.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/map/CompositeIcon", "", "Com.Yandex.Mapkit.Map.ICompositeIconInvoker")]
public interface ICompositeIcon : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// IsValid is read-only and goes through isValid with signature ()Z. There is no setter
	/// registration, so managed code cannot assign it.
	/// </summary>
	bool IsValid {
		[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Map.ICompositeIconInvoker, AppAndroidYandexMapLite")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='CompositeIcon']/method[@name='removeAll' and count(parameter)=0]"
	[Register ("removeAll", "()V", "GetRemoveAllHandler:Com.Yandex.Mapkit.Map.ICompositeIconInvoker, AppAndroidYandexMapLite")]
	void RemoveAll ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='CompositeIcon']/method[@name='removeIcon' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("removeIcon", "(Ljava/lang/String;)V", "GetRemoveIcon_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Map.ICompositeIconInvoker, AppAndroidYandexMapLite")]
	void RemoveIcon (string p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='CompositeIcon']/method[@name='setIcon' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.yandex.runtime.image.ImageProvider'] and parameter[3][@type='com.yandex.mapkit.map.IconStyle']]"
	[Register ("setIcon", "(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)V", "GetSetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.ICompositeIconInvoker, AppAndroidYandexMapLite")]
	void SetIcon (string p0, global::Com.Yandex.Runtime.Image.ImageProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='CompositeIcon']/method[@name='setIcon' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.yandex.runtime.image.ImageProvider'] and parameter[3][@type='com.yandex.mapkit.map.IconStyle'] and parameter[4][@type='com.yandex.mapkit.map.Callback']]"
	[Register ("setIcon", "(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V", "GetSetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler:Com.Yandex.Mapkit.Map.ICompositeIconInvoker, AppAndroidYandexMapLite")]
	void SetIcon (string p0, global::Com.Yandex.Runtime.Image.ImageProvider p1, global::Com.Yandex.Mapkit.Map.IconStyle p2, global::Com.Yandex.Mapkit.Map.ICallback p3);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='CompositeIcon']/method[@name='setIconStyle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.yandex.mapkit.map.IconStyle']]"
	[Register ("setIconStyle", "(Ljava/lang/String;Lcom/yandex/mapkit/map/IconStyle;)V", "GetSetIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_Handler:Com.Yandex.Mapkit.Map.ICompositeIconInvoker, AppAndroidYandexMapLite")]
	void SetIconStyle (string p0, global::Com.Yandex.Mapkit.Map.IconStyle p1);

}
