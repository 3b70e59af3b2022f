// Stand-in for the Android runtime and its JVM: one argument of a JNI call, read as the call's
// signature says.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	[StructLayout(LayoutKind.Explicit)]
	public struct JniArgumentValue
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

		public JniArgumentValue(bool aValue) : this() { z = aValue; }
		public JniArgumentValue(sbyte aValue) : this() { b = aValue; }
		public JniArgumentValue(char aValue) : this() { c = aValue; }
		public JniArgumentValue(short aValue) : this() { s = aValue; }
		public JniArgumentValue(int aValue) : this() { i = aValue; }
		public JniArgumentValue(long aValue) : this() { j = aValue; }
		public JniArgumentValue(float aValue) : this() { f = aValue; }
		public JniArgumentValue(double aValue) : this() { d = aValue; }
		public JniArgumentValue(IntPtr aValue) : this() { l = aValue; }
		public JniArgumentValue(JniObjectReference aValue) : this() { l = aValue.Handle; }
		public JniArgumentValue(IJavaPeerable aValue) : this() { l = aValue == null ? IntPtr.Zero : aValue.PeerReference.Handle; }

		/// <summary>The value for one JNI type code (Z B C S I J F D, or an object's handle).</summary>
		internal object Read(char aTypeCode)
		{
			switch (aTypeCode)
			{
				case 'Z': return z;
				case 'B': return b;
				case 'C': return c;
				case 'S': return s;
				case 'I': return i;
				case 'J': return j;
				case 'F': return f;
				case 'D': return d;
				default: return l;
			}
		}
	}
}
