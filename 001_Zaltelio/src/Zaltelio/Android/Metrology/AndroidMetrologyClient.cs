using System;
using Zaltelio.Metrology;
using Zaltelio.Metrology.Totals;

namespace Zaltelio.Android.Metrology
{
	/// <summary>
	/// The metrology library's client on Android: the cradle and head the meter is calibrated to,
	/// its pulse count, and where its changes are reported.
	/// </summary>
	public class AndroidMetrologyClient : IMetrologyClient
	{
		public ulong GetCradleId()
		{
			throw new NotImplementedException("job 4");
		}

		public byte[] ReadCradleData()
		{
			throw new NotImplementedException("job 4");
		}

		public bool WriteCradleData(byte[] aData)
		{
			throw new NotImplementedException("job 4");
		}

		public byte[] GetHeadId()
		{
			throw new NotImplementedException("job 4");
		}

		public void StartPulseCount()
		{
			throw new NotImplementedException("job 4");
		}

		public ulong GetPulseCount()
		{
			throw new NotImplementedException("job 4");
		}

		public void OnMeterDisplayChanged(MeterChangeFlags aFlags)
		{
			throw new NotImplementedException("job 4");
		}

		public void OnTotalsChanged(TotalsItem aItem, ITotals aShiftTotals, ITotals aTotals)
		{
			throw new NotImplementedException("job 4");
		}

		public void Log(string aMessage)
		{
			throw new NotImplementedException("job 4");
		}
	}
}
