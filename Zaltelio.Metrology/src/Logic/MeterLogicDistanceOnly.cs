/*
 * Charges by distance only. When the timetable turns waiting time into distance, each waiting
 * second adds a computed distance that goes through the same increment logic.
 */
using System;
using Zaltelio.Metrology.Tariffs;
using Zaltelio.Metrology.SpeedDistance;
using Zaltelio.Metrology.Logic;

namespace Zaltelio.Metrology.Logic
{
	internal class MeterLogicDistanceOnly : MeterLogic
	{
		public MeterLogicDistanceOnly(MeterConfig aConfig, IMetrologyClient aMetrologyClient, Speedometer aSpeedometer, TariffTimetable aTimetable)
			:base(aConfig, aMetrologyClient, aSpeedometer, aTimetable)
		{
		}
		
		protected override void AddToDistance(ulong aDistance)
		{
			Distance += aDistance;
			if(Tariff.CurrentFareStage.IncrementDist > 0)
			{
				while(Distance >= Tariff.CurrentFareStage.IncrementDist)
				{
					Distance -= Tariff.CurrentFareStage.IncrementDist;
					
					MoveToNextFareStage();
					Fare += Tariff.CurrentFareStage.IncrementCost;
				}
			}
		}
		
		protected override void StepWaitingTime()
		{
			base.StepWaitingTime();
			if(TariffTimetable.WaitingTimeAsDistance && Tariff.CurrentFareStage.IncrementTime > 0)
			{
				// Distance per second is 10 × IncrementDist / the tenths in IncrementTime. For
				// example, 100 and 200 tenths give 5 per second, so 20 seconds make one increment.
				// Integer division drops any remainder.
				UInt64 lFakeDist = KTenthsPerSecond * Tariff.CurrentFareStage.IncrementDist / Tariff.TariffTimeToTenths(Tariff.CurrentFareStage.IncrementTime);
				// Added here directly because AddToDistance does not update the fare-stage
				// distance.
				CheckFareStageDistance += lFakeDist;
				AddToDistance(lFakeDist);
			}			
		}

		private const uint KTenthsPerSecond = 10;
	}
}
