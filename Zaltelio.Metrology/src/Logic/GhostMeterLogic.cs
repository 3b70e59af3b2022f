/*
 * Runs one hire of a ghost meter. Hire starts a GhostMeterState, and OnTick steps it once for each
 * whole elapsed second. GPS distance comes in through the IGpsDistanceObserver methods: it is
 * priced only while the meter is on, and it is booked to the Totaliser as hired or not-hired
 * distance. When GPS is lost, a copy of the state is taken. On recovery the copy replays the
 * missed distance over the missed seconds, and it replaces the live state only if that gives a
 * higher fare. Display updates go to the client as change flags, and the state clears them on each
 * read.
 */
using Zaltelio.Metrology.SpeedDistance;
using Zaltelio.Metrology.Totals;
using Zaltelio.Metrology.Tariffs;
using System;

namespace Zaltelio.Metrology.Logic
{
	public class GhostMeterLogic : IGpsDistanceObserver, IDisposable
	{
		#region ***** Flags *****
		/// <summary>
		/// Bits of iFlags as stored by SetFlags. They only take effect through AllowExtras,
		/// ProgressiveTariffing and GetChargingMethod.
		/// </summary>
		private const byte KFlagAllowExtras = 1;
		private const byte KFlagManualWaitingTime = 2;
		private const byte KFlagDistanceOrTime = 4;	
		private const byte KFlagProgressiveTariffing = 8;		
		private const byte KFlagDistanceAndTime = 16;		
		#endregion

		private IMetrologyClient iMetrologyClient;
		private GpsDistanceHandler iGpsDistanceHandler;
		/// <summary>
		/// Live pricing state. On GPS recovery it is replaced by the GPS-lost copy when the copy's
		/// fare is higher.
		/// </summary>
		private GhostMeterState iCurrentState;
		/// <summary>
		/// Snapshot of iCurrentState taken when GPS is lost, and null at all other times. GpsLost
		/// and the mirroring setters test it.
		/// </summary>
		private GhostMeterState iGpsLostState;
		/// <summary>
		/// Seconds stepped since the last GPS loss. OnTick and RecoverTime increment it whether or
		/// not GPS is lost, and OnGpsLost resets it to zero.
		/// </summary>
		private int iGpsLostSeconds;
		private uint iFixedPrice;
		private uint iExtras;
		/// <summary>
		/// Clock reading already accounted for. It advances in whole 1000 ms steps, so leftover
		/// time carries over to the next tick.
		/// </summary>
		private int iLastTickCount;
		private byte iFlags;
		bool iMeterOn = false;
		bool iMeterCharging = false;
		bool iApplyMinimumFare = false;

		public GhostMeterLogic(IMetrologyClient aMetrologyClient, GpsDistanceHandler aGpsDistanceHandler)
		{
			iMetrologyClient = aMetrologyClient;
			iGpsDistanceHandler = aGpsDistanceHandler;
			iCurrentState = new GhostMeterState();
			iGpsLostState = null;
			iMeterOn = false;
			// uint.MaxValue means no fixed price, which matches GhostMeterState.UsingFixedPrice.
			iFixedPrice = uint.MaxValue;
			// Registering lets this instance receive distance, GPS lost and recovered notices, and
			// route-calculation queries from the handler.
			iGpsDistanceHandler.AddObserver(this);
		}

		public IGhostMeterState CurrentState
		{
			get
			{
				return iCurrentState;
			}
		}

		public bool AllowExtras
		{
			get
			{
				return (iFlags & KFlagAllowExtras) != 0;
			}
		}

		public bool ProgressiveTariffing
		{
			get
			{
				return (iFlags & KFlagProgressiveTariffing) != 0;
			}
		}

		public bool MeterOn
		{
			get
			{
				return iMeterOn;
			}
		}

		public bool MeterCharging
		{
			get
			{
				return iMeterCharging;
			}
		}

		// The returned fare value includes minimum fare adjustment when it applies
		public uint AdjustedFare
		{
			get
			{
				return iCurrentState.GetFare( iApplyMinimumFare );
			}
		}

		public uint Extras
		{
			get
			{
				return iExtras;
			}
			set
			{
				iExtras = value;
			}
		}

		public uint SystemExtras
		{
			get
			{
				return iCurrentState.SystemExtras;
			}
			set
			{
				iCurrentState.SystemExtras = value;

				// Written to both states, so the GPS-lost copy prices with the same extras if it
				// later replaces the live state.
				if(iGpsLostState != null)
					iGpsLostState.SystemExtras = value;
			}
		}

		public int FreeWaitingTime
		{
			get
			{
				return iCurrentState.FreeWaitingTime;
			}
			set
			{
				iCurrentState.FreeWaitingTime = value;

				// Mirrored to the copy for the same reason as SystemExtras.
				if(iGpsLostState != null)
					iGpsLostState.FreeWaitingTime = value;
			}
		}

