using System.Threading;

namespace Zaltelio.Core.Threading
{
	/// <summary>
	/// An int that one thread may write while others read it.
	/// </summary>
	public class ThreadSafeInt
	{
		private int iValue;

		public int Value
		{
			get { return Volatile.Read(ref iValue); }
			set { Volatile.Write(ref iValue, value); }
		}
	}
}
