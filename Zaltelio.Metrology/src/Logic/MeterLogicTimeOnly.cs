/*
 * Charges by time alone. Travel is ignored, and every charging second, moving or not, counts
 * toward IncrementTime.
 */
using Zaltelio.Metrology.Tariffs;
using Zaltelio.Metrology.SpeedDistance;
using Zaltelio.Metrology.Logic;

namespace Zaltelio.Metrology.Logic
{
	internal class MeterLogicTimeOnly : MeterLogic
	{
		public MeterLogicTimeOnly(MeterConfig aConfig, IMetrologyClient aMetrologyClient, Speedometer aSpeedometer, TariffTimetable aTimetable)
			:base(aConfig, aMetrologyClient, aSpeedometer, aTimetable)
		{
		}
		
		protected override void AddToDistance(ulong aDistance)
		{
		}
		
		protected override void AddToBreakDistance(ulong aDistance)
		{
		}
		
		protected override void StepTime()
		{
			// The base call only updates the total waiting time, and the charging happens below.
			base.StepTime();
			WaitingTimeTenths += KOnePerTenthSecond;
			if (WaitingTimeTenths >= Tariff.TariffTimeToTenths(Tariff.CurrentFareStage.IncrementTime))
			{
				WaitingTimeTenths -= Tariff.TariffTimeToTenths(Tariff.CurrentFareStage.IncrementTime);
				// Fare stages advance by IncrementDist for each time increment, since travel adds
				// no distance here.
				CheckFareStageDistance += Tariff.CurrentFareStage.IncrementDist;
				MoveToNextFareStage();
				Fare += Tariff.CurrentFareStage.IncrementCost;
			}
		}

		private const ulong KOnePerTenthSecond = 10;
	}
}
