// Stand-in for the Android runtime and its JVM: java.util.BitSet, a growable set of bits.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/BitSet", DoNotGenerateAcw = true)]
	public class BitSet : Java.Lang.Object
	{
		public BitSet() : this(64)
		{
		}

		public BitSet(int aBitCount) : base(JavaVm.NewHandle(new JavaVmObject("java/util/BitSet", null)), JniHandleOwnership.TransferLocalRef)
		{
			VmObject.Fields["bits"] = new List<bool>(new bool[aBitCount]);
		}

		public BitSet(IntPtr aHandle, JniHandleOwnership aTransfer) : base(aHandle, aTransfer)
		{
		}

		List<bool> Bits
		{
			get { return (List<bool>)VmObject.Fields["bits"]; }
		}

		/// <summary>
		/// A negative index throws ArgumentOutOfRangeException here, as in Get and Clear; Java
		/// throws IndexOutOfBoundsException.
		/// </summary>
		public void Set(int aIndex)
		{
			while (Bits.Count <= aIndex)
				Bits.Add(false);
			Bits[aIndex] = true;
		}

		public void Clear(int aIndex)
		{
			if (aIndex < Bits.Count)
				Bits[aIndex] = false;
		}

		public bool Get(int aIndex)
		{
			return aIndex < Bits.Count && Bits[aIndex];
		}

		public int Cardinality()
		{
			return Bits.FindAll(aBit => aBit).Count;
		}

		/// <summary>One past the highest set bit.</summary>
		public int Length()
		{
			return Bits.LastIndexOf(true) + 1;
		}
	}
}
