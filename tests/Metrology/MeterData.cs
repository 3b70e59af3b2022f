using System;
using System.IO;
using System.Text;
using Zaltelio.Metrology.Tariffs;

namespace Zaltelio.Tests.Metrology
{
	/// <summary>
	/// Builds timetables and tariffs in the byte form the meter downloads them in, and hands them
	/// to the library's own readers.
	/// </summary>
	static class MeterData
	{
		public const ushort KDistanceOnly = 0x00;
		public const ushort KInvalidGpsDistance = 0x02;
		public const ushort KWaitingTimeAsDistance = 0x04;
		public const ushort KDistanceAndTime = 0x10;
		public const ushort KDistanceOrWaitingTime = 0x20;
		public const ushort KTimeOnly = 0x30;
		public const ushort KUseElapsedTime = 0x400;
		public const ushort KNonProgressive = 0x2000;
		public const ushort KWelmec = 0x8000;

		public const byte KManualWaitingTime = 0x20;
		public const uint KLastStage = uint.MaxValue;

		/// <summary>Monday 8 January 2024, 10:00 UTC: winter, inside the day tariff.</summary>
		public static readonly DateTime KMondayMorning = new DateTime(2024, 1, 8, 10, 0, 0, DateTimeKind.Utc);

		/// <summary>Timetable entries as minute of the week and tariff: Sunday 02:00, Monday 06:00, Monday 22:00.</summary>
		private static readonly ushort[,] KEntries = { { 120, 3 }, { 1800, 1 }, { 2760, 2 } };

		public static readonly (byte Id, string Name, bool Manual)[] KSummaries =
		{
			(1, "DAY", false), (2, "NGT", false), (3, "SUN", false), (4, "MAN", true), (254, "FIX", true)
		};

		/// <summary>
		/// Flag fall of 300 for the first 200; then 20 a 100 with 15 a 20 s waiting; from 1000 on,
		/// 20 a 50 with 15 a 10 s waiting.
		/// </summary>
		public static readonly uint[][] KDayStages =
		{
			new uint[] { 200, 200, 0, 300, 0, 0 },
			new uint[] { 1000, 100, 10, 20, 20, 15 },
			new uint[] { KLastStage, 50, 10, 20, 10, 15 }
		};

		/// <summary>
		/// Class, revision, flags, refresh time, the three counts, then the entries (minute of the
		/// week, tariff), the manual entries, the summaries (id, 3-byte name, manual) and the
		/// optional checksum.
		/// </summary>
		public static byte[] TimetableBytes(byte aMeterClass, ushort aFlags, (byte Id, string Name, bool Manual)[] aSummaries, byte aManualEntries = 2, uint? aChecksum = null)
		{
			using (MemoryStream stream = new MemoryStream())
			using (BinaryWriter writer = new BinaryWriter(stream))
			{
				writer.Write(aMeterClass);
				writer.Write((byte)1);
				writer.Write(aFlags);
				writer.Write((ushort)60);
				writer.Write((byte)KEntries.GetLength(0));
				writer.Write(aManualEntries);
				writer.Write((byte)aSummaries.Length);
				for (int i = 0; i < KEntries.GetLength(0); i++)
				{
					writer.Write(KEntries[i, 0]);
					writer.Write((byte)KEntries[i, 1]);
				}
				for (int i = 0; i < aManualEntries; i++)
				{
					writer.Write((byte)(4 + i));
				}
				foreach ((byte id, string name, bool manual) in aSummaries)
				{
					writer.Write(id);
					writer.Write(Encoding.ASCII.GetBytes(name.PadRight(3, '\0')));
					writer.Write((byte)(manual ? 1 : 0));
				}
				if (aChecksum.HasValue)
				{
					writer.Write(aChecksum.Value);
				}
				writer.Flush();
				return stream.ToArray();
			}
		}

		public static TariffTimetable Create(byte aRequestedClass, byte[] aData, DateTime aUtcTime, byte aForcedTariff = TariffTimetable.KInvalidTariffId)
		{
			using (BinaryReader reader = new BinaryReader(new MemoryStream(aData)))
			{
				return TariffTimetable.Create(aRequestedClass, reader, Encoding.ASCII, aForcedTariff, aUtcTime);
			}
		}

