/*
 * Runs the fare meter for one hiring. StartFare resets the counters and charges the first stage
 * cost. Speedometer distance events and once-a-second OnTick steps then raise the fare, and
 * EndFare applies the minimum, records totals and resets. Create picks a subclass from the
 * timetable's charging method, and each subclass overrides how distance and time become fare.
 * Changes collect in iChangeFlags until FireChangeEvents sends them to the client and clears them.
 * StartFare must come before any charging because the tariff is used without a null check, and
 * Close detaches the speedometer handlers.
 */
using System;
using Zaltelio.Metrology.Logic;
using Zaltelio.Metrology.Tariffs;
using Zaltelio.Metrology.Totals;
using Zaltelio.Metrology.SpeedDistance;

namespace Zaltelio.Metrology.Logic
{
	public class MeterLogic
	{
		internal TariffTimetable TariffTimetable
		{
			get{ return iTariffTimetable; }
		}		

		public Tariff Tariff
		{
			get{ return iTariff; }
		}
		
		public UInt64 TotalDistance
		{
			get{ return iTotalDistance; }
		}
				
		public Boolean MeterOn
		{
			get{ return iMeterOn; }
		}
		
		public Boolean MeterCharging
		{
			get{ return iMeterCharging; }
		}
		
		public Boolean Waiting
		{
			get{ return iWaiting; }
		}
		
		public UInt64 Extras
		{
			get{ return iExtras; }
			set{ iExtras = value; }
		}

		public UInt64 LastFare
		{
			get{ return iLastFare; }
		}

		public UInt64 TotalWaitingTime
		{
			get{ return iTotalWaitingTime; }
		}
		
		protected UInt64 Fare
		{
			get{ return iFare; }
			// Only an actual change sets the Fare flag. Code that writes iFare directly does not
			// raise it.
			set{
				if(iFare != value)
				{
					iFare = value;
					iChangeFlags |= MeterChangeFlags.Fare;
				}
			}
		}
		
		protected UInt64 Distance
		{
			get{ return iDistance; }
			set{ iDistance = value;	}
		}
		
		protected UInt64 WaitingTimeTenths
		{
			get{ return iWaitingTimeTenths; }
			set{ iWaitingTimeTenths = value; }
		}
		
		protected UInt64 CheckFareStageDistance
		{
			get{ return iCheckFareStageDistance; }
			set{ iCheckFareStageDistance = value; }
		}
			
		protected MeterLogic(MeterConfig aConfig, IMetrologyClient aMetrologyClient, Speedometer aSpeedometer, TariffTimetable aTimetable)
		{
			this.iConfig = aConfig;
			this.iMetrologyClient = aMetrologyClient;
			this.iSpeedometer = aSpeedometer;
			this.iTariffTimetable = aTimetable;
			this.iTariff = null;
			this.iTotalDistance = 0;
			this.iCheckFareStageDistance = 0;
			this.iNextFareStageDistance = 0;
			this.iFare = 0;
			this.iDistance = 0;
			this.iWaitingTimeTenths = 0;
			this.iTotalWaitingTime = 0;
			this.iMeterCharging = false;
			this.iMeterOn = false;
			
			if(iSpeedometer != null)
			{
				iSpeedometer.DistanceTravelled += Speedometer_DistanceTravelled;
				iSpeedometer.EstimatedDistanceTravelled += Speedometer_EstimatedDistanceTravelled;
			}
		}
		
		public static MeterLogic Create(TariffTimetable aTimetable, MeterConfig aConfig, IMetrologyClient aMetrologyClient, Speedometer aSpeedometer)
		{
			// A null timetable gives the plain base class, and an unknown charging method returns
			// null.
			if(aTimetable == null)
			{
				return new MeterLogic(aConfig, aMetrologyClient, aSpeedometer, aTimetable);
			}
			
			switch (aTimetable.ChargingMethod)
			{
			case TariffTimetable.ChargingMethods.DistanceOnly:
				return new MeterLogicDistanceOnly(aConfig, aMetrologyClient, aSpeedometer, aTimetable);
			case TariffTimetable.ChargingMethods.DistanceAndTime:
				return new MeterLogicDistanceAndTime(aConfig, aMetrologyClient, aSpeedometer, aTimetable);
			case TariffTimetable.ChargingMethods.DistanceOrWaitingTime:
				return new MeterLogicDistanceOrWaitingTime(aConfig, aMetrologyClient, aSpeedometer, aTimetable);
			case TariffTimetable.ChargingMethods.TimeOnly:
				return new MeterLogicTimeOnly(aConfig, aMetrologyClient, aSpeedometer, aTimetable);
			}
			return null;
		}
		
		public void Close()
		{
			if(iSpeedometer != null)
			{
				iSpeedometer.DistanceTravelled -= Speedometer_DistanceTravelled;
				iSpeedometer.EstimatedDistanceTravelled -= Speedometer_EstimatedDistanceTravelled;
			}
		}
		
