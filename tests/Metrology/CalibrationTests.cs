/*
 * Checks calibration storage through MetrologyLib and the TestClient double. A signed cradle
 * record must be written before a head record, and the head must match the cradle. Tampering with
 * the stored file drops the head. It also checks that a calibration makes MeterData refuse a
 * timetable built from plain bytes, and that PulseSpeedometer uses the calibrated pulses per metre
 * only once the calibration is logged. Each test starts its client, and Dispose disposes it.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;
using Zaltelio.Metrology;
using Zaltelio.Metrology.Calibration;
using Zaltelio.Metrology.SpeedDistance;

namespace Zaltelio.Tests.Metrology
{
	[Collection("Metrology")]
	public class CalibrationTests : IDisposable
	{
		private const UInt64 KOtherCradleId = 0x0101010101010101;
		private static readonly DateTime KDate = new DateTime(2024, 3, 4, 9, 15, 0, DateTimeKind.Utc);

		private TestClient iClient = new TestClient();

		public void Dispose()
		{
			iClient.Dispose();
		}

		/// <summary>
		/// Default calibration data; the tests vary only the interchangeable flag, the seal id and
		/// the pulses per metre.
		/// </summary>
		private static CalibrationData Data(bool aInterchangeable = false, UInt32 aSealId = 42, double aPulsesPerMetre = 2.5)
		{
			return new CalibrationData(aInterchangeable, "AB12 CDE", aSealId, aPulsesPerMetre, KDate);
		}

		/// <summary>
		/// A head record signed with the head key for a cradle id, by default this client's.
		/// </summary>
		private static byte[] SignedHead(CalibrationData aHead, UInt64 aCradleId = TestClient.KCradleId)
		{
			return TestClient.SignHead(new VehicleCalibration(aHead, aCradleId, "Agent", "1 High Street"), TestClient.KHeadId);
		}

		[Fact]
		public void CradleWriteIsRefusedUnlessSignedForThisCradle()
		{
			iClient.Start();
			byte[] good = TestClient.SignCradle(Data(), TestClient.KCradleId);
			byte[] otherSeal = (byte[])good.Clone();
			// Flips a bit inside the signed bytes, so the signature no longer matches.
			otherSeal[16] ^= 1;
			byte[] reservedFlag = Data().ToBytes();
			// Sets a flag bit that is refused as corrupt even when correctly signed.
			reservedFlag[0] = 0x02;

			Assert.Equal(CalibrationError.BadSignature, MetrologyLib.WriteCradle(otherSeal));
			Assert.Equal(CalibrationError.BadSignature, MetrologyLib.WriteCradle(TestClient.SignCradle(Data(), KOtherCradleId)));
			Assert.Equal(CalibrationError.CorruptData, MetrologyLib.WriteCradle(TestClient.SignCradle(new CalibrationData(reservedFlag), TestClient.KCradleId)));
			// None of the refused writes reached the client's storage.
			Assert.Null(iClient.CradleData);

			Assert.Equal(CalibrationError.None, MetrologyLib.WriteCradle(good));
			Assert.Equal(good, iClient.CradleData);
			VehicleCalibration calibration = MetrologyLib.GetCalibration();
			// A cradle alone gives a calibration with no head data.
			Assert.Null(calibration.HeadData);
			Assert.Equal(("AB12 CDE", 42U, 2.5, KDate), (calibration.CradleData.VehicleId, calibration.CradleData.SealId, calibration.CradleData.PulsesPerMetre, calibration.CradleData.Date));

			Assert.Equal(CalibrationError.None, MetrologyLib.EraseCradle());
			Assert.Null(MetrologyLib.GetCalibration());
		}

		/// <summary>
		/// A fixed head must carry the cradle's own data and id; an interchangeable one only the
		/// cradle's seal.
		/// </summary>
		[Theory]
		[InlineData(false, 42U, 2.5, TestClient.KCradleId, CalibrationError.None)]
		[InlineData(false, 43U, 2.5, TestClient.KCradleId, CalibrationError.CorruptData)]
		[InlineData(false, 42U, 2.5, KOtherCradleId, CalibrationError.CorruptData)]
		[InlineData(true, 42U, 3.0, KOtherCradleId, CalibrationError.None)]
		[InlineData(true, 43U, 2.5, TestClient.KCradleId, CalibrationError.CorruptData)]
		public void HeadIsAcceptedOnlyWhenItMatchesTheCradle(bool aInterchangeable, UInt32 aHeadSeal, double aHeadPulses, UInt64 aHeadCradleId, CalibrationError aError)
		{
			iClient.Start();
			Assert.Equal(CalibrationError.None, MetrologyLib.WriteCradle(TestClient.SignCradle(Data(aInterchangeable), TestClient.KCradleId)));
			// A fixed head with a different seal or cradle id is corrupt. An interchangeable head
			// may differ in pulses and cradle id, but not in seal.
			Assert.Equal(aError, MetrologyLib.WriteHead(SignedHead(Data(aInterchangeable, aHeadSeal, aHeadPulses), aHeadCradleId)));
		}

		[Fact]
		public void HeadNeedsAVerifiedCradleAndIsDroppedWhenItsFileIsTampered()
		{
			iClient.Start();
			// A head written before any cradle is refused as corrupt.
			Assert.Equal(CalibrationError.CorruptData, MetrologyLib.WriteHead(SignedHead(Data())));
			MetrologyLib.WriteCradle(TestClient.SignCradle(Data(), TestClient.KCradleId));
			// Signed with a different key, so refused as a bad signature.
			byte[] otherHead = TestClient.SignHead(new VehicleCalibration(Data(), TestClient.KCradleId, "Agent", "1 High Street"), new byte[] { 1, 2, 3, 4 });
			Assert.Equal(CalibrationError.BadSignature, MetrologyLib.WriteHead(otherHead));

			Assert.Equal(CalibrationError.None, MetrologyLib.WriteHead(SignedHead(Data())));
			VehicleCalibration calibration = MetrologyLib.GetCalibration();
			Assert.Equal(("Agent", "1 High Street", TestClient.KCradleId), (calibration.AgentName, calibration.AgentAddress, calibration.CradleId));
			Assert.True(calibration.IsValid(TestClient.KCradleId));

			// Altering Calibration.dat keeps the cradle data but drops the head.
			TestClient.Corrupt(Path.Combine(iClient.MeterFolder, "Calibration.dat"), 10);
			calibration = MetrologyLib.GetCalibration();
			Assert.NotNull(calibration.CradleData);
			Assert.Null(calibration.HeadData);
		}

		[Fact]
		public void TimetableThatIsNotWelmecCompliantIsRefusedOnceCalibrated()
		{
			iClient.Start();
			byte[] plain = MeterData.TimetableBytes(1, MeterData.KDistanceAndTime, MeterData.KSummaries);
			Assert.NotNull(MeterData.Create(1, plain, MeterData.KMondayMorning));

			MetrologyLib.WriteCradle(TestClient.SignCradle(Data(), TestClient.KCradleId));
			Assert.NotNull(MetrologyLib.GetCalibration());
			// Once calibrated, the same plain bytes are refused, while Timetable is still
			// accepted.
			Assert.Null(MeterData.Create(1, plain, MeterData.KMondayMorning));
			Assert.NotNull(MeterData.Timetable(MeterData.KDistanceAndTime, MeterData.KMondayMorning));
		}

		[Fact]
		public void PulseSpeedometerTakesTheCalibrationOnlyWhileTheLogIsValid()
		{
			iClient.Start();
			PulseSpeedometer uncalibrated = new PulseSpeedometer(iClient, 2.0);
			MetrologyLib.WriteCradle(TestClient.SignCradle(Data(aPulsesPerMetre: 8), TestClient.KCradleId));
			MetrologyLib.WriteHead(SignedHead(Data(aPulsesPerMetre: 8)));
			// A cradle and head alone do not load the calibration until it is logged.
			Assert.False(new PulseSpeedometer(iClient, 2.0).LoadedPulseCalibration);

			MetrologyLib.LogCalibration(KDate, "Agent");
			PulseSpeedometer calibrated = new PulseSpeedometer(iClient, 2.0);
			// The speedometer made before logging also reports loaded, and pulse counting was
			// started twice, once per instance.
			Assert.True(uncalibrated.LoadedPulseCalibration);
			Assert.True(calibrated.LoadedPulseCalibration);
			Assert.Equal(2, iClient.PulseCountStarts);

			// The first reading after a second only sets the base count; four pulses follow.
			ulong uncalibratedCm = 0;
			ulong calibratedCm = 0;
			uncalibrated.DistanceTravelled += d => uncalibratedCm += d;
			calibrated.DistanceTravelled += d => calibratedCm += d;
			iClient.PulseCount = 100;
			// Sleeps past a second so that OnTick takes a reading.
			Thread.Sleep(1100);
			uncalibrated.OnTick();
			calibrated.OnTick();
			iClient.PulseCount = 104;
			Thread.Sleep(1100);
			uncalibrated.OnTick();
			calibrated.OnTick();
			// Four pulses: at 2.0 pulses per metre that is 50 cm each, giving 200; at the
			// calibrated 8 it is 12.5 cm each, giving 50.
			Assert.Equal(200UL, uncalibratedCm);
			Assert.Equal(50UL, calibratedCm);
			Assert.True(calibrated.Speed > 0);
		}
	}
}
