// Stand-in for the Android runtime and its JVM: one argument of a JNIEnv.Call*Method call, which
// the binding's invokers build when a Java object implements a bound interface. No Java object runs
// here, so these calls are never made; the value is held as the JNI argument it stands for.
using System;
using Java.Interop;

namespace Android.Runtime
{
	public struct JValue
	{
		readonly JniArgumentValue iValue;

		public JValue(bool aValue) { iValue = new JniArgumentValue(aValue); }
		public JValue(sbyte aValue) { iValue = new JniArgumentValue(aValue); }
		public JValue(char aValue) { iValue = new JniArgumentValue(aValue); }
		public JValue(short aValue) { iValue = new JniArgumentValue(aValue); }
		public JValue(int aValue) { iValue = new JniArgumentValue(aValue); }
		public JValue(long aValue) { iValue = new JniArgumentValue(aValue); }
		public JValue(float aValue) { iValue = new JniArgumentValue(aValue); }
		public JValue(double aValue) { iValue = new JniArgumentValue(aValue); }
		public JValue(IntPtr aValue) { iValue = new JniArgumentValue(aValue); }
		public JValue(IJavaObject aValue) { iValue = new JniArgumentValue(aValue == null ? IntPtr.Zero : aValue.Handle); }
	}
}
