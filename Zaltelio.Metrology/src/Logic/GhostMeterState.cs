/*
 * Prices one hire from a tariff by splitting distance and waiting time into stages, each with a
 * unit size, a unit price and a break point. AddDistance and StepTime add up input and cross any
 * stage breaks. GetPriceForDistance and GetPriceForTime then turn the pending amount into fare by
 * charging the rise in the rounded-down stage price. Start must set a tariff before distance is
 * added. Every change ORs a bit into iChangeFlags, which GetChangeFlags returns and clears, and
 * the copy constructor duplicates all pricing progress for the GPS-lost snapshot.
 */
using Zaltelio.Metrology.Tariffs;


namespace Zaltelio.Metrology.Logic
{
	#region GhostMeterState Class

	internal class GhostMeterState : IGhostMeterState
	{
		#region IGhostMeterState Members

		public bool Waiting
		{
			get
			{
				return iWaiting;
			}
		}

		public ulong TotalDistance
		{
			get
			{
				return iTotalDistance;
			}
        }

		public int TotalWaitingTime
		{
			get
			{
				return iTotalWaitingTime;
			}
		}

		public uint SystemExtras
		{
			get
			{
				return iSystemExtras;
			}
			set
			{
				iSystemExtras = value;
				iChangeFlags |= MeterChangeFlags.Fare;
			}
		}

		public int FreeWaitingTime
		{
			get
			{
				return iFreeWaitingTime;
			}
			set
			{
				iFreeWaitingTime = value;
			}
		}

		public uint FixedFare
		{
			get
			{
				return iFixedFare;
			}
			set
			{
				iFixedFare = value;
				iChangeFlags |= MeterChangeFlags.Fare;
			}
		}

		public bool UsingFixedPrice
		{
			get
			{
				// uint.MaxValue is the no-fixed-price marker, which the default constructor also
				// sets.
				return iFixedFare != uint.MaxValue;
			}
		}

		#endregion

		public GhostMeterState()
		{
			iFixedFare = uint.MaxValue;
		}

		public GhostMeterState(GhostMeterState aCopyFrom)
		{
			iTariff = aCopyFrom.iTariff;

			// Pending change flags are copied too, so whichever state is kept still reports them.
			iChangeFlags = aCopyFrom.iChangeFlags;
			iFare = aCopyFrom.iFare;
            iWaitingCost = aCopyFrom.iWaitingCost;
            iSystemExtras = aCopyFrom.iSystemExtras;

            iTotalDistance = aCopyFrom.iTotalDistance;
			iDistance = aCopyFrom.iDistance;
			iFareStage = aCopyFrom.iFareStage;
			iFareStagePrice = aCopyFrom.iFareStagePrice;
			iFareStageDistance = aCopyFrom.iFareStageDistance;
			iBreakDistance = aCopyFrom.iBreakDistance;
			iUnitDistance = aCopyFrom.iUnitDistance;
			iDistanceUnitPrice = aCopyFrom.iDistanceUnitPrice;

			iTotalWaitingTime = aCopyFrom.iTotalWaitingTime;
			iWaitingTime = aCopyFrom.iWaitingTime;
			iWaitingStage = aCopyFrom.iWaitingStage;
			iWaitingStagePrice = aCopyFrom.iWaitingStagePrice;
			iWaitingStageTime = aCopyFrom.iWaitingStageTime;
			iBreakTime = aCopyFrom.iBreakTime;
			iWaitingUnitPrice = aCopyFrom.iWaitingUnitPrice;
			iFreeWaitingTime = aCopyFrom.iFreeWaitingTime;

			iFixedFare = aCopyFrom.iFixedFare;
			iManualWaitingTime = aCopyFrom.iManualWaitingTime;
			iDistanceOrTime = aCopyFrom.iDistanceOrTime;
			iDistanceAndTime = aCopyFrom.iDistanceAndTime;
			iWaiting = aCopyFrom.iWaiting;
			iAddInitialCharge = aCopyFrom.iAddInitialCharge;
		}

