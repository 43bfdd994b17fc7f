/*
 * Binds the Java UrlProvider interface to .NET. Its one method takes a TileId and a Version and
 * returns the Java String result as a C# string. C# code can either call a Java implementation
 * through it or supply its own implementation for Java to call.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Tiles
{
	/// <summary>
	/// The Register attribute ties this interface to its Java type path. It also names
	/// IUrlProviderInvoker as the wrapper used when a Java instance reaches C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/tiles/UrlProvider", "", "Com.Yandex.Mapkit.Tiles.IUrlProviderInvoker")]
	public interface IUrlProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.tiles']/interface[@name='UrlProvider']/method[@name='formatUrl' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.TileId'] and parameter[2][@type='com.yandex.mapkit.Version']]"
		[Register ("formatUrl", "(Lcom/yandex/mapkit/TileId;Lcom/yandex/mapkit/Version;)Ljava/lang/String;", "GetFormatUrl_Lcom_yandex_mapkit_TileId_Lcom_yandex_mapkit_Version_Handler:Com.Yandex.Mapkit.Tiles.IUrlProviderInvoker, AppAndroidYandexMapLite")]
		string FormatUrl (global::Com.Yandex.Mapkit.TileId? p0, global::Com.Yandex.Mapkit.Version? p1);
	}
}
