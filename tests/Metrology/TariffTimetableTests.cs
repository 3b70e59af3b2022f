using System;
using System.Collections.Generic;
using System.Text;
using Xunit;
using Zaltelio.Metrology.Tariffs;

namespace Zaltelio.Tests.Metrology
{
	[Collection("Metrology")]
	public class TariffTimetableTests
	{
		/// <summary>
		/// Entries: Sunday 02:00 tariff 3, Monday 06:00 tariff 1, Monday 22:00 tariff 2. Times are UTC
		/// and summer time (from 01:00 UTC on the last Sunday of March to 01:00 UTC on the last
		/// Sunday of October) adds an hour.
		/// </summary>
		[Theory]
		[InlineData(1, 8, 10, 0, 1)]    // Monday 10:00: the latest entry before now
		[InlineData(1, 7, 1, 30, 2)]    // Sunday 01:30, before the first entry: last week's last entry
		[InlineData(3, 31, 1, 30, 3)]   // last Sunday of March after 01:00: 02:30 summer time
		[InlineData(3, 31, 0, 30, 2)]   // the same Sunday before 01:00: still winter
		[InlineData(10, 20, 1, 30, 3)]  // a Sunday in October before the last one: summer
		[InlineData(10, 27, 1, 30, 2)]  // last Sunday of October after 01:00: winter again
		[InlineData(7, 8, 5, 30, 1)]    // Monday 05:30 in July is 06:30 summer time
		public void TimetableTariffFollowsTheMinuteOfTheWeek(int aMonth, int aDay, int aHour, int aMinute, byte aTariff)
		{
			TariffTimetable timetable = MeterData.Timetable(MeterData.KDistanceAndTime, new DateTime(2024, aMonth, aDay, aHour, aMinute, 0, DateTimeKind.Utc));
			Assert.Equal(aTariff, timetable.TimetableTariffId);
			Assert.Equal(aTariff, timetable.CurrentTariffId);
			Assert.False(timetable.IsManualTariff);
		}

		[Fact]
		public void ManualTariffsCycleBackToTheTimetableTariff()
		{
			TariffTimetable timetable = MeterData.Timetable(MeterData.KDistanceAndTime, MeterData.KMondayMorning);
			Assert.True(timetable.ManualTariffChangeEnabled);
			// Tariffs 2 and 3 are neither manual nor the timetable's choice, so they are passed over.
			Assert.Equal(4, timetable.GetNextManualTariffId());
			timetable.SelectTariff(4);
			Assert.True(timetable.IsManualTariff);
			Assert.Equal("MAN", timetable.CurrentTariffName);
			Assert.Equal(TariffTimetable.KFixedPriceTariffId, timetable.GetNextManualTariffId());
			timetable.SelectTariff(TariffTimetable.KFixedPriceTariffId);
			Assert.Equal(1, timetable.GetNextManualTariffId());

			List<string> names = new List<string>();
			timetable.GetManualTariffNames(names);
			Assert.Equal(new[] { "DAY", "MAN", "FIX" }, names);
			Assert.Equal(TariffTimetable.KInvalidTariffId, timetable.GetManualTariffIdByName("NGT"));
			// Timetable tariffs in first-seen order, then the manual and fixed price ones.
			Assert.Equal(new byte[] { 3, 1, 2, 4, 254, 255 }, Array.ConvertAll(new[] { 0, 1, 2, 3, 4, 5 }, i => timetable.GetUsedTariffId(i)));

			TariffTimetable noManual = MeterData.Create(1, MeterData.TimetableBytes(1, MeterData.KWelmec, MeterData.KSummaries, 0), MeterData.KMondayMorning);
			Assert.False(noManual.ManualTariffChangeEnabled);
		}

		[Fact]
		public void CreateRefusesAnotherMeterClassAndHonoursAForcedTariff()
		{
			byte[] data = MeterData.TimetableBytes(1, MeterData.KWelmec | MeterData.KDistanceOrWaitingTime, MeterData.KSummaries);
			Assert.Null(MeterData.Create(2, data, MeterData.KMondayMorning));

			TariffTimetable forced = MeterData.Create(1, data, MeterData.KMondayMorning, 4);
			Assert.Equal(4, forced.CurrentTariffId);
			Assert.Equal(1, forced.TimetableTariffId);
			Assert.True(forced.IsManualTariff);
			Assert.Equal(TariffTimetable.ChargingMethods.DistanceOrWaitingTime, forced.ChargingMethod);
		}

		[Fact]
		public void CrcsCoverOnlyWhatTheMeterDoesNotRecompute()
		{
			uint crc = TimetableCrc(MeterData.KSummaries, null);
			// Manual ids are sorted first and other summaries are left out.
			(byte, string, bool)[] reordered = { (1, "D", false), (2, "N", false), (3, "S", false), (254, "FIX", true), (4, "MAN", true) };
			Assert.Equal(crc, TimetableCrc(reordered, null));
			Assert.NotEqual(crc, TimetableCrc(MeterData.KSummaries, 0x12345678));
			(byte, string, bool)[] oneMoreManual = { (1, "DAY", false), (2, "NGT", false), (3, "SUN", true), (4, "MAN", true), (254, "FIX", true) };
			Assert.NotEqual(crc, TimetableCrc(oneMoreManual, null));

			// The stage count and the flags of stages past the last are recomputed, so they are not covered.
			uint tariffCrc = TariffCrc(3, 0, MeterData.KDayStages);
			Assert.Equal(tariffCrc, TariffCrc(4, 0x08, MeterData.KDayStages));
			Assert.NotEqual(tariffCrc, TariffCrc(3, MeterData.KManualWaitingTime, MeterData.KDayStages));
			uint[][] dearer = { MeterData.KDayStages[0], new uint[] { 1000, 100, 10, 21, 20, 15 }, MeterData.KDayStages[2] };
			Assert.NotEqual(tariffCrc, TariffCrc(3, 0, dearer));
		}

		private static uint TimetableCrc((byte, string, bool)[] aSummaries, uint? aChecksum)
		{
			return MeterData.Create(1, MeterData.TimetableBytes(1, MeterData.KWelmec, aSummaries, 2, aChecksum), MeterData.KMondayMorning).Crc;
		}

		private static uint TariffCrc(byte aCount, byte aFlags, uint[][] aStages)
		{
			return new Tariff(MeterData.TariffBytes(1, "DAY", aCount, aFlags, aStages), Encoding.ASCII).Crc;
		}
	}
}
