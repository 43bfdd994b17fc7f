/*
 * Binds the Java interface com/yandex/mapkit/map/Arrow as a set of JNI-backed properties for an
 * arrow's look and placement. Colours are Java ints (signature I), sizes are Java floats (F), and
 * the position is a PolylinePosition that can only be read. Each getter and setter is registered
 * on its own, so a property is read-only just by having no setter registration, as IsValid and
 * Position do.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Com.Yandex.Mapkit.Geometry;

namespace Com.Yandex.Mapkit.Map;


/// <summary>
/// IArrowInvoker, named here, supplies the handlers listed in each member's connector string.
/// </summary>
[global::Android.Runtime.Register("com/yandex/mapkit/map/Arrow", "", "Com.Yandex.Mapkit.Map.IArrowInvoker")]
public interface IArrow : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// FillColor and OutlineColor pass as raw Java ints, and this declaration does no conversion to
	/// a colour type.
	/// </summary>
	int FillColor {
		[Register ("getFillColor", "()I", "GetGetFillColorHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setFillColor", "(I)V", "GetSetFillColor_IHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		set;
	}

	bool IsValid {
		[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		get;
	}

	/// <summary>
	/// Length, OutlineWidth and TriangleHeight all use the float signatures ()F and (F)V, so their
	/// values are single precision on both sides.
	/// </summary>
	float Length {
		[Register ("getLength", "()F", "GetGetLengthHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setLength", "(F)V", "GetSetLength_FHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		set;
	}

	int OutlineColor {
		[Register ("getOutlineColor", "()I", "GetGetOutlineColorHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setOutlineColor", "(I)V", "GetSetOutlineColor_IHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		set;
	}

	float OutlineWidth {
		[Register ("getOutlineWidth", "()F", "GetGetOutlineWidthHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setOutlineWidth", "(F)V", "GetSetOutlineWidth_FHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		set;
	}

	/// <summary>
	/// Position has only a getter, so the arrow's place on a polyline cannot be changed through
	/// this interface.
	/// </summary>
	global::Com.Yandex.Mapkit.Geometry.PolylinePosition Position {
		[Register ("getPosition", "()Lcom/yandex/mapkit/geometry/PolylinePosition;", "GetGetPositionHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		get;
	}

	float TriangleHeight {
		[Register ("getTriangleHeight", "()F", "GetGetTriangleHeightHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setTriangleHeight", "(F)V", "GetSetTriangleHeight_FHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		set;
	}

	/// <summary>
	/// Visible maps to isVisible and setVisible, not getVisible. The C# property name does not need
	/// to match the Java name, because the Register attribute carries the Java name.
	/// </summary>
	bool Visible {
		[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		get;
		[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Yandex.Mapkit.Map.IArrowInvoker, AppAndroidYandexMapLite")]
		set;
	}

}
