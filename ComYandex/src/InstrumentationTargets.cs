using System;
using Android.Runtime;

/// <summary>
/// Example: IJobLogger.Log is registered as
/// (ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V, which is an int, three references
/// and void. That gives PP + I + LLL + _V, exactly this parameter list; strings count as L because
/// they are Java references.
/// </summary>
delegate void _JniMarshal_PPILLL_V(IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2, IntPtr p3);
delegate IntPtr _JniMarshal_PPILL_L(IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);
delegate void _JniMarshal_PPILL_V(IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);
delegate void _JniMarshal_PPIL_V(IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
/// <summary>
/// Example: ILayer.setStyle is (ILjava/lang/String;)Z, an int and a reference returning boolean, so
/// it reads PP + I + L + _Z.
/// </summary>
delegate bool _JniMarshal_PPIL_Z(IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
delegate IntPtr _JniMarshal_PPIZLI_L(IntPtr jnienv, IntPtr klass, int p0, bool p1, IntPtr p2, int p3);
delegate float _JniMarshal_PPI_F(IntPtr jnienv, IntPtr klass, int p0);
delegate int _JniMarshal_PPI_I(IntPtr jnienv, IntPtr klass, int p0);
delegate IntPtr _JniMarshal_PPI_L(IntPtr jnienv, IntPtr klass, int p0);
delegate void _JniMarshal_PPI_V(IntPtr jnienv, IntPtr klass, int p0);
delegate bool _JniMarshal_PPI_Z(IntPtr jnienv, IntPtr klass, int p0);
delegate void _JniMarshal_PPJL_V(IntPtr jnienv, IntPtr klass, long p0, IntPtr p1);
delegate long _JniMarshal_PPJ_J(IntPtr jnienv, IntPtr klass, long p0);
delegate IntPtr _JniMarshal_PPJ_L(IntPtr jnienv, IntPtr klass, long p0);
delegate void _JniMarshal_PPJ_V(IntPtr jnienv, IntPtr klass, long p0);
delegate IntPtr _JniMarshal_PPLFFL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, float p1, float p2, IntPtr p3);
delegate IntPtr _JniMarshal_PPLFI_L(IntPtr jnienv, IntPtr klass, IntPtr p0, float p1, int p2);
delegate IntPtr _JniMarshal_PPLF_L(IntPtr jnienv, IntPtr klass, IntPtr p0, float p1);
delegate void _JniMarshal_PPLF_V(IntPtr jnienv, IntPtr klass, IntPtr p0, float p1);
delegate IntPtr _JniMarshal_PPLIFI_L(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, float p2, int p3);
delegate void _JniMarshal_PPLIII_V(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, int p3);
delegate void _JniMarshal_PPLIIL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, IntPtr p3);
delegate void _JniMarshal_PPLII_V(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);
delegate void _JniMarshal_PPLIL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
/// <summary>
/// Example: IProjection.worldToXY is (Lcom/yandex/mapkit/geometry/Point;I) returning an object, so
/// the reference comes first, then the int, then the reference result: PPLI_L.
/// </summary>
delegate IntPtr _JniMarshal_PPLI_L(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
delegate void _JniMarshal_PPLI_V(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
/// <summary>
/// Letter order follows parameter order, so this shape (reference, long, long) is distinct from any
/// shape with the same letters in another order.
/// </summary>
delegate IntPtr _JniMarshal_PPLJJ_L(IntPtr jnienv, IntPtr klass, IntPtr p0, long p1, long p2);
delegate void _JniMarshal_PPLJ_V(IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);
delegate IntPtr _JniMarshal_PPLLD_L(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, double p2);
delegate IntPtr _JniMarshal_PPLLLD_L(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, double p3);
delegate IntPtr _JniMarshal_PPLLLLLLL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6);
delegate IntPtr _JniMarshal_PPLLLLLL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5);
delegate void _JniMarshal_PPLLLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
delegate void _JniMarshal_PPLLLZ_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, bool p3);
delegate IntPtr _JniMarshal_PPLLL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
delegate void _JniMarshal_PPLLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
/// <summary>
/// Example: IGlyphUrlProvider.formatUrl takes a String and a GlyphIdRange and returns a String,
/// three references in all, read as PP + LL + _L.
/// </summary>
delegate IntPtr _JniMarshal_PPLL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate void _JniMarshal_PPLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate bool _JniMarshal_PPLL_Z(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate IntPtr _JniMarshal_PPLZLL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1, IntPtr p2, IntPtr p3);
delegate IntPtr _JniMarshal_PPLZL_L(IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1, IntPtr p2);
delegate IntPtr _JniMarshal_PPLZ_L(IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
delegate int _JniMarshal_PPL_I(IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate long _JniMarshal_PPL_J(IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// One reference in and one out; this matches IImageUrlProvider.formatUrl and the single-argument
/// createMapWindow and createLocationSimulator overloads.
/// </summary>
delegate IntPtr _JniMarshal_PPL_L(IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// One reference in, nothing returned; this matches setApiKey, setLocationManager,
/// requestSingleUpdate and unsubscribe.
/// </summary>
delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate bool _JniMarshal_PPL_Z(IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPZLL_V(IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1, IntPtr p2);
delegate int _JniMarshal_PPZ_I(IntPtr jnienv, IntPtr klass, bool p0);
/// <summary>
/// A single boolean argument with a void result, the shape of Layer.activate and
/// GeoObjectTapEvent.setSelected.
/// </summary>
delegate void _JniMarshal_PPZ_V(IntPtr jnienv, IntPtr klass, bool p0);
delegate bool _JniMarshal_PPZ_Z(IntPtr jnienv, IntPtr klass, bool p0);
delegate double _JniMarshal_PP_D(IntPtr jnienv, IntPtr klass);
delegate float _JniMarshal_PP_F(IntPtr jnienv, IntPtr klass);
delegate int _JniMarshal_PP_I(IntPtr jnienv, IntPtr klass);
delegate long _JniMarshal_PP_J(IntPtr jnienv, IntPtr klass);
/// <summary>
/// No arguments beyond the two handles and a reference result, the shape of getters such as
/// getVersion and getStorageManager.
/// </summary>
delegate IntPtr _JniMarshal_PP_L(IntPtr jnienv, IntPtr klass);
delegate void _JniMarshal_PP_V(IntPtr jnienv, IntPtr klass);
/// <summary>
/// The shape of every isValid getter, ()Z, in the interfaces here.
/// </summary>
delegate bool _JniMarshal_PP_Z(IntPtr jnienv, IntPtr klass);
