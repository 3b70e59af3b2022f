/*
 * Checks how MeterLogic builds a fare. A timetable from MeterData is set to a Monday morning and a
 * tariff from MeterData is started. Distance is fed through the test speedometer and waiting time
 * through RecoverTime. Most tests go through Start, where the timetable flags pick the charging
 * method. They then drive or wait and compare the adjusted fare, the last fare, the distances and
 * the MetrologyLib totals.
 */
using System;
using System.Threading;
using Xunit;
using Zaltelio.Metrology;
using Zaltelio.Metrology.Logic;
using Zaltelio.Metrology.Tariffs;

namespace Zaltelio.Tests.Metrology
{
	[Collection("Metrology")]
	public class MeterLogicTests : IDisposable
	{
		private TestClient iClient = new TestClient();
		private TestSpeedometer iSpeedometer = new TestSpeedometer();

		public void Dispose()
		{
			iClient.Dispose();
		}

		/// <summary>
		/// The two tests that build more than the default logic start the client themselves instead
		/// of coming here.
		/// </summary>
		private MeterLogic Start(ushort aFlags, Tariff aTariff, MeterConfig aConfig = null)
		{
			iClient.Start();
			MeterLogic logic = MeterLogic.Create(MeterData.Timetable(aFlags, MeterData.KMondayMorning), aConfig ?? new MeterConfig(false, false), iClient, iSpeedometer);
			logic.StartFare(aTariff);
			return logic;
		}

		/// <summary>
		/// Drives in steps of 50, as the speedometer reports distance once a second.
		/// </summary>
		private void Drive(ulong aDistance)
		{
			for (ulong done = 0; done < aDistance; done += 50)
			{
				iSpeedometer.Travel(50);
			}
		}

		private static void Wait(MeterLogic aLogic, int aSeconds)
		{
			// Seconds become milliseconds plus one, so 25 s is passed as 25001.
			aLogic.RecoverTime(0, aSeconds * 1000 + 1);
		}

		[Fact]
		public void FareRunsThroughStagesOverDistanceAndWaitingTime()
		{
			iClient.Start();
			TariffTimetable timetable = MeterData.Timetable(MeterData.KDistanceAndTime, MeterData.KMondayMorning);
			Assert.Equal(1, timetable.CurrentTariffId);
			MeterLogic logic = MeterLogic.Create(timetable, new MeterConfig(false, false), iClient, iSpeedometer);

			logic.StartFare(MeterData.Day());
			Assert.Equal(300UL, logic.GetAdjustedFare(false));
			// 200 ends the flag fall and moves to stage 1, whose increments fall at 200, 300 and 400.
			Drive(450);
			// Three increments of 20 on the 300 flag fall give 360.
			Assert.Equal(360UL, logic.GetAdjustedFare(false));
			// Stage 1 waiting: 15 for each 20 s.
			logic.RecoverWaiting(true);
			Wait(logic, 60);
			// Three 20 s periods at 15 add 45, so 405.
			Assert.Equal(405UL, logic.GetAdjustedFare(false));
			// Five more stage 1 increments up to 900, then stage 2 from 1000 at 20 a 50.
			logic.RecoverWaiting(false);
			Drive(700);
			// The 450 driven before waiting and the 700 after give 1150.
			Assert.Equal((60UL, 1150UL), (logic.TotalWaitingTime, logic.TotalDistance));

			logic.EndFare();
			// 405 plus 20 at each of 500 to 900 is 505; stage 2 adds 20 at 1000, 1050, 1100 and
			// 1150, giving 585.
			Assert.Equal(585UL, logic.LastFare);
			Assert.False(logic.MeterOn);
			ITotals totals = MetrologyLib.GetTotals(false);
			Assert.Equal((585UL, 1150UL, 1U), (totals.Fares, totals.HiredDistance, totals.NumberOfHirings));
			Assert.True((iClient.DisplayFlags & MeterChangeFlags.Fare) != 0);
		}