		public uint FixedPrice
		{
			get
			{
				return iFixedPrice;
			}
			set
			{
				// iFixedPrice is always stored, but the states are skipped when the meter is on,
				// tariffing is progressive and the value is uint.MaxValue. So clearing a fixed
				// price during a progressive hire leaves the states' fixed fare in place.
				iFixedPrice = value;

				// Changing tariff while meter on not allowed for fixed price.
				// When meter on set tariff will have been called before this.
				if(!iMeterOn || !ProgressiveTariffing || uint.MaxValue != value)
				{
					iCurrentState.FixedFare = value;

					if(iGpsLostState != null)
						iGpsLostState.FixedFare = value;
				}
			}
		}

		public bool GpsLost
		{
			get
			{
				return iGpsLostState != null;
			}
		}

        public void Dispose()
        {
			// Only drops the handler reference. The observer registration made in the constructor
			// is not removed here.
			iGpsDistanceHandler = null;
        }

        public void SetFlags(byte aFlags)
		{
			iFlags = aFlags;
		}

		public GhostMeterChargingMethod GetChargingMethod(GhostTariff aTariff)
		{
			// A tariff's own charging method wins. The flags are consulted only when there is no
			// tariff or the method is unspecified, and they are tested in a fixed order, so flags
			// 4|16 give DistanceOrTime.
			if(aTariff == null || GhostMeterChargingMethod.NotSpecified == aTariff.ChargingMethod)
			{
				if((iFlags & KFlagDistanceOrTime) != 0)
					return GhostMeterChargingMethod.DistanceOrTime;

				if((iFlags & KFlagDistanceAndTime) != 0)
					return GhostMeterChargingMethod.DistanceAndTime;

				if((iFlags & KFlagManualWaitingTime) != 0)
					return GhostMeterChargingMethod.DistanceAndManualWaitingTime;

				// The default
				return GhostMeterChargingMethod.DistanceAndWaitingTime;
			}

			return aTariff.ChargingMethod;
		}


		// Called when starting a hire (ie after a booking)
		public void Hire(GhostTariff aTariff, bool aApplyMinimumFare)
		{
			GhostMeterChargingMethod cm = GetChargingMethod(aTariff);
			// Start resets all distance and waiting progress with waiting off. Any GPS-lost
			// snapshot from earlier is discarded next.
			iCurrentState.Start(aTariff, cm, false);
			iGpsLostState = null;
			iMeterOn = true;
			iMeterCharging = true;
			iApplyMinimumFare = aApplyMinimumFare;
			iExtras = 0;
            // Resets the tick baseline so that seconds before the hire are not stepped into it.
            iLastTickCount = Environment.TickCount;

			Totaliser.Instance.AddHiring();
			FireChangeEvents();
		}

		// Called when the meter meter is stopped and the booking should end
		public void EndHire()
		{
			iMeterOn = false;
			var totals = Totaliser.Instance;

			// Totals always record the fare with the minimum applied, whatever flag was given to
			// Hire or SetCharging.
			totals.AddFare(iCurrentState.GetFare(true));
            totals.AddExtras(iExtras);
            totals.Save();
            
            // Stop runs after the fare is read, because it zeroes fare and distance.
            // iMeterCharging is left as it was.
            iCurrentState.Stop();
			iExtras = 0;
			FireChangeEvents();
		}

		public void EnableWaitingTime()
		{
			// Waiting can be switched on by hand only while the meter is on and charging, not
			// already waiting, and below the changeover speed.
			if(MeterOn && iMeterCharging && !iCurrentState.Waiting && iGpsDistanceHandler.Speed < iCurrentState.GetChangeoverSpeed())
			{
				iCurrentState.ChangeWaitingState(true);
				FireChangeEvents();
			}
		}

		// Called when changing meter charging/non-charging
		public void SetCharging(bool aCharging, bool aApplyMinimumFare)
		{
			if(aCharging)
				iMetrologyClient.Log("Meter resumed");
			else
				iMetrologyClient.Log("Meter paused");

			// Only logs and stores the values. No display event is raised here.
			iMeterCharging = aCharging;
			iApplyMinimumFare = aApplyMinimumFare;
		}

		// Called when the meter meter is started to select a tariff from the tariff tables.
		// Returns false if unable to change tariff.
		public bool ChangeTariff(GhostTariff aTariff)
		{
			// Stays true when the meter is off, in which case nothing changes.
			bool result = true;

			if(iMeterOn)
			{
				GhostMeterChargingMethod cm = GetChargingMethod(aTariff);
				bool pt = ProgressiveTariffing;
				// The live state may refuse a progressive switch from a fixed-price tariff to a
				// metered one. The copy is changed only after the live state accepts, which keeps
				// both on the same tariff.
				result = iCurrentState.ChangeTariff(aTariff, cm, pt);

				if(result && iGpsLostState != null)
					iGpsLostState.ChangeTariff(aTariff, cm, pt);

				FireChangeEvents();
			}
			
			return result;
		}

