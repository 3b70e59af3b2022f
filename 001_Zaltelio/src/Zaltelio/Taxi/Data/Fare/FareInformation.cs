using System;

namespace Zaltelio.Taxi.Data.Fare
{
	/// <summary>
	/// The fare of the job in hand as the driver settles it, and the extras and gratuity on it.
	/// </summary>
	public class FareInformation
	{
		public bool UseGratuity
		{
			get { throw new NotImplementedException("job 5"); }
			set { throw new NotImplementedException("job 5"); }
		}

		public void SetFare(uint aFare, uint aDistanceTenths, uint aWaitingTimeMinutes, int aGratuity)
		{
			throw new NotImplementedException("job 5");
		}

		public void SetExtras(uint aDocketNumber, uint aExtras)
		{
			throw new NotImplementedException("job 5");
		}
	}
}
