/*
 * Checks the comms event log on disk. EventLogger queues events and writes them through
 * EventLogWriter into hourly files. EventLogWriter removes old files and moves to a new file when
 * the hour changes. Each test gets its own folder from NewRoot, and Dispose deletes every folder
 * made. Records parses a file given the expected record lengths in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using Zaltelio.Comms.EventLog;
using Zaltelio.OperatingSystems;
using static Zaltelio.Tests.Comms.CommsTestKit;

namespace Zaltelio.Tests.Comms
{
	[Collection("Comms")]
	public class EventLogTests : IDisposable
	{
		private readonly List<string> iRoots = new List<string>();

		public void Dispose()
		{
			iRoots.ForEach(aRoot => Directory.Delete(aRoot, true));
		}

		/// <summary>
		/// Fixed position and speed stamped onto each event, so the position bytes of a record can
		/// be checked.
		/// </summary>
		private class Stamp : IEventInitialiser
		{
			public void Initialise(Event aEvent)
			{
				aEvent.Latitude = 51500000;
				aEvent.Longitude = -120000;
				aEvent.SpeedInKnots = 12;
			}
		}

		private string NewRoot()
		{
			string root = Path.Combine(Path.GetTempPath(), "ZaltelioEventLog-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(root);
			iRoots.Add(root);
			return root;
		}

		/// <summary>
		/// The records of a log file, each checked against its SOH and XOR checksum.
		/// </summary>
		private static List<byte[]> Records(string aFile, params int[] aLengths)
		{
			byte[] bytes = File.ReadAllBytes(aFile);
			List<byte[]> records = new List<byte[]>();
			int offset = 0;
			foreach (int length in aLengths)
			{
				// Each record is SOH, the record bytes, then the XOR of those bytes, so the offset
				// advances by length + 2. Ending exactly at the file length proves there are no
				// extra records.
				Assert.Equal(0x01, bytes[offset]);
				byte[] record = bytes.Skip(offset + 1).Take(length).ToArray();
				Assert.Equal(record.Aggregate((byte)0, (a, b) => (byte)(a ^ b)), bytes[offset + 1 + length]);
				records.Add(record);
				offset += length + 2;
			}
			Assert.Equal(bytes.Length, offset);
			return records;
		}

		[Fact]
		public void EventLoggerWritesQueuedEventsThroughTheWriterUnderItsRoot()
		{
			Setup(0);
			DateTime now = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc);
			OpSystem.Current = new TestOpSystem { Now = now };
			string root = NewRoot();

			// Nothing is logged while the logger is not open.
			EventLogger.Instance.Log(new PingTxEvent());
			EventLogger.Instance.Open(root, new Stamp());
			EventLogger.Instance.Log(new ModemStateChangeEvent(9));
			EventLogger.Instance.Log(new SystemTxEvent(2, 300, SystemMessageCategory.Job));
			// Waits for the queue to be written. The PingTx logged after this does not appear: the
			// file holds only the two records.
			EventLogger.Instance.WaitUntilStopped();
			EventLogger.Instance.Log(new PingTxEvent());

			// The file name comes from the test clock's date and hour. Records are 18 bytes for
			// the state change and 21 for the transmit event.
			List<byte[]> records = Records(Path.Combine(root, "Zaltelio", "CommsEvent-20260304-05.cel"), 18, 21);
			byte[] state = records[0];
			Assert.Equal((byte)EventType.ModemStateChange, state[0]);
			// The time is seconds since the 2000 epoch at offset 1, followed by the MDT id at 5,
			// the latitude at 7 and the longitude at 11.
			Assert.Equal((uint)(now - new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds, BitConverter.ToUInt32(state, 1));
			Assert.Equal(MdtId, BitConverter.ToUInt16(state, 5));
			Assert.Equal(51500000, BitConverter.ToInt32(state, 7));
			Assert.Equal(-120000, BitConverter.ToInt32(state, 11));
			// Speed 12, then 0xFA, then the modem state 9 passed to the event.
			Assert.Equal(new byte[] { 12, 0xFA, 9 }, state.Skip(15));
			byte[] tx = records[1];
			Assert.Equal((byte)EventType.SystemTx, tx[0]);
			// After the 17 common bytes come 2, then 300 as 0x2C 0x01 (low byte first, since 300 =
			// 0x012C), then the category.
			Assert.Equal(new byte[] { 2, 0x2C, 0x01, (byte)SystemMessageCategory.Job }, tx.Skip(17));
		}

		[Fact]
		public void EventLogWriterStartsAFileEachHourAndKeepsTheNewestFiles()
		{
			Setup(0);
			string root = NewRoot();
			string folder = Path.Combine(root, "Zaltelio");
			Directory.CreateDirectory(folder);
			DateTime first = new DateTime(2025, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			string name(DateTime aHour) => Path.Combine(folder, aHour.ToString("'CommsEvent-'yyyyMMdd-HH'.cel'"));
			// 125 empty hourly files, starting at the first hour.
			for (int i = 0; i < 125; ++i)
			{
				File.WriteAllBytes(name(first.AddHours(i)), new byte[0]);
			}

			DateTime now = new DateTime(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc);
			TestOpSystem clock = new TestOpSystem { Now = now.AddHours(1) };
			OpSystem.Current = clock;
			// Constructing the writer removes files 0 to 4 and keeps file 5. Once the next hour's
			// file opens, file 5 goes too, and 121 files remain.
			EventLogWriter writer = new EventLogWriter(root, now);
			Assert.False(File.Exists(name(first.AddHours(4))));
			Assert.True(File.Exists(name(first.AddHours(5))));

			// An event of another hour closes the file and opens that hour's.
			writer.Add(new PingTxEvent());
			writer.Close();
			Assert.Equal(121, Directory.GetFiles(folder, "*.cel").Length);
			Assert.False(File.Exists(name(first.AddHours(5))));
			// The file for the hour the writer opened with stays empty. The ping goes to the next
			// hour's file because the clock is one hour ahead.
			Assert.Equal(0, new FileInfo(name(new DateTime(2026, 3, 4, 5, 0, 0))).Length);
			Assert.Equal((byte)EventType.PingTx, Records(name(new DateTime(2026, 3, 4, 6, 0, 0)), 17)[0][0]);
		}
	}
}
