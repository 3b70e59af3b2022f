/*
 * Checks that the library's lifetime and shift totals grow with a fare and the travel around it,
 * that they survive a restart through the signed Totals.dat file, and that they fall back on a
 * totalizer, or on zero, when that file fails its check. Each test owns a TestClient. Its Dispose
 * resets the library's singletons and deletes the temp folder, so each test starts with no stored
 * totals.
 */
using System;
using System.IO;
using Xunit;
using Zaltelio.Metrology;
using Zaltelio.Metrology.Logic;

namespace Zaltelio.Tests.Metrology
{
	[Collection("Metrology")]
	public class TotaliserTests : IDisposable
	{
		private TestClient iClient = new TestClient();

		public void Dispose()
		{
			iClient.Dispose();
		}

		[Fact]
		public void TotalsAreTakenOverKeptSignedAndTheShiftReset()
		{
			// No stored totals yet: the totalizer's are taken over, and not counted as secure.
			Assert.True(iClient.Start(new TestTotalizer()));
			Assert.False(MetrologyLib.GetTotals(false).Secure);

			TestSpeedometer speedometer = new TestSpeedometer();
			MeterLogic logic = MeterLogic.Create(MeterData.Timetable(MeterData.KDistanceAndTime, MeterData.KMondayMorning), new MeterConfig(false, false), iClient, speedometer);
			logic.StartFare(MeterData.One());
			speedometer.Travel(200);
			logic.Extras = 30;
			logic.EndFare();
			speedometer.Travel(70);

			// These are the totalizer's 1000, 5000, 3, 50 and 900 plus what happened above: 70
			// unhired and 200 hired travel, one hiring, 30 extras and a fare of 60 (960 less 900).
			// The shift started from 100, 500, 1, 0 and 300.
			AssertTotals(MetrologyLib.GetTotals(false), 1070, 5200, 4, 80, 960);
			AssertTotals(MetrologyLib.GetTotals(true), 170, 700, 2, 30, 360);
			// Each changed item is reported once, in this order.
			Assert.Equal(new[] { TotalsItem.NumberOfHirings, TotalsItem.HiredDistance, TotalsItem.Fares, TotalsItem.Extras, TotalsItem.NotHiredDistance }, iClient.TotalsChanges);

			ITotals shift = MetrologyLib.ResetShiftTotals();
			AssertTotals(shift, 0, 0, 0, 0, 0);
			Assert.True(shift.Secure);
			AssertTotals(MetrologyLib.GetTotals(false), 1070, 5200, 4, 80, 960);

			// After a restart the signed file is read back; the totalizer is not asked again.
			Assert.True(iClient.Restart(new TestTotalizer()));
			AssertTotals(MetrologyLib.GetTotals(false), 1070, 5200, 4, 80, 960);
			AssertTotals(MetrologyLib.GetTotals(true), 0, 0, 0, 0, 0);
			Assert.True(MetrologyLib.GetTotals(true).Secure);
		}

		[Fact]
		public void TamperedTotalsAreReplacedFromTheTotalizerOrZeroed()
		{
			iClient.Start();
			string path = Path.Combine(iClient.MeterFolder, "Totals.dat");
			// Flipping one byte of the stored file makes it fail its check, so the totals are
			// taken from the totalizer again.
			TestClient.Corrupt(path, 12);
			Assert.True(iClient.Restart(new TestTotalizer()));
			AssertTotals(MetrologyLib.GetTotals(false), 1000, 5000, 3, 50, 900);

			TestClient.Corrupt(path, 12);
			iClient.Restart();
			// With no totalizer to fall back on, the failed file leaves zeroed totals, and these
			// count as secure.
			AssertTotals(MetrologyLib.GetTotals(false), 0, 0, 0, 0, 0);
			Assert.True(MetrologyLib.GetTotals(false).Secure);
		}

		private static void AssertTotals(ITotals aTotals, ulong aNotHired, ulong aHired, uint aHirings, ulong aExtras, ulong aFares)
		{
			Assert.Equal((aNotHired, aHired, aHirings, aExtras, aFares), (aTotals.NotHiredDistance, aTotals.HiredDistance, aTotals.NumberOfHirings, aTotals.Extras, aTotals.Fares));
		}
	}
}