		public static TariffTimetable Timetable(ushort aFlags, DateTime aUtcTime)
		{
			return Create(1, TimetableBytes(1, (ushort)(aFlags | KWelmec), KSummaries), aUtcTime);
		}

		/// <summary>
		/// The 72-byte tariff: id, 3-byte name, stage count, stage flags, no-GPS speed, then four
		/// stages of next stage distance, increment distance, increment time and cost, waiting
		/// time and cost. The last stage's next distance carries the extras word.
		/// </summary>
		public static byte[] TariffBytes(byte aId, string aName, byte aCount, byte aFlags, uint[][] aStages, uint aExtras = KLastStage)
		{
			using (MemoryStream stream = new MemoryStream())
			using (BinaryWriter writer = new BinaryWriter(stream))
			{
				writer.Write(aId);
				writer.Write(Encoding.ASCII.GetBytes(aName.PadRight(3, '\0')));
				writer.Write(aCount);
				writer.Write(aFlags);
				writer.Write((ushort)550);
				for (int i = 0; i < 4; i++)
				{
					uint[] stage = i < aStages.Length ? aStages[i] : new uint[6];
					writer.Write(i == 3 ? aExtras : stage[0]);
					writer.Write(stage[1]);
					for (int j = 2; j < 6; j++)
					{
						writer.Write((ushort)stage[j]);
					}
				}
				writer.Flush();
				return stream.ToArray();
			}
		}

		public static Tariff Tariff(byte aId, string aName, uint[][] aStages, byte aFlags = 0, uint aExtras = KLastStage)
		{
			return new Tariff(TariffBytes(aId, aName, (byte)aStages.Length, aFlags, aStages, aExtras), Encoding.ASCII);
		}

		public static Tariff Day(uint aExtras = KLastStage)
		{
			return Tariff(1, "DAY", KDayStages, 0, aExtras);
		}

		/// <summary>One stage: 20 a 100 or a 10 s increment, 5 a 10 s waiting.</summary>
		public static Tariff One(byte aFlags = 0)
		{
			return Tariff(5, "ONE", new[] { new uint[] { KLastStage, 100, 10, 20, 10, 5 } }, aFlags);
		}

		/// <summary>
		/// The compact tariff: data byte, name, waiting interval, waiting stages (break, price),
		/// flags; a variable tariff then has minimum, pickup, rounding, distance increment and fare
		/// stages (break, unit, price), a fixed one only its rounding when the data byte is above 1.
		/// </summary>
		public static GhostTariff Ghost(byte aFlags, int aWaitingInterval, int[] aWaitingStages, int aRound, int aMinimum = 0, int aPickup = 0, uint aIncrement = 0, params int[] aFareStages)
		{
			using (MemoryStream stream = new MemoryStream())
			using (BinaryWriter writer = new BinaryWriter(stream))
			{
				writer.Write((byte)2);
				writer.Write((byte)5);
				writer.Write(Encoding.UTF8.GetBytes("Ghost"));
				WriteSigned(writer, aWaitingInterval);
				writer.Write((byte)(aWaitingStages.Length / 2));
				foreach (int value in aWaitingStages)
				{
					WriteSigned(writer, value);
				}
				writer.Write(aFlags);
				if ((aFlags & 1) == 0)
				{
					WriteSigned(writer, aRound);
				}
				else
				{
					WriteSigned(writer, aMinimum);
					WriteSigned(writer, aPickup);
					WriteSigned(writer, aRound);
					writer.Write7BitEncodedInt((int)aIncrement);
					writer.Write((byte)(aFareStages.Length / 3));
					for (int i = 0; i < aFareStages.Length; i += 3)
					{
						writer.Write7BitEncodedInt(aFareStages[i]);
						writer.Write7BitEncodedInt(aFareStages[i + 1]);
						WriteSigned(writer, aFareStages[i + 2]);
					}
				}
				writer.Flush();
				stream.Position = 0;
				return new GhostTariff(new GhostTariffReader(stream));
			}
		}

		private static void WriteSigned(BinaryWriter aWriter, int aValue)
		{
			// Sign in the lowest bit, as GhostTariffReader.ReadCompressedInt32 takes it.
			aWriter.Write7BitEncodedInt(aValue >= 0 ? aValue << 1 : ((-1 - aValue) << 1) | 1);
		}
	}
}
