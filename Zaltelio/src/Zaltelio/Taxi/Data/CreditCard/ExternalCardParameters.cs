using System;

namespace Zaltelio.Taxi.Data.CreditCard
{
	/// <summary>
	/// The limits the base sets on card payments.
	/// </summary>
	public class ExternalCardParameters
	{
		/// <summary>
		/// The smallest payment taken by card, and the surcharge on card payments in hundredths of
		/// a percent of the fare.
		/// </summary>
		public ExternalCardParameters(uint aOverallMinimum, ushort aSurchargeRate)
		{
			iOverallMinimum = aOverallMinimum;
			iSurchargeRate = aSurchargeRate;
		}

		public uint OverallMinimum
		{
			get { return iOverallMinimum; }
		}

		/// <summary>
		/// The surcharge on a card payment of the fare, rounded down.
		/// </summary>
		public uint SurchargeOn(uint aFare)
		{
			return (uint)((ulong)aFare * iSurchargeRate / 10000);
		}

		private readonly uint iOverallMinimum;
		private readonly ushort iSurchargeRate;
	}
}