		public MeterChangeFlags GetChangeFlags()
		{
			MeterChangeFlags result = iChangeFlags;
			iChangeFlags = MeterChangeFlags.None;
			return result;
		}

		public uint GetFare(bool aApplyMinimum)
		{
			// With a fixed fare, system extras are not added. A positive fixed fare plus waiting
			// cost goes through the tariff's adjustment, while a zero fare or no tariff returns
			// the fixed fare as it is.
			if(uint.MaxValue != iFixedFare)
			{
				if(iFixedFare > 0 && iTariff != null)
					return iTariff.AdjustFare((iFixedFare + iWaitingCost), aApplyMinimum);
				else
					return iFixedFare;
			}
			else if(iTariff != null)
			{
				// For example, a fare of 350, waiting cost of 120 and extras of 50 give 520 before
				// the tariff's minimum-fare adjustment.
				uint totalFare = iFare + iWaitingCost + iSystemExtras;
				return iTariff.AdjustFare(totalFare, aApplyMinimum);
			}
			else
			{
				return 0;
			}
		}

		public void Start(GhostTariff aTariff, GhostMeterChargingMethod aChargingMethod, bool aWaiting)
		{
			iTariff = aTariff;
			iManualWaitingTime = aChargingMethod == GhostMeterChargingMethod.DistanceAndManualWaitingTime;
			iDistanceOrTime = aChargingMethod == GhostMeterChargingMethod.DistanceOrTime;
			iDistanceAndTime = aChargingMethod == GhostMeterChargingMethod.DistanceAndTime;
			iWaiting = aWaiting;
			iFare = 0;
			iWaitingCost = 0;

			// The pickup price starts the fare for any non-fixed-price tariff. This flag must be
			// set before SetFareStage(0), so that a priced first stage adds the initial charge at
			// once.
			iAddInitialCharge = iTariff != null && !iTariff.FixedPrice;

			if(iAddInitialCharge)
				iFare = iTariff.PickupPrice;

			iTotalDistance = 0;
			iDistance = 0;
			SetFareStage(0);

			iTotalWaitingTime = 0;
			iWaitingTime = 0;
			SetWaitingStage(-1);
		}

		public void Stop()
		{
			// Stage data, fixed fare, extras and free waiting time are left as they are. Start
			// resets the stages for the next hire.
			iTariff = null;
			iWaiting = false;
			iFare = 0;
			iWaitingCost = 0;
			iTotalDistance = 0;
			iChangeFlags |= MeterChangeFlags.Distance;
		}

		public bool ChangeTariff(GhostTariff aTariff, GhostMeterChargingMethod aChargingMethod, bool aProgressiveTariffing)
		{
			if(aProgressiveTariffing)
			{
				// A progressive change may not move from a fixed-price tariff to a metered one.
				// When this returns false, the tariff stays as it was.
				if(iTariff != null && iTariff.FixedPrice && !aTariff.FixedPrice)
					return false;

				iTariff = aTariff;
				iManualWaitingTime = aChargingMethod == GhostMeterChargingMethod.DistanceAndManualWaitingTime;
				iDistanceOrTime = aChargingMethod == GhostMeterChargingMethod.DistanceOrTime;
				iDistanceAndTime = aChargingMethod == GhostMeterChargingMethod.DistanceAndTime;

				// Accumulated fare is kept, and only the stage indexes are recomputed from the
				// totals. With break distances 0, 1000 and 3000 and 1500 travelled, stage 1 is
				// chosen. Waiting starts at -1 while still within free waiting time.
				int fareStage = 0;
				int waitingStage = (iTotalWaitingTime < iFreeWaitingTime) ? -1 : 0;

				if(iTariff != null)
				{
					while(fareStage+1 < iTariff.FareStages.Count && iTariff.FareStages[fareStage+1].BreakDistance < iTotalDistance)
						fareStage++;

					while(waitingStage+1 < iTariff.WaitingStages.Count && iTariff.WaitingStages[waitingStage+1].BreakSeconds + iFreeWaitingTime < iTotalWaitingTime)
						waitingStage++;
				}

				// These calls zero the per-stage price and the per-stage distance or time, so
				// pricing from here uses the new rates. Pending iDistance and iWaitingTime carry
				// over.
				SetFareStage(fareStage);
				SetWaitingStage(waitingStage);
			}
			else
			{
				ulong oldTotalDistance = iTotalDistance;
				int oldTotalTime = iTotalWaitingTime;
				bool oldWaiting = iWaiting;
				// Recomputes the whole trip on the new tariff. Starting with waiting set to true
				// makes every replayed second charge as waiting; the real flag is restored
				// afterwards.
				Start(aTariff, aChargingMethod, true);
				SimulateTravel(oldTotalDistance, oldTotalTime);
				iWaiting = oldWaiting;
			}

			return true;
		}

