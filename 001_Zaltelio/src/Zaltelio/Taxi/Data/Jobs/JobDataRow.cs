using System;
using System.Collections.Generic;
using Zaltelio.Data;
using Zaltelio.Taxi.Data.Addresses;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// A job offered to the driver or in hand: the booking, its price and its pages of details.
	/// </summary>
	public class JobDataRow : TableDataRow
	{
		public uint JobNumber
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public DateTime PickupDueDate
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public byte DispatchType
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public uint Gratuity
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public JobPriceInfo PriceInfo
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public int SurgePercentage
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public uint FixedPrice
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public byte ForcedTariff
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public bool SignatureMode
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public bool FareRecalculation
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public uint MiscFlags
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public int RecoverPenaltyTime
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public int RejectPenaltyTime
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public short DispatchSource
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public int DistanceMetres
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public int DurationSeconds
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public bool ShowDistanceBeforeAccept
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public List<JobPage> Pages
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public uint GetPassengerFlags(byte aPassenger)
		{
			throw new NotImplementedException("job 3");
		}

		public List<FavouriteAddressDataRow> FavouriteAddresses
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public JobIncentive Incentive
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public JobChallengeProgress ChallengeProgress
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public int OfferTimeout
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public int ExtendOfferTimeBy
		{
			get { throw new NotImplementedException("job 3"); }
		}

		public bool HideDestination
		{
			get { throw new NotImplementedException("job 3"); }
		}
	}
}
