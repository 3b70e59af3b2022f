/*
 * Holds one calibration record and converts it to and from a fixed 32-byte layout: one flag byte,
 * 15 vehicle-id bytes, a 4-byte seal id, an 8-byte pulses-per-metre double and a 4-byte minute
 * count (1+15+4+8+4 = 32). The same layout is kept on the cradle and inside head records, and
 * Match compares two of these records field by field.
 */
using System;
using System.Text;
using System.IO;

namespace Zaltelio.Metrology.Calibration
{
	public class CalibrationData
	{
		public bool InterchangeableHeads
		{
			get{ return (iFlags & KFlagInterchangeableHeads) != 0; }
		}

		public string VehicleId
		{
			// The id is zero-padded to 15 bytes, so the trailing NUL bytes are trimmed off before
			// it is returned.
			get{ return Encoding.ASCII.GetString(iVehicleId, 0, iVehicleId.Length).Trim('\0'); }
		}

		public UInt32 SealId
		{
			get{ return iSealId; }
		}

		public double PulsesPerMetre
		{
			get{ return iPulsesPerMetre; }
		}

		public DateTime Date
		{
			get{ return Zaltelio.Metrology.Storage.TimeConverter.FromMinutes(iMinutes); }
		}

		public CalibrationData(Boolean aInterchangeableHeads, string aVehicleId, UInt32 aSealId, double aPulsesPerMetre, DateTime aDate)
		{
			iFlags = aInterchangeableHeads? KFlagInterchangeableHeads : KFlagNone;

			// Longer ids are cut at 15 bytes and shorter ones leave the rest zero, e.g. "AB" gives
			// 'A', 'B' and then 13 zero bytes.
			byte[] lVehicleId = ASCIIEncoding.ASCII.GetBytes(aVehicleId);
			iVehicleId = new byte[KVehicleIdSize];
			Buffer.BlockCopy(lVehicleId, 0, iVehicleId, 0, Math.Min(lVehicleId.Length, KVehicleIdSize));
			
			iSealId = aSealId;

			iPulsesPerMetre = aPulsesPerMetre;

			iMinutes = Zaltelio.Metrology.Storage.TimeConverter.ToMinutes(aDate);
		}

		public CalibrationData(byte[] aRecord)
		{
			// Fields are read in the same order ToBytes writes them. Bytes past the first 32, such
			// as a signature, are ignored, and a record shorter than 32 bytes makes one of the
			// reads throw.
			using(MemoryStream lInputStream = new MemoryStream(aRecord))
			{
				using (BinaryReader lReader = new BinaryReader(lInputStream))
				{
					iFlags = lReader.ReadByte();
					iVehicleId = lReader.ReadBytes(KVehicleIdSize);
					iSealId = lReader.ReadUInt32();
					iPulsesPerMetre = lReader.ReadDouble();
					iMinutes = lReader.ReadUInt32();
				}
			}
		}
				
		public byte[] ToBytes()
		{
			using (MemoryStream lOutputStream = new MemoryStream())
			{
				using (BinaryWriter lWriter = new BinaryWriter(lOutputStream))
				{
					lWriter.Write(iFlags);
					lWriter.Write(iVehicleId);
					lWriter.Write(iSealId);
					lWriter.Write(iPulsesPerMetre);
					lWriter.Write(iMinutes);
				}
				// The array is taken after the writer is disposed so that everything written is in
				// the stream, and MemoryStream still allows ToArray once closed.
				return lOutputStream.ToArray();
			}
		}

		public static Boolean Match(CalibrationData aCradleData, CalibrationData aHeadData)
		{
			// Vehicle ids are compared after their padding is trimmed, and all other fields are
			// compared exactly, including the double.
			return aCradleData.iFlags == aHeadData.iFlags &&
				aCradleData.VehicleId == aHeadData.VehicleId &&
				aCradleData.iSealId == aHeadData.iSealId &&
				aCradleData.iPulsesPerMetre == aHeadData.iPulsesPerMetre &&
				aCradleData.iMinutes == aHeadData.iMinutes;
		}

		public Boolean IsValid()
		{
			// Only bit 0 may be set in the flags, and a zero, negative or NaN pulse rate fails.
			return (iFlags & KFlagReservedMask) == KFlagNone &&
				iPulsesPerMetre > 0;
		}

		private const byte KFlagNone = 0;
		private const byte KFlagInterchangeableHeads = 0x1;
		private const byte KFlagReservedMask = 0xFE;

		private const int KVehicleIdSize = 15;
		public const int KDataSize = 32;

		private byte iFlags;
		private byte[] iVehicleId;
		private UInt32 iSealId;
		private double iPulsesPerMetre;
		private UInt32 iMinutes;
	}
}
