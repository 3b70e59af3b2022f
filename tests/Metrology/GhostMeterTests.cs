using System;
using System.Threading;
using Xunit;
using Zaltelio.Metrology;
using Zaltelio.Metrology.CalculatorTask;
using Zaltelio.Metrology.Logic;
using Zaltelio.Metrology.SpeedDistance;
using Zaltelio.Metrology.Tariffs;

namespace Zaltelio.Tests.Metrology
{
	[Collection("Metrology")]
	public class GhostMeterTests : IDisposable
	{
		private const byte KProgressive = 8;
		private static readonly GpsSample KLost = new GpsSample(true, DateTime.UtcNow, 0, 51.50, -0.12);
		private static readonly GpsSample KFound = new GpsSample(true, DateTime.UtcNow, 0, 51.52, -0.10);

		private TestClient iClient = new TestClient();
		private TestSpeedometer iSpeedometer = new TestSpeedometer();
		private TestRouteCalculation iRouteCalculation = new TestRouteCalculation();
		private GpsDistanceHandler iHandler;
		private GhostMeterLogic iMeter;

		public GhostMeterTests()
		{
			iClient.Start();
			iHandler = new GpsDistanceHandler(iSpeedometer, iRouteCalculation);
			iMeter = new GhostMeterLogic(iClient, iHandler);
		}

		public void Dispose()
		{
			iClient.Dispose();
		}

		/// <summary>
		/// Pickup 250, minimum 500, rounded up to 10; 20 a 100 (distance rounded up to 100) and
		/// 30 a 100 from 1000; waiting 30 a minute, 60 a minute after 120 s.
		/// </summary>
		private static GhostTariff Metered(byte aChargingMethod = 3)
		{
			return MeterData.Ghost((byte)(1 | aChargingMethod << 1), 60, new[] { 0, 30, 120, 60 }, 10, 500, 250, 100, 0, 100, 20, 1000, 100, 30);
		}

		/// <summary>aPrice a 1000, no rounding and no waiting charge.</summary>
		private static GhostTariff Flat(int aPrice = 10)
		{
			return MeterData.Ghost(1, 60, new int[0], 0, 0, 0, 0, 0, 1000, aPrice);
		}

		private void Wait(int aSeconds)
		{
			iMeter.RecoverTime(0, aSeconds * 1000 + 1);
		}

		[Fact]
		public void FareAddsPickupDistanceStagesAndWaitingAfterTheFreeTime()
		{
			iMeter.FreeWaitingTime = 30;
			iMeter.Hire(Metered(), false);
			// The pickup and, for a tariff that rounds up, one rounding step.
			Assert.Equal(260U, iMeter.AdjustedFare);
			// 250 is charged as 300 (60); to 1150, charged as 1200: 140 more in stage 0, 60 in stage 1.
			iSpeedometer.Travel(250);
			iSpeedometer.Travel(900);
			Assert.Equal(520U, iMeter.AdjustedFare);
			// 30 s free, 120 s at 30 a minute, then 50 s at 60 a minute.
			iMeter.RecoverWaiting(true);
			Wait(200);
			Assert.Equal(630U, iMeter.AdjustedFare);
			Assert.Equal((1150UL, 200), (iMeter.CurrentState.TotalDistance, iMeter.CurrentState.TotalWaitingTime));

			iMeter.EndHire();
			Assert.False(iMeter.MeterOn);
			ITotals totals = MetrologyLib.GetTotals(true);
			Assert.Equal((630UL, 1150UL, 1U), (totals.Fares, totals.HiredDistance, totals.NumberOfHirings));
		}

		[Fact]
		public void TotalsAlwaysTakeTheMinimumFareWhileTheDisplayMayNot()
		{
			iMeter.Hire(Metered(), false);
			iSpeedometer.Travel(100);
			iMeter.SystemExtras = 40;
			iMeter.Extras = 70;
			Assert.Equal(320U, iMeter.AdjustedFare);
			iMeter.EndHire();
			Assert.Equal((500UL, 70UL), (MetrologyLib.GetTotals(true).Fares, MetrologyLib.GetTotals(true).Extras));

			iMeter.Hire(Metered(), true);
			Assert.Equal(500U, iMeter.AdjustedFare);
		}

