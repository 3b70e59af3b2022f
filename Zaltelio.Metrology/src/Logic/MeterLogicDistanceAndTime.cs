/*
 * Charges distance and waiting time side by side. Every IncrementDist travelled adds
 * IncrementCost, and every WaitingTime spent waiting adds WaitingCost, each keeping its own
 * remainder.
 */
using Zaltelio.Metrology.Tariffs;
using Zaltelio.Metrology.SpeedDistance;
using Zaltelio.Metrology.Logic;

namespace Zaltelio.Metrology.Logic
{
	internal class MeterLogicDistanceAndTime : MeterLogic
	{
		public MeterLogicDistanceAndTime(MeterConfig aConfig, IMetrologyClient aMetrologyClient, Speedometer aSpeedometer, TariffTimetable aTimetable)
			:base(aConfig, aMetrologyClient, aSpeedometer, aTimetable)
		{
        }
		
		protected override void AddToDistance(ulong aDistance)
		{
			Distance += aDistance;
			// A zero increment would make the loop run forever, so no distance is charged then.
			// For example, an increment of 100 and a distance of 250 give two charges with 50
			// kept.
			if(Tariff.CurrentFareStage.IncrementDist > 0)
			{
				while (Distance >= Tariff.CurrentFareStage.IncrementDist)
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
			// Each call stands for one second, added as 10 tenths.
			WaitingTimeTenths += KOnePerTenthSecond;
			if (WaitingTimeTenths >= Tariff.TariffTimeToTenths(Tariff.CurrentFareStage.WaitingTime))
			{
				WaitingTimeTenths -= Tariff.TariffTimeToTenths(Tariff.CurrentFareStage.WaitingTime);
				Fare += Tariff.CurrentFareStage.WaitingCost;
			}
		}

		private const ulong KOnePerTenthSecond = 10;
	}
}
