/*
 * Binds a Java off-screen map window. Reading MapWindow calls getMapWindow, and CaptureScreenshot
 * calls captureScreenshot, each through the JNI signature given in its Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {

	/// <summary>
	/// A map window drawn off screen, whose picture can be captured.
	/// </summary>
	[Register ("com/yandex/mapkit/map/OffscreenMapWindow", "", "Com.Yandex.Mapkit.Map.IOffscreenMapWindowInvoker")]
	public partial interface IOffscreenMapWindow : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		global::Com.Yandex.Mapkit.Map.IMapWindow MapWindow {
			[Register ("getMapWindow", "()Lcom/yandex/mapkit/map/MapWindow;", "GetGetMapWindowHandler:Com.Yandex.Mapkit.Map.IOffscreenMapWindowInvoker, AppAndroidYandexMapLite")]
			get;
		}

		/// <summary>
		/// The signature ()Landroid/graphics/Bitmap; takes no arguments and returns a Java Bitmap.
		/// Here it is typed as a nullable Bitmap, so callers must check the result.
		/// </summary>
		[Register ("captureScreenshot", "()Landroid/graphics/Bitmap;", "GetCaptureScreenshotHandler:Com.Yandex.Mapkit.Map.IOffscreenMapWindowInvoker, AppAndroidYandexMapLite")]
		global::Android.Graphics.Bitmap? CaptureScreenshot ();
	}
}
