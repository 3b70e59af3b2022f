/*
 * Checks the download log that MetrologyLib keeps in the client's meter folder. Each test starts a
 * TestClient and writes calibration, tariff, timetable and software update entries with dates
 * offset from a base time. It then restarts the client and checks the entries read back. The tests
 * cover which repeated downloads are dropped, what a corrupted file does, and when old entries are
 * pruned and the file rewritten.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using Zaltelio.Metrology;
using Zaltelio.Metrology.Storage;
using Zaltelio.Metrology.Tariffs;
using Tag = Zaltelio.Metrology.Storage.DownloadLogEntry.Tag;

namespace Zaltelio.Tests.Metrology
{
	/// <summary>
	/// Tests in this collection run one at a time, which matters here because all of them share the
	/// state behind the static MetrologyLib calls.
	/// </summary>
	[Collection("Metrology")]
	public class DownloadLogTests : IDisposable
	{
		/// <summary>
		/// All dates in the first test are whole minutes after this, so each entry's date turns
		/// back into a minute offset when read.
		/// </summary>
		private static readonly DateTime KStart = new DateTime(2024, 5, 1, 10, 30, 0, DateTimeKind.Utc);

		private TestClient iClient = new TestClient();

		public void Dispose()
		{
			iClient.Dispose();
		}

		/// <summary>
		/// The log file is corrupted and measured through this path, so it must be the file the
		/// library opens on restart.
		/// </summary>
		private string LogPath()
		{
			return Path.Combine(iClient.MeterFolder, "DL.dat");
		}

		[Fact]
		public void LogKeepsChangedDownloadsAcrossRestarts()
		{
			iClient.Start();
			Tariff day = MeterData.Day();
			// Only a calibration may open a log that does not exist.
			Assert.False(MetrologyLib.IsLogValid());
			MetrologyLib.LogTariff(KStart, day);
			// The tariff at KStart left no entry, so the calibration at minute 1 is the first
			// entry read back.
			Assert.Empty(MetrologyLib.GetLogEntries());
			MetrologyLib.LogCalibration(KStart.AddMinutes(1), "Agent");
			Assert.True(MetrologyLib.IsLogValid());

			// A download is logged again only when its CRC differs from the last one of its kind.
			Tariff dearer = MeterData.Tariff(1, "DAY", new[] { MeterData.KDayStages[0], new uint[] { 1000, 100, 10, 25, 20, 15 }, MeterData.KDayStages[2] });
			TariffTimetable timetable = MeterData.Timetable(MeterData.KDistanceAndTime, KStart);
			MetrologyLib.LogTariff(KStart.AddMinutes(2), day);
			MetrologyLib.LogTariff(KStart.AddMinutes(3), day);
			MetrologyLib.LogTariff(KStart.AddMinutes(4), dearer);
			MetrologyLib.LogTariff(KStart.AddMinutes(5), MeterData.One());
			MetrologyLib.LogTimetable(KStart.AddMinutes(6), timetable);
			MetrologyLib.LogTimetable(KStart.AddMinutes(7), timetable);
			MetrologyLib.LogSoftwareUpdate(KStart.AddMinutes(8), "1.2", 0xCAFE);
			MetrologyLib.LogCalibration(KStart.AddMinutes(9), "Agent");

			// The checks follow a restart, so they cover the entries as they are kept across it.
			iClient.Restart();
			Assert.True(MetrologyLib.IsLogValid());
			IList<DownloadLogEntry> entries = MetrologyLib.GetLogEntries();
			// Minutes 3 and 7 are missing because each repeats the CRC of the previous download of
			// its kind. The calibration at minute 9 is kept although it repeats the one at minute
			// 1.
			Assert.Equal(new[] { 1, 2, 4, 5, 6, 8, 9 }, entries.Select(e => (int)(e.Date - KStart).TotalMinutes));
			Assert.Equal(new[] { Tag.Calibration, Tag.Tariff, Tag.Tariff, Tag.Tariff, Tag.Timetable, Tag.SoftwareUpdate, Tag.Calibration }, entries.Select(e => e.EntryTag));
			Assert.Equal("Agent", entries[0].Info);
			// A tariff entry holds the tariff's CRC, its id and its name as Info.
			Assert.Equal((day.Crc, (byte)1, "DAY"), (entries[1].Crc, entries[1].Id, entries[1].Info));
			Assert.Equal(dearer.Crc, entries[2].Crc);
			Assert.Equal(5, entries[3].Id);
			Assert.Equal((timetable.Crc, (byte)1), (entries[4].Crc, entries[4].Id));
			// A software update keeps its version as Info and the number passed to it as Crc.
			Assert.Equal(("1.2", 0xCAFEU), (entries[5].Info, entries[5].Crc));
		}

		[Fact]
		public void TamperedLogIsInvalidUntilTheNextCalibration()
		{
			iClient.Start();
			MetrologyLib.LogCalibration(KStart, "Agent");
			MetrologyLib.LogSoftwareUpdate(KStart.AddMinutes(1), "1.2", 0xCAFE);
			// A single changed byte is enough for the next open to reject the whole log.
			TestClient.Corrupt(LogPath(), 3);

			iClient.Restart();
			Assert.False(MetrologyLib.IsLogValid());
			// The rejected file is removed, not kept alongside a new one.
			Assert.False(File.Exists(LogPath()));
			Assert.Contains(iClient.Logs, l => l.StartsWith("Open download log failed"));
			MetrologyLib.LogSoftwareUpdate(KStart.AddMinutes(2), "1.3", 0xBEEF);
			// While the log is invalid, the update at minute 2 is dropped rather than stored.
			Assert.Empty(MetrologyLib.GetLogEntries());

			MetrologyLib.LogCalibration(KStart.AddMinutes(3), "Agent");
			Assert.True(MetrologyLib.IsLogValid());
			// The new log holds only the calibration that opened it.
			Assert.Single(MetrologyLib.GetLogEntries());
		}

		/// <summary>
		/// Entries over a year older than the newest go when a later one of their kind follows; the
		/// file is rewritten only when more than 20 went.
		/// </summary>
		[Theory]
		[InlineData(25, true)]
		[InlineData(20, false)]
		public void OldEntriesArePrunedWhenALaterOneOfTheirKindFollows(int aOldUpdates, bool aRewritten)
		{
			iClient.Start();
			DateTime old = new DateTime(2015, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			MetrologyLib.LogCalibration(old, "Agent");
			for (int i = 0; i < aOldUpdates; i++)
			{
				// Each update has a distinct CRC, so none is dropped as a repeat.
				MetrologyLib.LogSoftwareUpdate(old.AddDays(1 + i), "0." + i, (uint)i + 1);
			}
			MetrologyLib.LogTariff(old.AddDays(40), MeterData.One());
			// This update is more than a year after all the older ones and of the same kind. Every
			// older update can therefore go, while the calibration and the tariff, with no later
			// one of their kind, stay.
			MetrologyLib.LogSoftwareUpdate(new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc), "1.0", 100);
			// This is the length before the pruning restart. With 25 removed, which is over 20,
			// the file is rewritten shorter; with 20 it keeps its length.
			long length = new FileInfo(LogPath()).Length;

			iClient.Restart();
			Assert.Equal(new[] { Tag.Calibration, Tag.Tariff, Tag.SoftwareUpdate }, MetrologyLib.GetLogEntries().Select(e => e.EntryTag));
			Assert.Equal(aRewritten, new FileInfo(LogPath()).Length < length);
			iClient.Restart();
			// The second restart still reads three entries whether or not the file was rewritten.
			Assert.Equal(3, MetrologyLib.GetLogEntries().Count);
		}
	}
}
