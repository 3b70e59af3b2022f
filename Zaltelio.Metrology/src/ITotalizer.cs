/*
 * Provides read-only running totals, with GetTotals choosing a set through its aShift flag.
 */
using System;

namespace Zaltelio.Metrology
{
	public interface ITotalizer
	{
		ITotals GetTotals(bool aShift);
	}

	public interface ITotals
	{
		UInt64 NotHiredDistance{ get; }
		UInt64 HiredDistance{ get; }
		UInt32 NumberOfHirings{ get; }
		UInt64 Extras{ get; }
		UInt64 Fares{ get; }
		Boolean Secure { get; }
	}
}