		[Theory]
		[InlineData(MeterData.KDistanceOnly, true, 40UL)]
		[InlineData(MeterData.KDistanceOnly | MeterData.KWaitingTimeAsDistance, true, 80UL)]
		[InlineData(MeterData.KTimeOnly, false, 60UL)]
		[InlineData(MeterData.KDistanceAndTime | MeterData.KUseElapsedTime, false, 50UL)]
		[InlineData(MeterData.KDistanceAndTime, false, 40UL)]
		public void TimeIsChargedAsTheChargingMethodSays(ushort aFlags, bool aWaiting, ulong aFare)
		{
			MeterLogic logic = Start(aFlags, MeterData.One());
			logic.RecoverWaiting(aWaiting);
			Wait(logic, 25);
			iSpeedometer.Travel(100);
			// The fare starts at 20, and the flags decide how much of the 25 s and the 100 driven
			// is added to it. Across the cases that ranges from 20 to 60.
			Assert.Equal(aFare, logic.GetAdjustedFare(false));
		}

		[Fact]
		public void DistanceOrWaitingTimeChargesWhicheverIncrementCompletesFirst()
		{
			MeterLogic logic = Start(MeterData.KDistanceOrWaitingTime, MeterData.One());
			logic.RecoverWaiting(true);
			Wait(logic, 25);
			// Two 10 s time increments at 20 each on top of the starting 20 make 60, with 5 s left
			// counted.
			Assert.Equal(60UL, logic.GetAdjustedFare(false));
			// A distance increment clears the 5 s already counted.
			iSpeedometer.Travel(100);
			Wait(logic, 5);
			Assert.Equal(80UL, logic.GetAdjustedFare(false));
			// A time increment clears the 60 already driven.
			iSpeedometer.Travel(60);
			Wait(logic, 5);
			iSpeedometer.Travel(60);
			// The 5 s complete the pending time increment at 100. The second 60 is counted from
			// zero and falls short of another increment.
			Assert.Equal(100UL, logic.GetAdjustedFare(false));
		}

		[Theory]
		[InlineData(false, 0UL, 200UL, 20UL)]
		[InlineData(true, 200UL, 0UL, 60UL)]
		public void PausedMeterChargesDistanceOnlyWhenConfiguredTo(bool aChargeWhenStopped, ulong aHired, ulong aNotHired, ulong aFare)
		{
			MeterLogic logic = Start(MeterData.KDistanceAndTime, MeterData.One(), new MeterConfig(aChargeWhenStopped, false));
			logic.SetCharging(false);
			logic.RecoverWaiting(true);
			Wait(logic, 30);
			iSpeedometer.Travel(200);

			// The 30 s of waiting are charged in neither case. With charging, 60 is the starting
			// 20 plus two distance increments; without it, only the 20 is left.
			Assert.Equal(aFare, logic.GetAdjustedFare(false));
			// The logic counts the 200 either way; only the hired and not hired totals differ.
			Assert.Equal(200UL, logic.TotalDistance);
			Assert.Equal((aHired, aNotHired), (MetrologyLib.GetTotals(true).HiredDistance, MetrologyLib.GetTotals(true).NotHiredDistance));
		}

		[Theory]
		[InlineData(MeterData.KInvalidGpsDistance, 200UL, 60UL)]
		[InlineData(0, 0UL, 20UL)]
		public void EstimatedDistanceCountsOnlyWhenTheTimetableAllowsIt(ushort aFlags, ulong aDistance, ulong aFare)
		{
			MeterLogic logic = Start((ushort)(MeterData.KDistanceAndTime | aFlags), MeterData.One());
			iSpeedometer.Estimate(200);
			Assert.Equal(aDistance, logic.TotalDistance);
			// The estimated 200 adds two increments, to 60, only with the invalid GPS distance
			// flag.
			Assert.Equal(aFare, logic.GetAdjustedFare(false));
		}

		/// <summary>
		/// The last stage's next distance is the extras word: legacy format gives the extras limit,
		/// the extended format a minimum charge (here 5 x 100) and, with extras on, a limit of a count
		/// (bits 8-15) of increments (bits 18-25, here 15 x 10).
		/// </summary>
		[Theory]
		[InlineData(MeterData.KLastStage, 0xFFFFU, 300UL)]
		[InlineData(0x800000FAU, 250U, 300UL)]
		[InlineData(0x4C000005U, 0xFFFFU, 500UL)]
		[InlineData(0xC0280F00U, 150U, 300UL)]
		public void EndFareAppliesTheMinimumAndBanksTheExtras(uint aExtrasWord, uint aMaxExtras, ulong aFare)
		{
			MeterLogic logic = Start(MeterData.KDistanceAndTime, MeterData.Day(aExtrasWord));
			Assert.Equal(aMaxExtras, logic.Tariff.GetMaxExtras());
			iSpeedometer.Travel(100);
			logic.Extras = 120;
			// Extras do not show in the adjusted fare, which stays at the 300 flag fall since the
			// 100 driven is within the first 200.
			Assert.Equal(300UL, logic.GetAdjustedFare(false));

			logic.EndFare();
			Assert.Equal(aFare, logic.LastFare);
			// Extras are cleared at the end and all 120 reach the totals, since none of the limits
			// is below 120.
			Assert.Equal(0UL, logic.Extras);
			Assert.Equal((aFare, 120UL), (MetrologyLib.GetTotals(true).Fares, MetrologyLib.GetTotals(true).Extras));
		}

