using System;
using Zaltelio.Metrology.CalculatorTask;
using Zaltelio.Taxi.Data.Fare;

namespace Zaltelio.Taxi.Data
{
	/// <summary>
	/// Fares, the external and companion meters, and route calculation.
	/// </summary>
	public partial class TaxiDataSource
	{
		public FareInformation FareInformation
		{
			get { throw new NotImplementedException("job 5"); }
		}

		public bool SendFare()
		{
			throw new NotImplementedException("job 5");
		}

		public ExternalMeterState ExternalMeterState
		{
			get { throw new NotImplementedException("job 5"); }
		}

		public void SendExternalMeterFare()
		{
			throw new NotImplementedException("job 5");
		}

		public void RequestExternalMeterFare()
		{
			throw new NotImplementedException("job 5");
		}

		public bool CheckExternalMeter()
		{
			throw new NotImplementedException("job 5");
		}

		public void SetMeterCompanionFare(uint aFare, uint aExtras, int aGratuity, int aWaitingTimeMinutes, uint aDistanceTenths)
		{
			throw new NotImplementedException("job 5");
		}

		public void SetMeterCompanionState(bool aHired, bool aStopped)
		{
			throw new NotImplementedException("job 5");
		}

		public void OnRouteCalculated(RouteCalculationResponse aResponse)
		{
			throw new NotImplementedException("job 5");
		}

		public void BeginFareCalculation()
		{
			throw new NotImplementedException("job 5");
		}
	}
}
