/*
 * Manages vehicle calibration kept in two places: a signed cradle block read and written through
 * the metrology client, and a signed head file in secure storage. Initialise must be called on the
 * shared Instance first. Until then every method except EraseHead returns NotInitialised or null,
 * and EraseHead does not use the client. Reads check signatures through CalibrationVerifier. The
 * raw cradle bytes are cached between calls and read again only after a failed check or a write.
 */
using System;
using Zaltelio.Metrology.Storage;

namespace Zaltelio.Metrology.Calibration
{
	internal class CalibrationStorage
	{
		public Boolean CalibrationExists
		{
			get{ return iCalibrationExists; }
		}

		public static CalibrationStorage Instance = new CalibrationStorage();

		public void Initialise(IMetrologyClient aMetrologyClient)
		{
			iMetrologyClient = aMetrologyClient;
		}

		/// <summary>
		/// Prefers a verified head record combined with the cradle data. If there is no head file
		/// or it fails, the calibration is built from the cradle data alone, with no head data.
		/// CalibrationExists is refreshed only when a client is set.
		/// </summary>
		public VehicleCalibration GetCalibration()
		{
			VehicleCalibration lCalibration = null;
			if(iMetrologyClient != null)
			{
				byte[] lHeadData = null;
				try
				{
					lHeadData = SecureStorage.ReadFile(KFilename);
				}
				catch(Exception e)
				{
					String lMsg = e.Message;
				}
				
				CalibrationError lError;

				UInt64 lCradleId = iMetrologyClient.GetCradleId();
				CalibrationData lCradleData = ReadAndVerifyCradle(lCradleId, out lError);
				if(lHeadData != null)
				{
					byte[] lHeadId = iMetrologyClient.GetHeadId();
					// Passing false checks only the head's signature against this head id, not
					// whether it agrees with the cradle.
					lCalibration = CalibrationVerifier.Verify(lHeadId, lHeadData, lCradleData, false, lCradleId, out lError);
				}
				if(lCalibration == null)
				{
					if(lCradleData != null)
					{
						lCalibration = new VehicleCalibration(lCradleData, null);
					}
				}
				iCalibrationExists = (lCalibration != null);
			}
			return lCalibration;
		}

		public CalibrationError WriteCradle(byte[] aCradleSignedData)
		{
			CalibrationError lError = CalibrationError.NotInitialised;
			if(iMetrologyClient != null)
			{
				UInt64 lCradleId = iMetrologyClient.GetCradleId();
				// The block is written only when its signature verifies for this cradle's id.
				CalibrationData lCalibrationData = CalibrationVerifier.Verify(lCradleId, aCradleSignedData, out lError);
				if(lError == CalibrationError.None)
				{
					lError = WriteCradleData(aCradleSignedData);
				}
			}
			return lError;
		}

		public CalibrationError EraseCradle()
		{
			CalibrationError lError = CalibrationError.NotInitialised;
			if(iMetrologyClient != null)
			{
				// A block of all 0xFF bytes. IsBlank treats it as blank, so later reads stop
				// retrying straight away.
				byte[] lBlank = new byte[CalibrationData.KDataSize];
				for(int i = 0; i < lBlank.Length; i++)
				{
					lBlank[i] = KEepromBlank;
				}
				lError = WriteCradleData(lBlank);
			}
			return lError;
		}

		public CalibrationError WriteHead(byte[] aHeadSignedData)
		{
			CalibrationError lError = CalibrationError.NotInitialised;
			if(iMetrologyClient != null)
			{
				UInt64 lCradleId = iMetrologyClient.GetCradleId();
				// A head can be written only while the cradle block verifies, because the head
				// record is checked against it.
				CalibrationData lCradleData = ReadAndVerifyCradle(lCradleId, out lError);
				if(lError == CalibrationError.None)
				{
					byte[] lHeadId = iMetrologyClient.GetHeadId();
					
					// Passing true runs IsValid against this cradle id in addition to the
					// signature check.
					VehicleCalibration lCalibration = CalibrationVerifier.Verify(lHeadId, aHeadSignedData, lCradleData, true, lCradleId, out lError);
					if(lError == CalibrationError.None)
					{
						try
						{
							SecureStorage.WriteFile(KFilename, aHeadSignedData);
						}
						catch(Exception e)
						{
							String lMsg = e.Message;
							lError = CalibrationError.FileError;
						}
					}
				}
			}
			return lError;
		}

		public CalibrationError EraseHead()
		{
			try
			{
				SecureStorage.DeleteFile(KFilename);
				return CalibrationError.None;
			}
			catch(Exception e)
			{
				String lMsg = e.Message;
			}
			return CalibrationError.FileError;
		}

		private CalibrationData ReadAndVerifyCradle(UInt64 aCradleId, out CalibrationError aError)
		{
			// Verifies at most three times before returning null with the last error. Bytes cached
			// by an earlier call are checked first, before any fresh read.
			int lRetries = 0;
			while(true)
			{
				if(iCradleSignedData == null)
				{
					iCradleSignedData = iMetrologyClient.ReadCradleData();
				}
				CalibrationData lCradleData = CalibrationVerifier.Verify(aCradleId, iCradleSignedData, out aError);
				if(lCradleData != null)
				{
					return lCradleData;
				}
				lRetries++;
				if(lRetries >= 3)
				{
					return null;
				}
				// Blank data will not verify on a re-read either, so the loop gives up after the
				// first failure.
				if(IsBlank(iCradleSignedData))
				{
					return null;
				}
				// Clearing the cache makes the next pass read the cradle again.
				iCradleSignedData = null;
			}
		}
		
		private CalibrationError WriteCradleData(byte[] aData)
		{
			// The cache is cleared before writing, so the next read reloads from the cradle even
			// if the write fails.
			iCradleSignedData = null;
			if (!iMetrologyClient.WriteCradleData(aData))
			{
				return CalibrationError.WriteFailed;
			}
			return CalibrationError.None;
		}

		private Boolean IsBlank(byte[] aData)
		{
			// Null or short data counts as blank. Otherwise 21 or more of the first 32 bytes must
			// be 0xFF, e.g. 20 such bytes is not blank and 21 is.
			if (aData != null && aData.Length >= CalibrationData.KDataSize)
			{
				int lBlankBytes = 0;
				for (int i = 0; i < CalibrationData.KDataSize; i++)
				{
					if (aData[i] == KEepromBlank)
					{
						lBlankBytes++;
					}
				}
				if (lBlankBytes < 21)
				{
					return false;
				}
			}
			return true;
		}

		private const String KFilename = "Calibration";
		private const byte KEepromBlank = 0xFF;
		private IMetrologyClient iMetrologyClient;
		private byte[] iCradleSignedData;
		private Boolean iCalibrationExists;
	}
}
