// Stand-in for the Android runtime and its JVM: java.lang.Boolean, a boxed boolean.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		public Boolean(bool aValue) : base(JavaVm.NewHandle(new JavaVmObject("java/lang/Boolean", aValue)), JniHandleOwnership.TransferLocalRef)
		{
		}

		public Boolean(IntPtr aHandle, JniHandleOwnership aTransfer) : base(aHandle, aTransfer)
		{
		}

		public bool BooleanValue()
		{
			return (bool)VmObject.Value;
		}

		public static explicit operator bool(Boolean aValue)
		{
			return aValue.BooleanValue();
		}
	}
}
