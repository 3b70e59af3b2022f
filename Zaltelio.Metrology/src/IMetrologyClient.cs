/*
 * Host services the metrology code calls on: cradle id and calibration storage, head id, pulse
 * counting, display and totals notifications, and logging.
 */
using System;
using Zaltelio.Metrology.Totals;

namespace Zaltelio.Metrology
{
	public interface IMetrologyClient
	{
		UInt64 GetCradleId();
		Byte[] ReadCradleData();
		Boolean WriteCradleData(Byte[] aData);
		Byte[] GetHeadId();
		
		void StartPulseCount();
		UInt64 GetPulseCount();
		
		void OnMeterDisplayChanged(MeterChangeFlags aFlags);
		void OnTotalsChanged(TotalsItem aItem, ITotals aShiftTotals, ITotals aTotals);
		
		void Log(String aMessage);
	}
}
