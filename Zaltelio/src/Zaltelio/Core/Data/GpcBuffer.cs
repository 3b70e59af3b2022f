using System;

namespace Zaltelio.Core.Data
{
	/// <summary>
	/// Helpers for byte buffers.
	/// </summary>
	public static class GpcBuffer
	{
		/// <summary>
		/// True when both hold the same bytes; two nulls are equal, a null and an array are not.
		/// </summary>
		public static bool Equal(byte[] aFirst, byte[] aSecond)
		{
			if (aFirst == null || aSecond == null)
			{
				return aFirst == aSecond;
			}
			return aFirst.AsSpan().SequenceEqual(aSecond);
		}

		/// <summary>
		/// A new array holding aCount bytes of aSource from aOffset.
		/// </summary>
		public static byte[] Copy(byte[] aSource, int aOffset, int aCount)
		{
			byte[] copy = new byte[aCount];
			Buffer.BlockCopy(aSource, aOffset, copy, 0, aCount);
			return copy;
		}
	}
}
