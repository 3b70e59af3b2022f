using System;
using Java.Interop;
using Android.Runtime;

internal delegate sbyte _JniMarshal_PPZZ_B (IntPtr jnienv, IntPtr klass, bool p0, bool p1);

internal delegate void _JniMarshal_PPBJ_V (IntPtr jnienv, IntPtr klass, sbyte p0, long p1);

internal delegate void _JniMarshal_PPIIBLL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, sbyte p2, IntPtr p3, IntPtr p4);

internal delegate void _JniMarshal_PPJIIIIIL_V (IntPtr jnienv, IntPtr klass, long p0, int p1, int p2, int p3, int p4, int p5, IntPtr p6);

internal delegate void _JniMarshal_PPZIIIIIIIII_V (IntPtr jnienv, IntPtr klass, bool p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);

internal delegate void _JniMarshal_PPLLLLB_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, sbyte p4);

internal delegate short _JniMarshal_PPII_S (IntPtr jnienv, IntPtr klass, int p0, int p1);

internal delegate bool _JniMarshal_PPIIIIIIZ_Z (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, int p4, int p5, bool p6);

internal delegate bool _JniMarshal_PPDDDDI_Z (IntPtr jnienv, IntPtr klass, double p0, double p1, double p2, double p3, int p4);