		[Theory]
		[InlineData(0, 0, GhostMeterChargingMethod.DistanceAndWaitingTime)]
		[InlineData(2, 0, GhostMeterChargingMethod.DistanceAndManualWaitingTime)]
		[InlineData(4 | 16, 0, GhostMeterChargingMethod.DistanceOrTime)]
		[InlineData(16 | 2, 0, GhostMeterChargingMethod.DistanceAndTime)]
		[InlineData(4, 4, GhostMeterChargingMethod.DistanceAndTime)]
		public void TariffWithoutAChargingMethodTakesTheMetersFlags(byte aFlags, byte aTariffMethod, GhostMeterChargingMethod aMethod)
		{
			iMeter.SetFlags(aFlags);
			Assert.Equal(aMethod, iMeter.GetChargingMethod(Metered(aTariffMethod)));
		}

		[Fact]
		public void DistanceOrTimeChargesOneAndClearsTheOther()
		{
			// 10 a 100 or 30 a minute, so time costs more below 5 a second.
			iMeter.Hire(MeterData.Ghost(1 | 1 << 1, 60, new[] { 0, 30 }, 0, 0, 0, 0, 0, 100, 10), false);
			// Time runs while moving: 15 for 31 s, the odd second pending.
			Wait(31);
			Assert.Equal(15U, iMeter.AdjustedFare);
			// Distance charged drops the pending second, so one more second charges nothing.
			iSpeedometer.Travel(100);
			Wait(1);
			Assert.Equal(25U, iMeter.AdjustedFare);
			// Time charged drops the 5 pending, so 5 more charge nothing.
			iSpeedometer.Travel(5);
			Wait(2);
			iSpeedometer.Travel(5);
			Assert.Equal(26U, iMeter.AdjustedFare);

			iSpeedometer.SetSpeed(6);
			iMeter.EnableWaitingTime();
			Assert.False(iMeter.CurrentState.Waiting);
			iSpeedometer.SetSpeed(4);
			iMeter.EnableWaitingTime();
			Assert.True(iMeter.CurrentState.Waiting);
		}

		[Theory]
		[InlineData(true, 50U, 150U)]
		[InlineData(false, 100U, 200U)]
		public void TariffChangeRepricesTheHireOnlyWithoutProgressiveTariffing(bool aProgressive, uint aChanged, uint aAfter)
		{
			iMeter.SetFlags(aProgressive ? KProgressive : (byte)0);
			iMeter.Hire(Flat(), false);
			iSpeedometer.Travel(5000);
			Assert.True(iMeter.ChangeTariff(Flat(20)));
			Assert.Equal(aChanged, iMeter.AdjustedFare);
			iSpeedometer.Travel(5000);
			Assert.Equal(aAfter, iMeter.AdjustedFare);
		}

		[Fact]
		public void ProgressiveTariffChangeKeepsTheFreeWaitingTime()
		{
			iMeter.SetFlags(KProgressive);
			iMeter.FreeWaitingTime = 30;
			iMeter.Hire(Metered(), false);
			iMeter.RecoverWaiting(true);
			Wait(10);
			Assert.True(iMeter.ChangeTariff(Metered()));
			// 20 s still free, then 110 s at 30 a minute; the dearer stage starts at 150 s.
			Wait(20);
			Assert.Equal(260U, iMeter.AdjustedFare);
			Wait(110);
			Assert.True(iMeter.ChangeTariff(Metered()));
			Wait(10);
			Assert.Equal(320U, iMeter.AdjustedFare);
		}

		[Fact]
		public void FixedPriceHoldsWithWaitingAddedAndCannotBeLeft()
		{
			iMeter.SetFlags(KProgressive);
			// A fixed tariff rounding up to 50, waiting 60 a minute.
			iMeter.Hire(MeterData.Ghost(0, 60, new[] { 0, 60 }, 50), false);
			iMeter.FixedPrice = 1234;
			Assert.Equal(1250U, iMeter.AdjustedFare);
			iSpeedometer.Travel(5000);
			iMeter.RecoverWaiting(true);
			Wait(60);
			Assert.Equal(1300U, iMeter.AdjustedFare);

			Assert.False(iMeter.ChangeTariff(Flat()));
			iMeter.FixedPrice = uint.MaxValue;
			Assert.Equal(1300U, iMeter.AdjustedFare);
			iMeter.EndHire();
			Assert.Equal(1300UL, MetrologyLib.GetTotals(true).Fares);
		}