		public void StartFare(Tariff aTariff)
		{
			iMetrologyClient.Log("Start Fare");

			iTariff = aTariff;
			// Initialise needs iTariff already set, because it restarts the tariff and reads its
			// first stage.
			Initialise();
			iMeterOn = true;

			FireChangeEvents();
			
			Totaliser.Instance.AddHiring();
		}
		
		public void SetCharging(Boolean aCharging)
		{
			if (aCharging)
			{
				iMetrologyClient.Log("Meter resumed");
			}
			else
			{
				iMetrologyClient.Log("Meter paused");
			}
			iMeterCharging = aCharging;
		}
		
		public void EndFare()
		{
			iMetrologyClient.Log(String.Format("End Fare: Total Distance = {0}, Fare Distance = {1}, Fare = {2}, Extras = {3}", iTotalDistance, iCheckFareStageDistance, iFare, iExtras));
			
			Boolean lApplyMinimum = true;
			// For example, with a minimum of 300 and a fare of 250, 300 is recorded and kept as
			// LastFare.
			UInt64 lFare = GetAdjustedFare(lApplyMinimum);			

			Totaliser.Instance.AddFare(lFare);
			Totaliser.Instance.AddExtras(iExtras);
			Totaliser.Instance.Save();			
			
			iMeterOn = false;

			iLastFare = lFare;
			// iTotalDistance is cleared here, but the fare-stage distance is reset only at the
			// next StartFare.
			iTotalDistance = 0;
			iChangeFlags |= MeterChangeFlags.Distance;

			iExtras = 0;
			Fare = 0;

			FireChangeEvents();
		}
		
		public void EnableWaitingTime()
		{
			// A manual way into waiting, allowed only while hired, charging, not already waiting
			// and below the changeover speed.
			if(MeterOn && iMeterCharging && !iWaiting && iSpeedometer.Speed < iTariff.ChangeoverSpeed)
			{
				ChangeWaitingState(true);
				FireChangeEvents();
			}
		}
		
		public UInt64 GetAdjustedFare(Boolean aApplyMinimum)
		{
			if(aApplyMinimum)
			{
				UInt64 lMinimumFare = iTariff.GetMinimumFare();
				if(lMinimumFare > iFare)
				{
					return lMinimumFare;
				}
			}
			return iFare;
		}
		
		public Boolean ChangeTariffWhileHired(Tariff aTariff)
		{
			// A switch is allowed only when the timetable permits progressive tariffing or the new
			// tariff is fixed-price, and the new tariff must sync its stage with the current one.
			if (iTariffTimetable != null && aTariff != null && (iTariffTimetable.ProgressiveTariffing || aTariff.IsFixedPrice))
			{
				if (aTariff.SyncFareStage(iTariff))
				{
					iTariff = aTariff;

					if (iTariff.IsFixedPrice)
					{
						iTariff.Restart();
						// A fixed-price tariff restarts and replaces the fare with its first stage
						// cost, without setting the Fare flag.
						iFare = iTariff.CurrentFareStage.IncrementCost;
					}
					
					return true;
				}
			}
			return false;
		}
		
		public void OnTick()
		{
			// Steps once for each whole second elapsed and carries the remainder. For example, a
			// last tick of 10000 and a current tick of 12500 give two steps and leave
			// iLastTickCount at 12000.
			while(Environment.TickCount - iLastTickCount > 1000)
			{
				iLastTickCount += 1000;
				
				if(MeterOn && iMeterCharging)
				{
					if(iSpeedometer.Speed < iTariff.ChangeoverSpeed)
					{
						// Waiting starts automatically below the changeover speed unless the
						// config or the tariff makes waiting manual. At or above that speed,
						// waiting always ends.
						if(!iWaiting && !iConfig.ManualWaitingTime && !iTariff.ManualWaitingTime)
						{
							ChangeWaitingState(true);
						}
					}
					else if (iWaiting)
					{
						ChangeWaitingState(false);
					}
					
					StepTime();
				}
			}
			
			// Runs even when no second has passed, so any pending flags are still sent.
			FireChangeEvents();
		}
		
		public int RecoverTime(int aOldTime, int aNewTime)
		{
			int lOldTime = aOldTime;
			// Replays charging seconds between two tick values without changing the waiting state.
			// For example, 0 to 2500 gives two steps and returns 2000, which the caller keeps as
			// the new reference.
			while(aNewTime - lOldTime > 1000)
			{
				lOldTime += 1000;
				if(MeterOn && iMeterCharging)
				{
					StepTime();
				}
			}
			return lOldTime;
		}
		
		public void RecoverDistance(UInt64 aDistance)
		{
			// aDistance is a running total, so only its increase over iTotalDistance is replayed.
			if(aDistance < iTotalDistance)
			{
				throw new Exception("Invalid distance");
			}
			Speedometer_DistanceTravelled(aDistance - iTotalDistance);
		}
		
		public void RecoverWaiting(Boolean aWaiting)
		{
			ChangeWaitingState(aWaiting);
		}
		
