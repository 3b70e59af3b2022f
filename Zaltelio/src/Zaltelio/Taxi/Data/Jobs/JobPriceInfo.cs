using System;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// The price the base gives for a job.
	/// </summary>
	public class JobPriceInfo
	{
		public JobPriceInfo(uint aCost, uint aDiscount, float aDiscountPercentage, uint aFareFlags, uint aFare)
		{
			iCost = aCost;
			iDiscount = aDiscount;
			iDiscountPercentage = aDiscountPercentage;
			iFareFlags = aFareFlags;
			iFare = aFare;
		}

		public uint Cost
		{
			get { return iCost; }
		}

		public uint Discount
		{
			get { return iDiscount; }
		}

		public float DiscountPercentage
		{
			get { return iDiscountPercentage; }
		}

		/// <summary>
		/// Bit 0 set: the fare is the price to charge, whatever fixed price the job has.
		/// </summary>
		public uint FareFlags
		{
			get { return iFareFlags; }
		}

		public uint Fare
		{
			get { return iFare; }
		}

		private uint iCost;
		private uint iDiscount;
		private float iDiscountPercentage;
		private uint iFareFlags;
		private uint iFare;
	}
}