        public void SimulateTravel(ulong aDistance, int aTime)
		{
			ulong startDistance = iTotalDistance;

			for(int i = 0; i < aTime; i++)
			{
				// Spreads the distance evenly over the seconds. For example, 100 over 4 seconds
				// reaches 0, 25, 50 and 75 before each step, and the last call brings it to 100.
				// With zero time, everything is added at once.
				ulong event_dist = (ulong)((long)aDistance * i) / (ulong)(long)aTime;
				AddDistance(startDistance + event_dist - iTotalDistance);
				StepTime();
			}

			AddDistance(startDistance + aDistance - iTotalDistance);
		}

		public void UpdateWaitingState(double aSpeed)
		{
			// Below the changeover speed, waiting starts only in automatic modes, meaning neither
			// manual waiting nor distance-and-time. At or above that speed, waiting always ends.
			if(aSpeed < GetChangeoverSpeed())
			{
				if(!Waiting && !iManualWaitingTime && !iDistanceAndTime)
				{
					ChangeWaitingState(true);
				}
			}
			else if(Waiting)
			{
				ChangeWaitingState(false);
			}
		}

		public void ChangeWaitingState(bool aWaiting)
		{
			iWaiting = aWaiting;
			iChangeFlags |= MeterChangeFlags.WaitingState;
		}

		public void StepTime()
		{
			if(iTariff != null)
			{
				// Time counts while waiting. It also counts all the time for distance-or-time on a
				// non-fixed-price tariff, and for distance-and-time without a fixed fare.
				bool doStepTime = iWaiting ||
								(iDistanceOrTime && !iTariff.FixedPrice) ||
								(iDistanceAndTime && !UsingFixedPrice);

				if(doStepTime)
				{
					iTotalWaitingTime++;
					iWaitingTime++;

					// If changing stage...
					while(iTotalWaitingTime >= iBreakTime)
					{
						// Seconds past the break are held back, so the old stage prices only up to
						// its break and the closing GetPriceForTime(0) prices the rest at the next
						// stage. At the end of stage -1, whose price is 0, this just clears the
						// pending seconds.
						int ignoreTime = iTotalWaitingTime - iBreakTime;
						GetPriceForTime(ignoreTime);
						SetWaitingStage(iWaitingStage + 1);
					}

					GetPriceForTime(0);
				}
			}
		}

		public void AddDistance(ulong aDistance)
		{
			// Round up total distance to the nearest distance increment on the current tariff.
			ulong oldRounded = RoundedDistance();
			iTotalDistance += aDistance;
			iChangeFlags |= MeterChangeFlags.Distance;
			ulong newRounded = RoundedDistance();

			if(newRounded > oldRounded)
			{
				// Only growth of the rounded total is priced. With an increment of 10, totals of
				// 95 and 98 both round to 100 and add nothing, while 103 rounds to 110 and adds
				// 10.
				uint rounded_add = (uint)(newRounded - oldRounded);
				iDistance += rounded_add;

				// If changing stage...
				while(newRounded > iBreakDistance)
				{
					// The part beyond a break is held back. For example, going from 990 to 1010
					// across a break at 1000 prices 10 at the old rate, advances the stage, and
					// prices the other 10 at the new rate.
					uint ignoreDistance = (uint)(newRounded - iBreakDistance);
					GetPriceForDistance(ignoreDistance);
					SetFareStage(iFareStage + 1);
				}

				GetPriceForDistance(0);
			}
		}

