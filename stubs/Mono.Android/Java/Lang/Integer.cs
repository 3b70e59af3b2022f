// Stand-in for the Android runtime and its JVM: java.lang.Integer, a boxed int.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		public Integer(int aValue) : base(JavaVm.NewHandle(new JavaVmObject("java/lang/Integer", aValue)), JniHandleOwnership.TransferLocalRef)
		{
		}

		public Integer(IntPtr aHandle, JniHandleOwnership aTransfer) : base(aHandle, aTransfer)
		{
		}

		/// <summary>
		/// Never caches; Java's valueOf reuses objects for -128 to 127.
		/// </summary>
		public static Integer ValueOf(int aValue)
		{
			return new Integer(aValue);
		}

		public int IntValue()
		{
			return Convert.ToInt32(VmObject.Value);
		}

		public static explicit operator int(Integer aValue)
		{
			return aValue.IntValue();
		}
	}
}
