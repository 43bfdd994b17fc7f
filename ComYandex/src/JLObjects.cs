using System;
delegate double _JniMarshal_PPD_D(IntPtr jnienv, IntPtr klass, double p0);
delegate void _JniMarshal_PPFF_V(IntPtr jnienv, IntPtr klass, float p0, float p1);
delegate IntPtr _JniMarshal_PPII_L(IntPtr jnienv, IntPtr klass, int p0, int p1);
delegate void _JniMarshal_PPII_V(IntPtr jnienv, IntPtr klass, int p0, int p1);
delegate void _JniMarshal_PPDI_V(IntPtr jnienv, IntPtr klass, double p0, int p1);
delegate IntPtr _JniMarshal_PPIIF_L(IntPtr jnienv, IntPtr klass, int p0, int p1, float p2);
delegate void _JniMarshal_PPD_V(IntPtr jnienv, IntPtr klass, double p0);
delegate float _JniMarshal_PPF_F(IntPtr jnienv, IntPtr klass, float p0);
delegate IntPtr _JniMarshal_PPD_L(IntPtr jnienv, IntPtr klass, double p0);
delegate sbyte _JniMarshal_PPB_B(IntPtr jnienv, IntPtr klass, sbyte p0);
delegate void _JniMarshal_PPF_V(IntPtr jnienv, IntPtr klass, float p0);
/// <summary>
/// For example, PPDJDZLL_V reads as double, long, double, bool and two IntPtr arguments, returning
/// void.
/// </summary>
delegate void _JniMarshal_PPDJDZLL_V(IntPtr jnienv, IntPtr klass, double p0, long p1, double p2, bool p3, IntPtr p4, IntPtr p5);
