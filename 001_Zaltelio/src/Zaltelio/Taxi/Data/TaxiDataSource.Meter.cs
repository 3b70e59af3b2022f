using System;
using Zaltelio.Metrology;
using Zaltelio.Taxi.Data.Meter;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// The internal taximeter, its totals and the journey odometer.
	/// </summary>
	public partial class TaxiDataSource
	{
		public bool iMeterEmulationEnabled;

		public bool iDisableMeterByMessage;

		public bool iStartMeterWhenPickedUp;

		public MeterMessage MeterMessage
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool MeterActive
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool InternalMeterActive
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool HireMeter()
		{
			throw new NotImplementedException("job 4");
		}

		public bool EndHireMeter()
		{
			throw new NotImplementedException("job 4");
		}

		public bool ShoutInternalMeterFare()
		{
			throw new NotImplementedException("job 4");
		}

		public bool SendDownloadMeterRequest()
		{
			throw new NotImplementedException("job 4");
		}

		public void SendDownloadMeterTariffRequest(bool aRecovering)
		{
			throw new NotImplementedException("job 4");
		}

		public void SetMeterExtras(uint aExtras, uint aTolls)
		{
			throw new NotImplementedException("job 4");
		}

		public void SetMeterGratuity(int aGratuity)
		{
			throw new NotImplementedException("job 4");
		}

		public void ResetShiftMeterTotals()
		{
			throw new NotImplementedException("job 4");
		}

		public ITotalizer GetMeterTotalizer()
		{
			throw new NotImplementedException("job 4");
		}

		public byte[] GetOdometerDistance()
		{
			throw new NotImplementedException("job 4");
		}

		public void SetMeterEmulation(bool aEnabled)
		{
			throw new NotImplementedException("job 4");
		}

		public void UpdateMeterSurge(bool aBusy)
		{
			throw new NotImplementedException("job 4");
		}
	}
}