		public void InternalAddDistance(ulong aDistance)
		{
			// Raises the total without charging. Later AddDistance calls round from the new total,
			// so this distance is never priced.
			iTotalDistance += aDistance;
			iChangeFlags |= MeterChangeFlags.Distance;
		}

		/// <summary>
		/// Only for distance-or-time with a positive interval and both unit prices, this is the
		/// speed at which distance and time earn equally. For example, unit distance 100, waiting
		/// price 20, interval 10 and distance price 10 give 2000/100 = 20. That mode needs a
		/// tariff.
		/// </summary>
		public double GetChangeoverSpeed()
		{
			// This won't apply if it is a flat rate tariff
			if(iDistanceOrTime && iTariff.WaitingInterval > 0 && iDistanceUnitPrice > 0 && iWaitingUnitPrice > 0)
				return (double)(iUnitDistance * iWaitingUnitPrice) / (iTariff.WaitingInterval * iDistanceUnitPrice);
			else
				return Tariff.DefaultChangeoverSpeed; // 139 miles per hour - very fast.
		}

		private void SetFareStage(int aStage)
		{
			// Past the last stage, distance stops earning: unit distance is 1, price is 0, and
			// there is no further break.
			int stageCount = (iTariff != null) ? iTariff.FareStages.Count : 0;
			iFareStage = aStage;
			iFareStagePrice = 0;
			iFareStageDistance = 0;

			if(aStage < stageCount)
			{
				iUnitDistance = iTariff.FareStages[aStage].UnitDistance;
				iDistanceUnitPrice = iTariff.FareStages[aStage].PricePerUnit;
			}
			else
			{
				iUnitDistance = 1;
				iDistanceUnitPrice = 0;
			}

			if((aStage + 1) < stageCount)
			{
				iBreakDistance = iTariff.FareStages[aStage + 1].BreakDistance;
			}
			else
			{
				iBreakDistance = uint.MaxValue;
			}

			// The initial charge is added once, at the first stage that has a positive distance
			// price.
			if(iAddInitialCharge && iDistanceUnitPrice > 0)
			{
				iFare += iTariff.InitialCharge;
				iAddInitialCharge = false;
			}
		}

		private void SetWaitingStage(int aStage)
		{
			iWaitingStage = aStage;
			iWaitingStagePrice = 0;
			iWaitingStageTime = 0;

			// Stage -1 charges nothing and breaks when free waiting ends. Later breaks are offset
			// by the free time, so a break of 300 with 60 free falls at 360.
			if(aStage < 0)
			{
				iWaitingUnitPrice = 0;
				iBreakTime = iFreeWaitingTime;
			}
			else
			{
				int stageCount = (iTariff != null) ? iTariff.WaitingStages.Count : 0;

				if(aStage < stageCount)
				{
					iWaitingUnitPrice = iTariff.WaitingStages[aStage].PriceIncrement;
				}
				else
				{
					iWaitingUnitPrice = 0;
				}

				if((aStage + 1) < stageCount)
					iBreakTime = iTariff.WaitingStages[aStage + 1].BreakSeconds + iFreeWaitingTime;
				else
					iBreakTime = int.MaxValue;
			}
		}

		private ulong RoundedDistance()
		{
			// The tariff's price calculations will produce a similar distance rounding,
			// but that only occurs when a stage is completed.
			ulong roundTo = iTariff.DistanceIncrement;

			// Rounds up, so an increment of 10 turns 101 into 110. Increments of 0 or 1 leave the
			// total as it is.
			if(roundTo > 1)
			{
				return ((iTotalDistance + roundTo - 1) / roundTo) * roundTo;
			}
			else
			{
				return iTotalDistance;
			}
		}