		[Fact]
		public void ProgressiveTariffChangeKeepsTheFareAndTheStageItCanHold()
		{
			MeterLogic logic = Start(MeterData.KDistanceAndTime, MeterData.Day());
			Drive(1150);
			// 300, plus eight stage 1 increments from 200 to 900, plus four stage 2 increments
			// from 1000 to 1150, gives 540.
			Assert.Equal(540UL, logic.GetAdjustedFare(false));

			// Two stages only: stage 2 of the day tariff becomes its stage 1, 30 a 100.
			Tariff night = MeterData.Tariff(2, "NGT", new[] { new uint[] { 200, 200, 0, 400, 0, 0 }, new uint[] { MeterData.KLastStage, 100, 10, 30, 20, 15 } });
			Assert.True(logic.ChangeTariffWhileHired(night));
			Assert.Same(night, logic.Tariff);
			// The fare stays at 540 rather than restarting at the new tariff's 400 flag fall.
			Assert.Equal(540UL, logic.GetAdjustedFare(false));
			Drive(100);
			// One increment of the new stage, 30, is added.
			Assert.Equal(570UL, logic.GetAdjustedFare(false));
		}

		[Fact]
		public void NonProgressiveMeterChangesOnlyToAFixedPrice()
		{
			Tariff day = MeterData.Day();
			MeterLogic logic = Start(MeterData.KDistanceAndTime | MeterData.KNonProgressive, day);
			Drive(1150);
			Assert.False(logic.ChangeTariffWhileHired(MeterData.One()));
			Assert.Same(day, logic.Tariff);

			// On tariff 254 stage 0's time word is the high half of the price: 1 and 500 give 66036.
			Tariff fixedPrice = MeterData.Tariff(TariffTimetable.KFixedPriceTariffId, "FIX", new[] { new uint[] { MeterData.KLastStage, 100, 1, 500, 0, 0 } });
			Assert.True(logic.ChangeTariffWhileHired(fixedPrice));
			Drive(500);
			logic.EndFare();
			// The fixed price holds whatever distance follows the change.
			Assert.Equal(66036UL, logic.LastFare);
		}

		[Fact]
		public void SlowMeterStartsWaitingUnlessWaitingIsManual()
		{
			iClient.Start();
			TariffTimetable timetable = MeterData.Timetable(MeterData.KDistanceAndTime, MeterData.KMondayMorning);
			MeterLogic automatic = MeterLogic.Create(timetable, new MeterConfig(false, false), iClient, iSpeedometer);
			automatic.StartFare(MeterData.One());
			MeterLogic manualTariff = MeterLogic.Create(timetable, new MeterConfig(false, false), iClient, iSpeedometer);
			manualTariff.StartFare(MeterData.One(MeterData.KManualWaitingTime));
			MeterLogic manualConfig = MeterLogic.Create(timetable, new MeterConfig(false, true), iClient, iSpeedometer);
			manualConfig.StartFare(MeterData.One());

			// After more than a second with no distance, OnTick starts waiting only where neither
			// the tariff flag nor the config's second argument makes waiting manual.
			Thread.Sleep(1100);
			automatic.OnTick();
			manualTariff.OnTick();
			manualConfig.OnTick();
			Assert.True(automatic.Waiting);
			Assert.False(manualTariff.Waiting);
			Assert.False(manualConfig.Waiting);

			// The driver may start waiting only below the changeover speed, 100 in 10 s.
			iSpeedometer.SetSpeed(12);
			manualTariff.EnableWaitingTime();
			// At 12 the speed is above the changeover, so the request is refused; at 5 it is
			// granted.
			Assert.False(manualTariff.Waiting);
			iSpeedometer.SetSpeed(5);
			manualTariff.EnableWaitingTime();
			Assert.True(manualTariff.Waiting);
		}
	}
}