		protected virtual void StepWaitingTime()
		{
			iTotalWaitingTime++;
		}
		
		protected virtual void StepTime()
		{
			// Waiting time advances only while waiting, unless the timetable counts elapsed time
			// throughout.
			if(iWaiting || iTariffTimetable.UseElapsedTime)
			{
				StepWaitingTime();
			}
		}
		
		protected virtual void AddToDistance(UInt64 aDistance)
		{
			// The base class charges nothing for distance itself and only checks for a fare-stage
			// change.
			MoveToNextFareStage();
		}
		
		protected virtual void AddToBreakDistance(UInt64 aDistance)
		{
			iCheckFareStageDistance += aDistance;
		}
		
		protected void MoveToNextFareStage()
		{
			// Moves at most one stage per call, after which the threshold becomes the new stage's
			// NextStageDistance.
			if(iCheckFareStageDistance >= iNextFareStageDistance)
			{
				iMetrologyClient.Log("Changed fare stage. Fare distance = " + iCheckFareStageDistance.ToString());
				Tariff.MoveToNextFareStage();
				iNextFareStageDistance = Tariff.CurrentFareStage.NextStageDistance;
			}
		}
		
		private void Initialise()
		{
			iDistance = 0;
			iTotalDistance = 0;
			iCheckFareStageDistance = 0;
			iWaitingTimeTenths = 0;
			iTotalWaitingTime = 0;
			// The tariff must be restarted before CurrentFareStage is read, so that the first
			// stage is used.
			iTariff.Restart();

			iChangeFlags |= MeterChangeFlags.Distance;
			iNextFareStageDistance = Tariff.CurrentFareStage.NextStageDistance;
			// The fare starts at the first stage's increment cost.
			iFare = iTariff.CurrentFareStage.IncrementCost;
			iMeterCharging = true;
			iWaiting = false;
			iLastTickCount = Environment.TickCount;
		}
		
		private void ChangeWaitingState(Boolean aWaiting)
		{
			iWaiting = aWaiting;
			iChangeFlags |= MeterChangeFlags.WaitingState;
		}
		
		private void FireChangeEvents()
		{
			iMetrologyClient.OnMeterDisplayChanged(iChangeFlags);
			iChangeFlags = MeterChangeFlags.None;			
		}
		
		private void Speedometer_DistanceTravelled(UInt64 aDistance)
		{
			if(aDistance > 0)
			{
				if(MeterOn)
				{
					iTotalDistance+= aDistance;
					// Travel while paused still counts toward the total and the fare-stage
					// distance. Only AddToDistance, which charges, is skipped, unless
					// ChargeDistanceWhenStopped is set.
					AddToBreakDistance(aDistance);
					
					iChangeFlags |= MeterChangeFlags.Distance;
					
					if(iMeterCharging || iConfig.ChargeDistanceWhenStopped)
					{
						Totaliser.Instance.AddHiredDistance(aDistance);
						AddToDistance(aDistance);
					}
					else
					{
						Totaliser.Instance.AddNotHiredDistance(aDistance);
					}
					
					FireChangeEvents();
				}
				else
				{
					// Distance with the meter off goes only to the not-hired totals and raises no
					// display event.
					Totaliser.Instance.AddNotHiredDistance(aDistance);
				}
			}
		}
		
		private void Speedometer_EstimatedDistanceTravelled(UInt64 aDistance)
		{
			if(aDistance > 0 && MeterOn)
			{
				// Estimated distance is charged only when the timetable sets InvalidGpsDistance,
				// and is otherwise dropped.
				if(iTariffTimetable.InvalidGpsDistance)
				{
					Speedometer_DistanceTravelled(aDistance);
				}
			}
		}

		private MeterConfig iConfig;
		private IMetrologyClient iMetrologyClient;
		private Speedometer iSpeedometer;
		private TariffTimetable iTariffTimetable;
		private Tariff iTariff;
		private UInt64 iTotalDistance;
		/// <summary>
		/// Distance counted toward fare-stage changes, compared against iNextFareStageDistance.
		/// </summary>
		private UInt64 iCheckFareStageDistance;
		private UInt64 iNextFareStageDistance;
		private UInt64 iFare;
		private UInt64 iExtras;
		/// <summary>
		/// Leftover distance toward the next increment, used by the subclasses.
		/// </summary>
		private UInt64 iDistance;
		/// <summary>
		/// Waiting time in tenths of a second, accumulated by the subclasses.
		/// </summary>
		private UInt64 iWaitingTimeTenths;
		/// <summary>
		/// Counts waiting seconds, one for each StepWaitingTime call.
		/// </summary>
		private UInt64 iTotalWaitingTime;
		/// <summary>
		/// The Environment.TickCount value of the last whole second OnTick processed.
		/// </summary>
		private int iLastTickCount;
		private Boolean iMeterOn;
		private Boolean iWaiting;
		private Boolean iMeterCharging;
		private MeterChangeFlags iChangeFlags;
		private UInt64 iLastFare;
	}
}