		// Called every second to step the meter according to waiting time
		public void OnTick()
		{
			// Catches up on every whole elapsed second. For example, 2500 ms since the baseline
			// gives two steps and leaves the baseline 500 ms behind, while exactly 1000 ms does
			// not step yet.
			while(Environment.TickCount - iLastTickCount > 1000)
			{
				iLastTickCount += 1000;

				if(MeterOn && iMeterCharging)
				{
					// Waiting is re-evaluated from the current GPS speed before each second is
					// priced.
					iCurrentState.UpdateWaitingState(iGpsDistanceHandler.Speed);
					iGpsLostSeconds++;
					iCurrentState.StepTime();
				}
			}

			// Fired on every call, even when no whole second has elapsed.
			FireChangeEvents();
		}

		public int RecoverTime(int aOldTime, int aNewTime)
		{
			// Replays seconds between two clock readings, with no speed check and no MeterOn test.
			// An old time of 0 and a new time of 3500 step three times and return 3000.
			int result = aOldTime;

			while(aNewTime - result > 1000)
			{
				result += 1000;

				if(iMeterCharging)
				{
					iGpsLostSeconds += 1;
					iCurrentState.StepTime();
				}
			}

			return result;
		}

		public void RecoverDistance(ulong aDistance)
		{
			// aDistance is a total, not an increment. The difference from the state's total goes
			// through the normal distance path, so it is priced only while the meter is on.
			if(aDistance < iCurrentState.TotalDistance)
				throw new Exception("Invalid distance");

			((IGpsDistanceObserver)this).OnDistanceTravelled(aDistance - iCurrentState.TotalDistance);
		}

		public void RecoverWaiting(bool aWaiting)
		{
			// Sets the waiting flag directly, without EnableWaitingTime's speed test and without
			// firing events.
			iCurrentState.ChangeWaitingState(aWaiting);
		}

		public void FireChangeEvents()
		{
			// GetChangeFlags clears the state's flags, so each change is reported once.
			iMetrologyClient.OnMeterDisplayChanged(iCurrentState.GetChangeFlags());
		}
		
		#region Implementation of IGpsDistanceObserver
		void IGpsDistanceObserver.OnDistanceTravelled(ulong aDistance)
		{
			if(aDistance > 0)
			{
				if(iMeterOn)
				{
					iCurrentState.AddDistance(aDistance);
					Totaliser.Instance.AddHiredDistance(aDistance);
					FireChangeEvents();
				}
				else
				{
					Totaliser.Instance.AddNotHiredDistance(aDistance);
				}
			}
		}

		bool IGpsDistanceObserver.IsRouteCalcRequired()
		{
			return iMeterOn;
		}

		void IGpsDistanceObserver.OnGpsLost()
		{
			// Only the first loss during a hire takes a snapshot, and later loss notices keep it.
			// GpsLost is sent directly, which leaves the state's own flags pending.
			if(iMeterOn && iGpsLostState == null)
			{
				iGpsLostSeconds = 0;
				iGpsLostState = new GhostMeterState(iCurrentState);
				iMetrologyClient.OnMeterDisplayChanged(MeterChangeFlags.GpsLost);
			}
		}

		void IGpsDistanceObserver.OnGpsRecovered(ulong aDistance)
		{
			if(iMeterOn && iGpsLostState != null)
			{
				// The missed stretch is judged by one average speed. For example, 200 units over
				// 10 seconds gives 20, which is compared with the copy's changeover speed; with
				// zero seconds, waiting is left unchanged.
				if(iGpsLostSeconds > 0)
				{
					double averageSpeed = aDistance / (double)iGpsLostSeconds;
					iGpsLostState.UpdateWaitingState(averageSpeed);
				}

				// The copy has not been stepped since the loss, while the live state was stepped
				// by OnTick without the distance. Here the copy replays the distance spread over
				// those seconds.
				iGpsLostState.SimulateTravel(aDistance, iGpsLostSeconds);

				// Minimum fare is left out of both sides. If the live state is kept, the distance
				// is added to it without any charge.
				if(iGpsLostState.GetFare(false) > iCurrentState.GetFare(false))
				{
					iCurrentState = iGpsLostState;
					iMetrologyClient.Log("GPS recovered after travelling " + aDistance);
				}
				else
				{
					iCurrentState.InternalAddDistance(aDistance);
					iMetrologyClient.Log("GPS recovery - added distance " + aDistance);
				}

				iGpsLostState = null;
				iMetrologyClient.OnMeterDisplayChanged(MeterChangeFlags.GpsRecovered);
			}
		}

		void IGpsDistanceObserver.OnTick()
		{
		}

		#endregion
	}
}
