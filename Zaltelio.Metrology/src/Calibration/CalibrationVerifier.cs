/*
 * Checks RSA signatures over cradle and head calibration blocks, using a SHA-1 hash and an RSA
 * public key created once and shared. Both Verify overloads parse the data first, then hash the
 * signed part together with a device id, so a block verifies only for the device id it was signed
 * with. aError starts as CorruptData, becomes BadSignature on a signature mismatch and None on
 * success. A null result always means failure.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Zaltelio.Metrology.Calibration
{
	internal class CalibrationVerifier
	{
		/// <summary>
		/// A cradle block is 32 data bytes followed by the signature, which takes every remaining
		/// byte.
		/// </summary>
		public static CalibrationData Verify(UInt64 aCradleId, byte[] aCradleSignedData, out CalibrationError aError)
		{
			Initialise();
			aError = CalibrationError.CorruptData;
			try
			{
				CalibrationData lCradleData = new CalibrationData(aCradleSignedData);
				if(!lCradleData.IsValid())
				{
					return null;
				}

				byte[] lToBeHashed;				
				using (MemoryStream lMessage = new MemoryStream())
				{
					using (BinaryWriter lWriter = new BinaryWriter(lMessage))
					{
						// The hash covers the 32 data bytes followed by the cradle id as 8
						// little-endian bytes, which ties the block to that cradle.
						lWriter.Write(aCradleSignedData, 0, CalibrationData.KDataSize);
						lWriter.Write(aCradleId);
					}
					lToBeHashed = iHashAlgorithm.ComputeHash(lMessage.ToArray());
				}
				
				byte[] lSignature = new byte[aCradleSignedData.Length - CalibrationData.KDataSize];
				Buffer.BlockCopy(aCradleSignedData, CalibrationData.KDataSize, lSignature, 0, lSignature.Length);

				if(iRsa.VerifyHash(lToBeHashed, null, lSignature))
				{
					aError = CalibrationError.None;
					return lCradleData;
				}
				else
				{
					aError = CalibrationError.BadSignature;
				}
			}
			catch(Exception e)
			{
				String lMsg = e.Message;
			}
			return null;
		}

		/// <summary>
		/// A head block is an Int32 length, that many record bytes, then the signature. Parsing,
		/// the optional IsValid check against aCradleId and the signature check must all pass.
		/// </summary>
		public static VehicleCalibration Verify(byte[] aHeadId, byte[] aHeadSignedData, CalibrationData aCradleData, Boolean aValidate, UInt64 aCradleId, out CalibrationError aError)
		{
			Initialise();
			aError = CalibrationError.CorruptData;
			try
			{
				using (MemoryStream lInputStream = new MemoryStream(aHeadSignedData))
				{
					using (BinaryReader lReader = new BinaryReader(lInputStream))
					{
						int lHeadDataSize = lReader.ReadInt32();
						VehicleCalibration lCalibrationData = new VehicleCalibration(aCradleData, lReader.ReadBytes(lHeadDataSize));
						if (aValidate)
						{
							if(!lCalibrationData.IsValid(aCradleId))
							{
								return null;
							}
						}

						// Position now marks the end of the length and record. For example, a
						// length of 60 gives 64: those 64 bytes plus the head id are hashed, and
						// the bytes from offset 64 onward are the signature.
						int lForHeadIdSize = (int)lInputStream.Position;
						int lToBeHashedSize = lForHeadIdSize + aHeadId.Length;
						byte[] lToBeHashed = new byte[lToBeHashedSize];
						Buffer.BlockCopy(aHeadSignedData, 0, lToBeHashed, 0, lForHeadIdSize);
						Buffer.BlockCopy(aHeadId, 0, lToBeHashed, lForHeadIdSize, aHeadId.Length);
						byte[] lToBeHashedHash = iHashAlgorithm.ComputeHash(lToBeHashed);

						byte[] lSignature = new byte[aHeadSignedData.Length - lForHeadIdSize];
						Buffer.BlockCopy(aHeadSignedData, lForHeadIdSize, lSignature, 0, lSignature.Length);

						if(iRsa.VerifyHash(lToBeHashedHash, null, lSignature))
						{
							aError = CalibrationError.None;
							return lCalibrationData;
						}
						else
						{
							aError = CalibrationError.BadSignature;
						}
					}
				}
			}
			catch(Exception e)
			{
				String lMsg = e.Message;
			}
			return null;
		}
		 
		/// <summary>
		/// The hash and RSA objects are created on first use and reused by every later call of
		/// either Verify method.
		/// </summary>
		private static void Initialise()
		{
			if(iHashAlgorithm == null)
			{
				iHashAlgorithm = new SHA1CryptoServiceProvider();
			}
			if(iRsa == null)
			{
				// Provider type 1 is PROV_RSA_FULL. The public key blob below is imported into the
				// named signature key container.
				CspParameters lRsaParams = new CspParameters(1); //RSA
				lRsaParams.KeyContainerName = "MeterCalibrator";
				lRsaParams.KeyNumber = (int)KeyNumber.Signature; //AT_SIGNATURE
				
				iRsa = new RSACryptoServiceProvider(KRsaKeyLength, lRsaParams);
				iRsa.ImportCspBlob(KRsaPublicKey);
			}
		}

		private const int KRsaKeyLength = 768;

		private static readonly byte[] KRsaPublicKey = new byte[] 
		{
			/* RSA public key blob */
		};

		private static SHA1 iHashAlgorithm;
		private static RSACryptoServiceProvider iRsa;
	}
}
