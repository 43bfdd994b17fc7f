using Android.Runtime;

namespace Com.Yandex.Mapkit.Tiles {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.tiles']/interface[@name='TileProvider']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/tiles/TileProvider", "", "Com.Yandex.Mapkit.Tiles.ITileProviderInvoker")]
	public partial interface ITileProvider : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.tiles']/interface[@name='TileProvider']/method[@name='load' and count(parameter)=3 and parameter[1][@type='com.yandex.mapkit.TileId'] and parameter[2][@type='com.yandex.mapkit.Version'] and parameter[3][@type='java.lang.String']]"
		[Register ("load", "(Lcom/yandex/mapkit/TileId;Lcom/yandex/mapkit/Version;Ljava/lang/String;)Lcom/yandex/mapkit/RawTile;", "GetLoad_Lcom_yandex_mapkit_TileId_Lcom_yandex_mapkit_Version_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Tiles.ITileProviderInvoker, AppAndroidYandexMapLite")]
		unsafe global::Com.Yandex.Mapkit.RawTile Load (global::Com.Yandex.Mapkit.TileId p0, global::Com.Yandex.Mapkit.Version p1, string p2);
	}
}
