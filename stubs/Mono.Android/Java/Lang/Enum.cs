// Stand-in for the Android runtime and its JVM: java.lang.Enum. Each constant is one object per
// class and name in the stand-in JVM; ToString gives its name.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum(IntPtr aHandle, JniHandleOwnership aTransfer) : base(aHandle, aTransfer)
		{
		}

		public string Name()
		{
			return (string)VmObject.Value;
		}

		public int Ordinal()
		{
			return VmObject.Ordinal;
		}
	}
}
