/*
 * Pairs the cradle's calibration with the head's copy, together with the cradle id and agent
 * details stored in the head record. A head record is 32 calibration bytes, an 8-byte cradle id
 * and two length-prefixed strings. ToBytes writes that order, the record constructor reads it, and
 * IsValid decides whether head and cradle agree.
 */
using System;
using System.IO;

namespace Zaltelio.Metrology.Calibration
{
	public class VehicleCalibration
	{
		public CalibrationData CradleData
		{
			get{ return iCradleData; }
		}

		public CalibrationData HeadData
		{
			get{ return iHeadData; }
		}

		public UInt64 CradleId
		{
			get{ return iCradleId; }
		}

		public String AgentName
		{
			get{ return iAgentName; }
		}

		public String AgentAddress
		{
			get{ return iAgentAddress; }
		}

		/// <summary>
		/// The same data is used for both cradle and head, so IsValid matches it against itself.
		/// </summary>
		public VehicleCalibration(CalibrationData aCalibrationData, UInt64 aCradleId, String aAgentName, String aAgentAddress)
		{
			iCradleData = aCalibrationData;
			iHeadData = aCalibrationData;
			iCradleId = aCradleId;
			iAgentName = aAgentName;
			iAgentAddress = aAgentAddress;
		}

		/// <summary>
		/// Only references are copied, so both objects share the same CalibrationData instances.
		/// </summary>
		public VehicleCalibration(VehicleCalibration aCalibration)
		{
			iCradleData = aCalibration.iCradleData;
			iHeadData = aCalibration.iHeadData;
			iCradleId = aCalibration.iCradleId;
			iAgentName = aCalibration.iAgentName;
			iAgentAddress = aCalibration.iAgentAddress;
		}

		public VehicleCalibration(CalibrationData aCradleData, byte[] aRecord)
		{
			iCradleData = aCradleData;
			// With no record, the head data stays null, the cradle id 0 and the names null, so
			// IsValid returns false.
			if(aRecord != null)
			{
				using(MemoryStream lInputStream = new MemoryStream(aRecord))
				{
					using (BinaryReader lReader = new BinaryReader(lInputStream))
					{
						iHeadData = new CalibrationData(lReader.ReadBytes(CalibrationData.KDataSize));
						iCradleId = lReader.ReadUInt64();
						iAgentName = lReader.ReadString();
						iAgentAddress = lReader.ReadString();
					}
				}
			}
		}

		/// <summary>
		/// Needs the head data and both agent strings to be set, because BinaryWriter throws on a
		/// null string.
		/// </summary>
		public byte[] ToBytes()
		{
			using (MemoryStream lOutputStream = new MemoryStream())
			{
				using (BinaryWriter lWriter = new BinaryWriter(lOutputStream))
				{
					lWriter.Write(iHeadData.ToBytes());
					lWriter.Write(iCradleId);
					lWriter.Write(iAgentName);
					lWriter.Write(iAgentAddress);
				}
				return lOutputStream.ToArray();
			}
		}

		public Boolean IsValid(UInt64 aCradleId)
		{
			if(iCradleData != null && iHeadData != null)
			{
				// With interchangeable heads, any head with a non-zero cradle id, the flag set and
				// the same seal id is accepted, whatever aCradleId is.
				if(iCradleData.InterchangeableHeads)
				{
					return iCradleId != 0 &&
						iHeadData.InterchangeableHeads &&
						iCradleData.SealId == iHeadData.SealId;
				}
				// Otherwise the head must name this cradle and match its data exactly.
				return iCradleId == aCradleId && CalibrationData.Match(iCradleData, iHeadData);
			}
			return false;
		}

		private CalibrationData iCradleData;
		private CalibrationData iHeadData;
		private UInt64 iCradleId;
		private String iAgentName;
		private String iAgentAddress;
	}
}