		private void GetPriceForDistance(uint aIgnoreDistance)
		{
			if(iUnitDistance > 0 && iDistance > aIgnoreDistance)
			{
				if(iDistanceUnitPrice > 0)
				{
					// Prices the whole stage distance so far and charges only the rise, so
					// rounding remainders are not lost. For example, 250 at 10 per 100 gives 25
					// before RoundFareDown; if 20 was charged, 5 is added.
					ulong fareStageDist = iFareStageDistance + iDistance - aIgnoreDistance;
					uint farePrice = iTariff.RoundFareDown((uint)((fareStageDist * (uint)iDistanceUnitPrice) / iUnitDistance));

					if(farePrice > iFareStagePrice)
					{
						iFare += farePrice - iFareStagePrice;					
						iChangeFlags |= MeterChangeFlags.Fare;
						iFareStagePrice = farePrice;
						iFareStageDistance += iDistance - aIgnoreDistance;
						iDistance = aIgnoreDistance;

						// In distance-or-time, a distance charge discards pending waiting seconds,
						// so one period is not charged both ways.
						if(iDistanceOrTime)
							iWaitingTime = 0;
					}
				}
				else
				{
					// With no distance price, pending distance is discarded.
					iDistance = aIgnoreDistance;
				}
			}
		}

		private void GetPriceForTime(int aIgnoreTime)
		{
			if(iTariff.WaitingInterval > 0 && iWaitingTime > aIgnoreTime)
			{
				if(iWaitingUnitPrice > 0)
				{
					// Same cumulative scheme as for distance. Only the rise in the rounded-down
					// price for the stage's seconds is added to the waiting cost.
					long waitingStageTime = iWaitingStageTime + iWaitingTime - aIgnoreTime;
					uint waitingPrice = iTariff.RoundFareDown((uint)((waitingStageTime * iWaitingUnitPrice) / iTariff.WaitingInterval));

					if(waitingPrice > iWaitingStagePrice)
					{
						iWaitingCost += waitingPrice - iWaitingStagePrice;						
						iChangeFlags |= MeterChangeFlags.Fare;
						iWaitingStagePrice = waitingPrice;
						iWaitingStageTime += iWaitingTime - aIgnoreTime;
						iWaitingTime = aIgnoreTime;

						// A time charge likewise discards pending distance in distance-or-time.
						if(iDistanceOrTime)
							iDistance = 0;
					}
				}
				else
				{
					iWaitingTime = aIgnoreTime;
				}				
			}
		}

		GhostTariff iTariff;
		MeterChangeFlags iChangeFlags = MeterChangeFlags.None;
		uint iFare = 0;
		uint iWaitingCost = 0;
		uint iSystemExtras = 0;
        private ulong iTotalDistance = 0;
        /// <summary>
        /// Rounded distance pending in the current stage that has not yet been turned into fare.
        /// </summary>
        private uint iDistance = 0;
		private int iFareStage = 0;              // which stage (faretable) the total distance we are in
		private uint iFareStagePrice = 0;        // fare of current distance, not including remainders due to conversions
        private uint iFareStageDistance = 0;     // specific distance only considering the stage
		uint iBreakDistance = 0;
		uint iUnitDistance;
		int iDistanceUnitPrice;
		int iTotalWaitingTime = 0;
		/// <summary>
		/// Seconds pending in the current waiting stage that have not yet been charged.
		/// </summary>
		int iWaitingTime = 0;
		int iWaitingStage = 0;
		uint iWaitingStagePrice = 0;
		int iWaitingStageTime = 0;
		/// <summary>
		/// Total waiting time at which the next waiting stage begins.
		/// </summary>
		int iBreakTime = 0;
		int iWaitingUnitPrice;
		int iFreeWaitingTime = 0;
		uint iFixedFare;
		bool iManualWaitingTime = false;
		bool iDistanceOrTime = false;
		bool iDistanceAndTime = false;
		bool iWaiting = false;
		bool iAddInitialCharge = false;
	}

	#endregion

}
