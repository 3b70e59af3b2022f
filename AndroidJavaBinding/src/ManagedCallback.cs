/*
 * Declares delegate types that match native JNI entry points, one type per distinct signature.
 * Each takes the JNIEnv pointer and a second handle first, then the method's own parameters in
 * order. JNI byte maps to sbyte, short to short, int to int, long to long, double to double,
 * boolean to bool, and object references travel as raw IntPtr handles. The types are internal, so
 * only code in this assembly can name them.
 */
using System;
using Java.Interop;
using Android.Runtime;

/// <summary>
/// JNI byte is a signed 8-bit value, so both the B return here and B parameters elsewhere use sbyte
/// rather than byte.
/// </summary>
internal delegate sbyte _JniMarshal_PPZZ_B (IntPtr jnienv, IntPtr klass, bool p0, bool p1);

/// <summary>
/// J is a JNI long, which is 64 bits, so it maps to C# long and not int.
/// </summary>
internal delegate void _JniMarshal_PPBJ_V (IntPtr jnienv, IntPtr klass, sbyte p0, long p1);

/// <summary>
/// Parameter types follow the name's letters in order: int, int, sbyte, then two object handles.
/// </summary>
internal delegate void _JniMarshal_PPIIBLL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, sbyte p2, IntPtr p3, IntPtr p4);

/// <summary>
/// Seven parameters after the two handles: one long, five ints and one object reference, in that
/// order.
/// </summary>
internal delegate void _JniMarshal_PPJIIIIIL_V (IntPtr jnienv, IntPtr klass, long p0, int p1, int p2, int p3, int p4, int p5, IntPtr p6);

/// <summary>
/// One bool followed by nine ints; a delegate's parameter count and order must match the native
/// signature exactly.
/// </summary>
internal delegate void _JniMarshal_PPZIIIIIIIII_V (IntPtr jnienv, IntPtr klass, bool p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);

/// <summary>
/// Four object handles, then a signed byte as the last parameter.
/// </summary>
internal delegate void _JniMarshal_PPLLLLB_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, sbyte p4);

/// <summary>
/// S is a JNI short, a signed 16-bit value, returned here as C# short.
/// </summary>
internal delegate short _JniMarshal_PPII_S (IntPtr jnienv, IntPtr klass, int p0, int p1);

/// <summary>
/// A Z return comes back as bool, after six ints and one trailing bool.
/// </summary>
internal delegate bool _JniMarshal_PPIIIIIIZ_Z (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, int p4, int p5, bool p6);

/// <summary>
/// D is a JNI double; four doubles are followed by one int, with a bool result.
/// </summary>
internal delegate bool _JniMarshal_PPDDDDI_Z (IntPtr jnienv, IntPtr klass, double p0, double p1, double p2, double p3, int p4);

// The shapes above are the unusual ones; these are the rest that the binding's callbacks use. After
// "_JniMarshal_PP" comes one letter for each parameter's JNI type, then the return type (L: an object
// reference, as an IntPtr; V: void).
internal delegate bool _JniMarshal_PPBL_Z (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1);

internal delegate void _JniMarshal_PPB_V (IntPtr jnienv, IntPtr klass, sbyte p0);

internal delegate void _JniMarshal_PPIIIIIZ_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, int p4, bool p5);

internal delegate void _JniMarshal_PPIIIII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, int p3, int p4);

internal delegate void _JniMarshal_PPIIILLL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, IntPtr p3, IntPtr p4, IntPtr p5);

internal delegate void _JniMarshal_PPIII_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2);

internal delegate void _JniMarshal_PPIIJ_V (IntPtr jnienv, IntPtr klass, int p0, int p1, long p2);

internal delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);

internal delegate void _JniMarshal_PPIJI_V (IntPtr jnienv, IntPtr klass, int p0, long p1, int p2);

/// <summary>
/// An L return hands back an object reference as a raw IntPtr, not as a managed object.
/// </summary>
internal delegate IntPtr _JniMarshal_PPILZ_L (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, bool p2);

internal delegate void _JniMarshal_PPIZI_V (IntPtr jnienv, IntPtr klass, int p0, bool p1, int p2);

internal delegate int _JniMarshal_PPI_I (IntPtr jnienv, IntPtr klass, int p0);

internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);

internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);

internal delegate void _JniMarshal_PPJI_V (IntPtr jnienv, IntPtr klass, long p0, int p1);

internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);

internal delegate bool _JniMarshal_PPLB_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1);

internal delegate IntPtr _JniMarshal_PPLII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);

internal delegate void _JniMarshal_PPLII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);

internal delegate void _JniMarshal_PPLIZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, bool p2);

internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);

internal delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);

/// <summary>
/// The trailing S parameter is a signed 16-bit short, after two object handles.
/// </summary>
internal delegate bool _JniMarshal_PPLLS_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, short p2);

internal delegate void _JniMarshal_PPLLZZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2, bool p3);

internal delegate void _JniMarshal_PPLLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2);

internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate bool _JniMarshal_PPLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

internal delegate void _JniMarshal_PPLZZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1, bool p2);

internal delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);

internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);

internal delegate void _JniMarshal_PPSS_V (IntPtr jnienv, IntPtr klass, short p0, short p1);

/// <summary>
/// Takes one short and returns an object reference as IntPtr.
/// </summary>
internal delegate IntPtr _JniMarshal_PPS_L (IntPtr jnienv, IntPtr klass, short p0);

internal delegate void _JniMarshal_PPS_V (IntPtr jnienv, IntPtr klass, short p0);

internal delegate void _JniMarshal_PPZI_V (IntPtr jnienv, IntPtr klass, bool p0, int p1);

internal delegate void _JniMarshal_PPZL_V (IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1);

internal delegate void _JniMarshal_PPZZZ_V (IntPtr jnienv, IntPtr klass, bool p0, bool p1, bool p2);

internal delegate void _JniMarshal_PPZZ_V (IntPtr jnienv, IntPtr klass, bool p0, bool p1);

internal delegate IntPtr _JniMarshal_PPZ_L (IntPtr jnienv, IntPtr klass, bool p0);

internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);

/// <summary>
/// These last five shapes take only the two leading handles and differ only by return type: int,
/// long, object handle, none and bool.
/// </summary>
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);

internal delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);

internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);

internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
