/*
 * Binds the Java SublayerFeatureFilter interface to C# as three properties: a read-only validity
 * flag, a tag list of strings, and a filter type. Each accessor's Register attribute gives the
 * Java method name, its JNI signature and a connector naming a handler on
 * ISublayerFeatureFilterInvoker in AppAndroidYandexMapLite.
 */
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='SublayerFeatureFilter']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/SublayerFeatureFilter", "", "Com.Yandex.Mapkit.Map.ISublayerFeatureFilterInvoker")]
	public partial interface ISublayerFeatureFilter : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='SublayerFeatureFilter']/method[@name='isValid' and count(parameter)=0]"
		bool IsValid {
			// JNI signature "()Z" is a boolean return with no arguments; no setter is registered,
			// so IsValid is read-only.
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Map.ISublayerFeatureFilterInvoker, AppAndroidYandexMapLite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='SublayerFeatureFilter']/method[@name='getTags' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='SublayerFeatureFilter']/method[@name='setTags' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		unsafe global::System.Collections.Generic.IList<string> Tags {
			// "()Ljava/util/List;" returns a java.util.List, which the binding exposes as
			// IList<string>.
			[Register ("getTags", "()Ljava/util/List;", "GetGetTagsHandler:Com.Yandex.Mapkit.Map.ISublayerFeatureFilterInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter takes a java.util.List and returns void ("V").
			[Register ("setTags", "(Ljava/util/List;)V", "GetSetTags_Ljava_util_List_Handler:Com.Yandex.Mapkit.Map.ISublayerFeatureFilterInvoker, AppAndroidYandexMapLite")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='SublayerFeatureFilter']/method[@name='getType' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='SublayerFeatureFilter']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.SublayerFeatureFilterType']]"
		global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType Type {
			// The return type is a Java object reference (L...;), not a primitive.
			[Register ("getType", "()Lcom/yandex/mapkit/map/SublayerFeatureFilterType;", "GetGetTypeHandler:Com.Yandex.Mapkit.Map.ISublayerFeatureFilterInvoker, AppAndroidYandexMapLite")]
			get;
			// The setter passes the SublayerFeatureFilterType value to Java as an object
			// reference.
			[Register ("setType", "(Lcom/yandex/mapkit/map/SublayerFeatureFilterType;)V", "GetSetType_Lcom_yandex_mapkit_map_SublayerFeatureFilterType_Handler:Com.Yandex.Mapkit.Map.ISublayerFeatureFilterInvoker, AppAndroidYandexMapLite")]
			set;
		}
	}
}
