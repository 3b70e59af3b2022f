// Stand-in for the Android runtime and its JVM: one argument of a JNIEnv.Call*Method call, which
// the binding's invokers build when a Java object implements a bound interface. No Java object runs
// here, so these calls are never made; the type only has to compile.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[StructLayout(LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset(0)] bool z;
		[FieldOffset(0)] sbyte b;
		[FieldOffset(0)] char c;
		[FieldOffset(0)] short s;
		[FieldOffset(0)] int i;
		[FieldOffset(0)] long j;
		[FieldOffset(0)] float f;
		[FieldOffset(0)] double d;
		[FieldOffset(0)] IntPtr l;

		public JValue(bool aValue) : this() { z = aValue; }
		public JValue(sbyte aValue) : this() { b = aValue; }
		public JValue(char aValue) : this() { c = aValue; }
		public JValue(short aValue) : this() { s = aValue; }
		public JValue(int aValue) : this() { i = aValue; }
		public JValue(long aValue) : this() { j = aValue; }
		public JValue(float aValue) : this() { f = aValue; }
		public JValue(double aValue) : this() { d = aValue; }
		public JValue(IntPtr aValue) : this() { l = aValue; }
		public JValue(IJavaObject aValue) : this() { l = aValue == null ? IntPtr.Zero : aValue.Handle; }
	}
}