		[Fact]
		public void TariffThatRoundsDownRoundsTheFareDown()
		{
			iMeter.Hire(MeterData.Ghost(0, 60, new[] { 0, 60 }, -50), false);
			iMeter.FixedPrice = 1234;
			Assert.Equal(1200U, iMeter.AdjustedFare);
		}

		/// <summary>
		/// The outage is estimated from the straight line, or from the route when it is under twice
		/// the straight line and took under twice the time away, plus what was driven since.
		/// </summary>
		[Theory]
		[InlineData(40000, 0, 460U)]
		[InlineData(70000, 0, 360U)]
		[InlineData(40000, 600, 360U)]
		public void GpsOutageIsChargedFromTheEstimateWhenItComesToMore(int aRouteCm, int aRouteSeconds, uint aFare)
		{
			iSpeedometer.ChangeGps(GpsSpeedometerState.Valid, KLost);
			iMeter.Hire(Flat(), false);
			iSpeedometer.Travel(1000);
			iSpeedometer.ChangeGps(GpsSpeedometerState.Lost, KLost);
			Assert.True(iMeter.GpsLost);
			iSpeedometer.Travel(5000);
			Assert.Equal(60U, iMeter.AdjustedFare);

			iRouteCalculation.StraightLineDistanceCm = 30000;
			Thread.Sleep(600);
			iSpeedometer.ChangeGps(GpsSpeedometerState.Valid, KFound);
			RouteCalculationRequest request = Assert.Single(iRouteCalculation.Requests);
			Assert.Equal((KLost.Latitude, KLost.Longitude, KFound.Latitude, KFound.Longitude), (request.StartLatitude, request.StartLongitude, request.EndLatitude, request.EndLongitude));
			iSpeedometer.Travel(5000);
			iHandler.OnRouteCalculated(new RouteCalculationResponse(request.Cookie + 1, aRouteCm, aRouteSeconds));
			Assert.True(iMeter.GpsLost);
			Assert.Equal(60U, iMeter.AdjustedFare);

			iHandler.OnRouteCalculated(new RouteCalculationResponse(request.Cookie, aRouteCm, aRouteSeconds));
			Assert.False(iMeter.GpsLost);
			Assert.Equal(aFare, iMeter.AdjustedFare);
			Assert.Equal(MeterChangeFlags.GpsLost | MeterChangeFlags.GpsRecovered, iClient.DisplayFlags & (MeterChangeFlags.GpsLost | MeterChangeFlags.GpsRecovered));
		}

		[Fact]
		public void LowerOrShortEstimateAddsDistanceWithoutCharge()
		{
			// A loss without a valid fix is no outage.
			iSpeedometer.ChangeGps(GpsSpeedometerState.Valid, KLost);
			iMeter.Hire(Flat(), false);
			iSpeedometer.ChangeGps(GpsSpeedometerState.Lost, new GpsSample(false, DateTime.UtcNow, 0, 0, 0));
			Assert.False(iMeter.GpsLost);
			iSpeedometer.ChangeGps(GpsSpeedometerState.Valid, KLost);

			iSpeedometer.Travel(1000);
			iSpeedometer.ChangeGps(GpsSpeedometerState.Lost, KLost);
			iSpeedometer.Travel(40000);
			iRouteCalculation.StraightLineDistanceCm = 25000;
			iSpeedometer.ChangeGps(GpsSpeedometerState.Valid, KFound);
			iHandler.OnRouteCalculated(new RouteCalculationResponse(1, -1, -1));
			Assert.Equal((410U, 66000UL), (iMeter.AdjustedFare, iMeter.CurrentState.TotalDistance));

			// Under 200 m (20000 cm) the outage counts as no distance at all.
			iSpeedometer.ChangeGps(GpsSpeedometerState.Lost, KFound);
			iRouteCalculation.StraightLineDistanceCm = 15000;
			iSpeedometer.ChangeGps(GpsSpeedometerState.Valid, KLost);
			iHandler.OnRouteCalculated(new RouteCalculationResponse(2, -1, -1));
			Assert.Equal((410U, 66000UL), (iMeter.AdjustedFare, iMeter.CurrentState.TotalDistance));
		}
	}
}
