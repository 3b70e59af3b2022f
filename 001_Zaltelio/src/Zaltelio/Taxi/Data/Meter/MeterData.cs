using System;
using System.Collections.Generic;
using Zaltelio.UI.Utilites;
using Zaltelio.Metrology;

namespace Zaltelio.Taxi.Data.Meter
{
	/// <summary>
	/// The internal taximeter as the driver app sees it: its timetable, tariff, fare and state.
	/// The service hooks its events at start-up.
	/// </summary>
	public class MeterData
	{
		// raised when a timetable or the current tariff arrives
		public event SimpleAction MeterTimetableChanged;

		// raised when what the meter shows changes
		public event Action<MeterChangeFlags> MeterDisplayChanged;

		public bool HandleRecoveredMeterState()
		{
			throw new NotImplementedException("job 4");
		}

		public bool MeterOn
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool MeterCharging
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public void PauseMeter(bool aApplyMinimum)
		{
			throw new NotImplementedException("job 4");
		}

		public void ResumeMeter()
		{
			throw new NotImplementedException("job 4");
		}

		public bool SelectNextManualTariff()
		{
			throw new NotImplementedException("job 4");
		}

		/// <summary>
		/// The names of the timetable's tariffs that the driver may choose.
		/// </summary>
		public IList<string> GetTariffNames()
		{
			throw new NotImplementedException("job 4");
		}

		public bool SelectTariffByName(string aTariffName)
		{
			throw new NotImplementedException("job 4");
		}

		public void EnableWaitingTime()
		{
			throw new NotImplementedException("job 4");
		}

		public bool TimetableReceived
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool ManualTariffChangeEnabled
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool AllowManualTariffChangeWhileHired
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool UseMiles
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool CurrentTariffReceived
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public uint MaxExtras
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public string TariffName
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool ManualWaitingTime
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public int SurgePercentage
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public uint SurgeAmount
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public uint AdjustedFare
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public uint Extras
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public ulong DistanceInCm
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public int WaitingTimeMinutes
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool ShowWaitingIndicator
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool UsingFixedPrice
		{
			get { throw new NotImplementedException("job 4"); }
		}

		public bool GpsLost
		{
			get { throw new NotImplementedException("job 4"); }
		}
	}
}
