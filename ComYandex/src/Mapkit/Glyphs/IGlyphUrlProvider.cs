/*
 * Lets .NET code implement or call the Java formatUrl method, which returns a string built from a
 * string and a GlyphIdRange.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Glyphs
{
    [Android.Runtime.Register ("com/yandex/mapkit/glyphs/GlyphUrlProvider", "", "Com.Yandex.Mapkit.Glyphs.IGlyphUrlProviderInvoker")]
    public interface IGlyphUrlProvider : IJavaObject {

        [Register ("formatUrl", "(Ljava/lang/String;Lcom/yandex/mapkit/glyphs/GlyphIdRange;)Ljava/lang/String;", "GetFormatUrl_Ljava_lang_String_Lcom_yandex_mapkit_glyphs_GlyphIdRange_Handler:Com.Yandex.Mapkit.Glyphs.IGlyphUrlProviderInvoker, AppAndroidYandexMapLite")]
        string FormatUrl (string p0, Com.Yandex.Mapkit.Glyphs.GlyphIdRange p1);

    }
}
