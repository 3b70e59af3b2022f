/*
 * Exercises JourneyLog directly on its own temporary folder, without a TestClient. Journey entries
 * written in one session are read back in order with their tags and values. A changed byte inside
 * an entry makes reading that entry throw. Tariff data falls back to an earlier copy when the main
 * one is damaged, and ghost tariff files are thinned past a count. A log created with false opens
 * and stores nothing. Each JourneyLog is disposed by its using block, and Dispose removes the
 * folder.
 */
using System;
using System.IO;
using Xunit;
using Zaltelio.Metrology;
using Zaltelio.Metrology.Storage;
using Zaltelio.Metrology.Tariffs;

namespace Zaltelio.Tests.Metrology
{
	public class JourneyLogTests : IDisposable
	{
		/// <summary>
		/// A new folder name for each test instance keeps runs from seeing each other's files.
		/// </summary>
		private string iRoot = Path.Combine(Path.GetTempPath(), "journey-" + Guid.NewGuid().ToString("N"));

		public void Dispose()
		{
			if (Directory.Exists(iRoot))
			{
				Directory.Delete(iRoot, true);
			}
		}

		[Fact]
		public void EntriesReadBackByTheirTagAndABadChecksumThrows()
		{
			DateTime now = new DateTime(2024, 6, 1, 12, 0, 0, DateTimeKind.Utc);
			using (JourneyLog log = new JourneyLog(iRoot, true))
			{
				// The entries below are written in this session and read only after closing and
				// reopening with false.
				Assert.True(log.Open(true));
				log.WriteEntry(new JourneyLogEntry(JourneyLogEntry.Tag.Tariff, 5, 3));
				log.WriteEntry(new JourneyLogEntry(JourneyLogEntry.Tag.Distance, 6, 0x100000005UL));
				// This constructor, with an id and a price, reads back as a ForcedTariff entry.
				log.WriteEntry(new JourneyLogEntry(7, TariffTimetable.KFixedPriceTariffId, 66036U));
				log.WriteEntry(new JourneyLogEntry(8, now));
				log.WriteEntry(new JourneyLogEntry(JourneyLogEntry.Tag.GpsLost, 9, new GpsSample(true, now, 12, 51.5, -0.12).ToBlob()));
				log.WriteEntry(new JourneyLogEntry(JourneyLogEntry.Tag.FreeWaitingTime, 10, 30UL));
				log.WriteEntry(new JourneyLogEntry(JourneyLogEntry.Tag.ResetTime, 11, false));
				log.Close(false);

				Assert.True(log.Open(false));
				JourneyLogEntry tariff = log.ReadEntry();
				Assert.Equal((JourneyLogEntry.Tag.Tariff, 5, (byte)3), (tariff.Type, tariff.Time, tariff.Id));
				// The value 0x100000005 is above 32 bits and must come back whole.
				Assert.Equal(0x100000005UL, log.ReadEntry().Value);
				JourneyLogEntry forced = log.ReadEntry();
				Assert.Equal((JourneyLogEntry.Tag.ForcedTariff, TariffTimetable.KFixedPriceTariffId, 66036U), (forced.Type, forced.Id, forced.FixedPrice));
				Assert.Equal(now, log.ReadEntry().Timestamp);
				GpsSample lost = new GpsSample(log.ReadEntry().Blob);
				Assert.Equal((true, 51.5, -0.12), (lost.ValidFix, lost.Latitude, lost.Longitude));
				Assert.Equal(30UL, log.ReadEntry().Value);
				JourneyLogEntry reset = log.ReadEntry();
				Assert.Equal((JourneyLogEntry.Tag.ResetTime, 11), (reset.Type, reset.Time));
				// Past the last entry ReadEntry returns null instead of throwing.
				Assert.Null(log.ReadEntry());
				log.Close(false);

				// The distance's value runs from byte 12 to 19 of the file.
				TestClient.Corrupt(Path.Combine(iRoot, "Meter", "JourneyLog.dat"), 15);
				log.Open(false);
				// The tariff entry ahead of the damaged one still reads, so the error comes from
				// the distance entry alone.
				log.ReadEntry();
				Exception error = Assert.Throws<Exception>(() => log.ReadEntry());
				Assert.Contains("Invalid checksum", error.Message);
			}
		}

		[Fact]
		public void DataFilesFallBackToTheBackupWhenTheMainCopyIsDamaged()
		{
			byte[] first = { 1, 2, 3 };
			byte[] second = { 4, 5, 6, 7 };
			using (JourneyLog log = new JourneyLog(iRoot, true))
			{
				log.SaveTariff(3, first);
				// The second save replaces the main copy; the first data is what the load falls
				// back to after the damage below.
				log.SaveTariff(3, second);
				log.SaveTimetable(1, first);
				Assert.Equal(second, log.LoadTariff(3));
				Assert.Equal(first, log.LoadTimetable(1));
				// A timetable id that was never saved loads as null.
				Assert.Null(log.LoadTimetable(2));

				// Length, data, then a sum of them all: the sum's byte is the last.
				TestClient.Corrupt(Path.Combine(iRoot, "Meter", "Tariff3.dat"), 6);
				// With the main copy failing its check, the load returns the earlier data saved
				// under the same id.
				Assert.Equal(first, log.LoadTariff(3));
			}

			using (JourneyLog log = new JourneyLog(iRoot, true))
			{
				// Past 100 files the 20 oldest ghost tariffs go, but not the one kept, even when all
				// the files are of one age.
				for (long id = 1; id <= 101; id++)
				{
					log.SaveGhostTariff(id, first);
				}
				foreach (string file in Directory.GetFiles(Path.Combine(iRoot, "Meter"), "Data*"))
				{
					File.SetCreationTimeUtc(file, new DateTime(2024, 6, 1));
					// Giving every file the same dates checks that ties still remove exactly 20
					// and spare the kept id.
					File.SetLastWriteTimeUtc(file, new DateTime(2024, 6, 1));
				}
				log.TidyGhostTariffs(new long[] { 1 });
				// 101 saved minus the 20 removed leaves 81.
				Assert.Equal(81, Directory.GetFiles(Path.Combine(iRoot, "Meter"), "Data*.dat").Length);
				Assert.Equal(first, log.LoadGhostTariff(1));
			}

			using (JourneyLog disabled = new JourneyLog(iRoot, false))
			{
				Assert.False(disabled.Open(true));
				disabled.SaveTariff(4, first);
				// The disabled log neither opens nor stores, so the load finds nothing.
				Assert.Null(disabled.LoadTariff(4));
			}
		}
	}
}
