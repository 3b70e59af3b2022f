using System;
using System.Collections.Generic;
using Zaltelio.Core.Gps;
using Zaltelio.Data;
using Zaltelio.Taxi.Data.Addresses;
using Zaltelio.Taxi.Data.Comms;

namespace Zaltelio.Taxi.Data.Jobs
{
	/// <summary>
	/// A job offered to the driver or in hand: the booking, its price and its pages of details.
	/// </summary>
	public class JobDataRow : TableDataRow
	{
		/// <summary>
		/// A job the driver starts at a rank: no booking number or price, picked up now, with no
		/// pages until the driver chooses where to go.
		/// </summary>
		public JobDataRow()
		{
			iPickupDueDate = DateTime.Now;
			iPriceInfo = new JobPriceInfo(0, 0, 0, 0, 0);
			iFixedPrice = uint.MaxValue;
		}

		/// <summary>
		/// Reads the job as a job offer carries it after its sequence number:
		/// UInt32 job number; UInt32 pickup due, seconds from 1970-01-01 in the base's local time;
		/// Byte dispatch type; Int16 dispatch source; UInt32 gratuity;
		/// the price: UInt32 cost, UInt32 discount, UInt16 discount percentage in hundredths,
		/// UInt32 fare flags, UInt32 fare; Int16 surge percentage; UInt32 fixed price (0xFFFFFFFF
		/// for none); Byte forced tariff; Boolean signature mode; Boolean fare recalculation;
		/// UInt32 misc flags; Int16 recover and Int16 reject penalty times (seconds);
		/// Int32 distance (metres); Int32 duration (seconds); Boolean show distance before accept;
		/// Int16 offer timeout and Int16 extension (seconds); Boolean hide destination;
		/// Byte passenger count, then UInt32 flags for each passenger;
		/// Byte page count, then for each page: Byte passenger, Int32 latitude and Int32 longitude
		/// of where the stage starts, then of its destination (milli arc seconds), Byte item count
		/// and the items (JobInfoItem);
		/// Byte favourite address count, then for each: String street, Int16 zone, Int32 latitude,
		/// Int32 longitude;
		/// Boolean incentive, if set Int32 amount, Int16 progress, Int16 total;
		/// Boolean challenge, if set String name, Int16 bookings goal, Int16 bookings so far,
		/// Byte icon count and Int16 each icon id.
		/// </summary>
		public JobDataRow(MessageReader aReader)
		{
			iJobNumber = aReader.ReadUInt32();
			iPickupDueDate = new DateTime(1970, 1, 1).AddSeconds(aReader.ReadUInt32());
			iDispatchType = aReader.ReadByte();
			iDispatchSource = aReader.ReadInt16();
			iGratuity = aReader.ReadUInt32();
			iPriceInfo = new JobPriceInfo(aReader.ReadUInt32(), aReader.ReadUInt32(), aReader.ReadUInt16() / 100f,
				aReader.ReadUInt32(), aReader.ReadUInt32());
			iSurgePercentage = aReader.ReadInt16();
			iFixedPrice = aReader.ReadUInt32();
			iForcedTariff = aReader.ReadByte();
			iSignatureMode = aReader.ReadBoolean();
			iFareRecalculation = aReader.ReadBoolean();
			iMiscFlags = aReader.ReadUInt32();
			iRecoverPenaltyTime = aReader.ReadInt16();
			iRejectPenaltyTime = aReader.ReadInt16();
			iDistanceMetres = aReader.ReadInt32();
			iDurationSeconds = aReader.ReadInt32();
			iShowDistanceBeforeAccept = aReader.ReadBoolean();
			iOfferTimeout = aReader.ReadInt16();
			iExtendOfferTimeBy = aReader.ReadInt16();
			iHideDestination = aReader.ReadBoolean();

			for (int count = aReader.ReadByte(); count > 0; count--)
			{
				iPassengerFlags.Add(aReader.ReadUInt32());
			}

			for (int count = aReader.ReadByte(); count > 0; count--)
			{
				byte passenger = aReader.ReadByte();
				MapPoint pickUp = new MapPoint(aReader.ReadInt32(), aReader.ReadInt32());
				MapPoint destination = new MapPoint(aReader.ReadInt32(), aReader.ReadInt32());
				List<JobInfoItem> items = new List<JobInfoItem>();

				for (int itemCount = aReader.ReadByte(); itemCount > 0; itemCount--)
				{
					items.Add(new JobInfoItem(aReader));
				}

				iPages.Add(new JobPage(passenger, pickUp, destination, items));
			}

			for (int count = aReader.ReadByte(); count > 0; count--)
			{
				iFavouriteAddresses.Add(new FavouriteAddressDataRow(aReader.ReadString(), aReader.ReadInt16(),
					new MapPoint(aReader.ReadInt32(), aReader.ReadInt32())));
			}

			if (aReader.ReadBoolean())
			{
				iIncentive = new JobIncentive(aReader.ReadInt32(), aReader.ReadInt16(), aReader.ReadInt16());
			}

			if (aReader.ReadBoolean())
			{
				string name = aReader.ReadString();
				int goal = aReader.ReadInt16();
				int current = aReader.ReadInt16();
				List<int> iconIds = new List<int>();

				for (int count = aReader.ReadByte(); count > 0; count--)
				{
					iconIds.Add(aReader.ReadInt16());
				}

				iChallengeProgress = new JobChallengeProgress(name, goal, current, iconIds);
			}
		}

