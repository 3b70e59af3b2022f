using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.Taxi.Data.Fare
{
	/// <summary>
	/// The fare of the job in hand as the driver settles it, and the extras and gratuity on it.
	/// </summary>
	public class FareInformation
	{
		public bool UseGratuity
		{
			get { return iUseGratuity; }
			set { iUseGratuity = value; }
		}

		/// <summary>
		/// The fare, its distance in the locale's tenths and its waiting time; the gratuity goes
		/// with it only when UseGratuity is set.
		/// </summary>
		public void SetFare(uint aFare, uint aDistanceTenths, uint aWaitingTimeMinutes, int aGratuity)
		{
			iFare = aFare;
			iDistanceTenths = aDistanceTenths;
			iWaitingTimeMinutes = aWaitingTimeMinutes;
			iGratuity = aGratuity;
			iFareSet = true;
		}

		public void SetExtras(uint aDocketNumber, uint aExtras)
		{
			iDocketNumber = aDocketNumber;
			iExtras = aExtras;
		}

		/// <summary>
		/// True once a fare is set.
		/// </summary>
		public bool FareSet
		{
			get { return iFareSet; }
		}

		/// <summary>
		/// The body of the fare message (FARE_DETAILS) for the base, which takes the fare as sent:
		/// fare (UInt32), distance in tenths (UInt32), waiting time in minutes (UInt32), docket
		/// number (UInt32), extras (UInt32), gratuity used (Boolean), gratuity (Int32, 0 when not
		/// used).
		/// </summary>
		public byte[] BuildFareMessage()
		{
			return new MessageWriter().Write(iFare).Write(iDistanceTenths).Write(iWaitingTimeMinutes)
				.Write(iDocketNumber).Write(iExtras).Write(iUseGratuity).Write(iUseGratuity ? iGratuity : 0).ToArray();
		}

		private bool iUseGratuity;
		private bool iFareSet;
		private uint iFare;
		private uint iDistanceTenths;
		private uint iWaitingTimeMinutes;
		private int iGratuity;
		private uint iDocketNumber;
		private uint iExtras;
	}
}
