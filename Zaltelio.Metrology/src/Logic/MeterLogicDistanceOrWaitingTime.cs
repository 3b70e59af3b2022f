/*
 * Charges one increment for each IncrementDist travelled or each IncrementTime spent waiting,
 * whichever comes first. Finishing either one clears the other's progress, so the two never add
 * together.
 */
using Zaltelio.Metrology.Tariffs;
using Zaltelio.Metrology.SpeedDistance;
using Zaltelio.Metrology.Logic;

namespace Zaltelio.Metrology.Logic
{
	internal class MeterLogicDistanceOrWaitingTime : MeterLogic
	{
		public MeterLogicDistanceOrWaitingTime(MeterConfig aConfig, IMetrologyClient aMetrologyClient, Speedometer aSpeedometer, TariffTimetable aTimetable)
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
					// Reaching a distance increment restarts the waiting-time count.
					WaitingTimeTenths = 0;
					MoveToNextFareStage();
					Fare += Tariff.CurrentFareStage.IncrementCost;
				}
			}
		}
		
		protected override void StepWaitingTime()
		{
			base.StepWaitingTime();
			WaitingTimeTenths += KOnePerTenthSecond;
			if (WaitingTimeTenths >= Tariff.TariffTimeToTenths(Tariff.CurrentFareStage.IncrementTime))
			{
				WaitingTimeTenths -= Tariff.TariffTimeToTenths(Tariff.CurrentFareStage.IncrementTime);
				// A time increment counts as a full IncrementDist toward fare stages, and any
				// partial distance is dropped.
				Distance = 0;
				CheckFareStageDistance += Tariff.CurrentFareStage.IncrementDist;
				MoveToNextFareStage();
				Fare += Tariff.CurrentFareStage.IncrementCost;
			}
		}

		private const ulong KOnePerTenthSecond = 10;
	}
}