		/// <summary>
		/// The base's booking number; 0 for a rank job.
		/// </summary>
		public uint JobNumber
		{
			get { return iJobNumber; }
		}

		public DateTime PickupDueDate
		{
			get { return iPickupDueDate; }
		}

		public byte DispatchType
		{
			get { return iDispatchType; }
		}

		public uint Gratuity
		{
			get { return iGratuity; }
		}

		public JobPriceInfo PriceInfo
		{
			get { return iPriceInfo; }
		}

		public int SurgePercentage
		{
			get { return iSurgePercentage; }
		}

		/// <summary>
		/// The agreed price; uint.MaxValue when the job has none.
		/// </summary>
		public uint FixedPrice
		{
			get { return iFixedPrice; }
		}

		public byte ForcedTariff
		{
			get { return iForcedTariff; }
		}

		/// <summary>
		/// True when the customer signs for the job.
		/// </summary>
		public bool SignatureMode
		{
			get { return iSignatureMode; }
		}

		public bool FareRecalculation
		{
			get { return iFareRecalculation; }
		}

		public uint MiscFlags
		{
			get { return iMiscFlags; }
		}

		public int RecoverPenaltyTime
		{
			get { return iRecoverPenaltyTime; }
		}

		public int RejectPenaltyTime
		{
			get { return iRejectPenaltyTime; }
		}

		public short DispatchSource
		{
			get { return iDispatchSource; }
		}

		public int DistanceMetres
		{
			get { return iDistanceMetres; }
		}

		public int DurationSeconds
		{
			get { return iDurationSeconds; }
		}

		public bool ShowDistanceBeforeAccept
		{
			get { return iShowDistanceBeforeAccept; }
		}

		public List<JobPage> Pages
		{
			get { return iPages; }
		}

		/// <summary>
		/// The flags of one of the job's passengers; 0 for a passenger the job does not list.
		/// </summary>
		public uint GetPassengerFlags(byte aPassenger)
		{
			return aPassenger < iPassengerFlags.Count ? iPassengerFlags[aPassenger] : 0;
		}

		public List<FavouriteAddressDataRow> FavouriteAddresses
		{
			get { return iFavouriteAddresses; }
		}

		/// <summary>
		/// The incentive this job counts for; null when none.
		/// </summary>
		public JobIncentive Incentive
		{
			get { return iIncentive; }
		}

		/// <summary>
		/// The challenge this job counts for; null when none.
		/// </summary>
		public JobChallengeProgress ChallengeProgress
		{
			get { return iChallengeProgress; }
		}

		/// <summary>
		/// Seconds the driver has to answer the offer; 0 or less for the configured time.
		/// </summary>
		public int OfferTimeout
		{
			get { return iOfferTimeout; }
		}

		public int ExtendOfferTimeBy
		{
			get { return iExtendOfferTimeBy; }
		}

		public bool HideDestination
		{
			get { return iHideDestination; }
		}

		/// <summary>
		/// The job's completed stages as the driver app last gave them: one bit a stage, the most
		/// significant bit of the first byte for the first stage (the pickup).
		/// </summary>
		public byte[] CompletedStages
		{
			get { return iCompletedStages; }
			set { iCompletedStages = value; }
		}

		/// <summary>
		/// True once the first stage, the pickup, is completed.
		/// </summary>
		public bool PickedUp
		{
			get { return iCompletedStages.Length > 0 && (iCompletedStages[0] & 0x80) != 0; }
		}

		private uint iJobNumber;
		private DateTime iPickupDueDate;
		private byte iDispatchType;
		private uint iGratuity;
		private JobPriceInfo iPriceInfo;
		private int iSurgePercentage;
		private uint iFixedPrice;
		private byte iForcedTariff;
		private bool iSignatureMode;
		private bool iFareRecalculation;
		private uint iMiscFlags;
		private int iRecoverPenaltyTime;
		private int iRejectPenaltyTime;
		private short iDispatchSource;
		private int iDistanceMetres;
		private int iDurationSeconds;
		private bool iShowDistanceBeforeAccept;
		private int iOfferTimeout;
		private int iExtendOfferTimeBy;
		private bool iHideDestination;
		private byte[] iCompletedStages = new byte[0];
		private List<uint> iPassengerFlags = new List<uint>();
		private List<JobPage> iPages = new List<JobPage>();
		private List<FavouriteAddressDataRow> iFavouriteAddresses = new List<FavouriteAddressDataRow>();
		private JobIncentive iIncentive;
		private JobChallengeProgress iChallengeProgress;
	}
}
