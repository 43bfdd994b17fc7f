using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Sublayer']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/Sublayer", "", "Com.Yandex.Mapkit.Map.ISublayerInvoker")]
	public partial interface ISublayer : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Sublayer']/method[@name='getConflictResolutionMode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Sublayer']/method[@name='setConflictResolutionMode' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.ConflictResolutionMode']]"
		global::Com.Yandex.Mapkit.ConflictResolutionMode ConflictResolutionMode {
			// ConflictResolutionMode crosses JNI as a Java object reference, hence the L...; form
			// rather than an int code.
			[Register ("getConflictResolutionMode", "()Lcom/yandex/mapkit/ConflictResolutionMode;", "GetGetConflictResolutionModeHandler:Com.Yandex.Mapkit.Map.ISublayerInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter takes the same object type and returns void.
			[Register ("setConflictResolutionMode", "(Lcom/yandex/mapkit/ConflictResolutionMode;)V", "GetSetConflictResolutionMode_Lcom_yandex_mapkit_ConflictResolutionMode_Handler:Com.Yandex.Mapkit.Map.ISublayerInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Sublayer']/method[@name='getFeatureType' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Sublayer']/method[@name='setFeatureType' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.SublayerFeatureType']]"
		global::Com.Yandex.Mapkit.Map.SublayerFeatureType FeatureType {
			// SublayerFeatureType is likewise passed as a Java object reference.
			[Register ("getFeatureType", "()Lcom/yandex/mapkit/map/SublayerFeatureType;", "GetGetFeatureTypeHandler:Com.Yandex.Mapkit.Map.ISublayerInvoker, AppAndroidYandexMapLite")]
			get;
			// The handler name embeds the full parameter type with underscores in place of
			// slashes.
			[Register ("setFeatureType", "(Lcom/yandex/mapkit/map/SublayerFeatureType;)V", "GetSetFeatureType_Lcom_yandex_mapkit_map_SublayerFeatureType_Handler:Com.Yandex.Mapkit.Map.ISublayerInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Sublayer']/method[@name='getFilter' and count(parameter)=0]"
		global::Com.Yandex.Mapkit.Map.ISublayerFeatureFilter Filter {
			// Only getFilter is registered, so Filter is read-only. Changes go through the
			// returned ISublayerFeatureFilter's own setters.
			[Register ("getFilter", "()Lcom/yandex/mapkit/map/SublayerFeatureFilter;", "GetGetFilterHandler:Com.Yandex.Mapkit.Map.ISublayerInvoker, AppAndroidYandexMapLite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Sublayer']/method[@name='isValid' and count(parameter)=0]"
		bool IsValid {
			// Java has no setter for isValid, so IsValid stays get-only.
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Map.ISublayerInvoker, AppAndroidYandexMapLite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Sublayer']/method[@name='getLayerId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Sublayer']/method[@name='setLayerId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		string LayerId {
			// The layer id crosses as java/lang/String and maps to a .NET string.
			[Register ("getLayerId", "()Ljava/lang/String;", "GetGetLayerIdHandler:Com.Yandex.Mapkit.Map.ISublayerInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter takes one java/lang/String and returns void.
			[Register ("setLayerId", "(Ljava/lang/String;)V", "GetSetLayerId_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Map.ISublayerInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Sublayer']/method[@name='isVisible' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='Sublayer']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
		bool Visible {
			// isVisible and setVisible are paired into one Visible property. The "is" prefix is
			// not part of the C# name.
			[Register ("isVisible", "()Z", "GetIsVisibleHandler:Com.Yandex.Mapkit.Map.ISublayerInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter takes a boolean, "(Z)V".
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Yandex.Mapkit.Map.ISublayerInvoker, AppAndroidYandexMapLite")]
			set;
		}
	}
}
