using System;
using Zaltelio.Core.Threading;

namespace Zaltelio.OperatingSystems
{
	/// <summary>
	/// What the framework needs from the operating system it runs on. The program sets Current at
	/// start.
	/// </summary>
	public abstract class OpSystem
	{
		public static OpSystem Current;

		/// <summary>
		/// A timer, not yet enabled, whose tick runs on the UI thread every aInterval milliseconds.
		/// </summary>
		public abstract ZaltelioTimer CreateUiTimer(EventHandler aTick, int aInterval);

		/// <summary>
		/// The current time in UTC.
		/// </summary>
		public abstract DateTime GetSystemTime();
	}
}
