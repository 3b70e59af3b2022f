/*
 * Appends and checks RSA signatures over SHA-1 hashes. Sign hashes the data, signs the hash, and
 * returns the data with the signature appended. Verify hashes the bytes before aSignatureOffset
 * and checks the bytes after it as the signature. Both first call Initialise, which creates one
 * shared SHA-1 object and one RSA provider for all calls.
 */
using System;
using System.Security.Cryptography;

namespace Zaltelio.Metrology.Storage
{
    internal class Signature
    {
        private static readonly byte[] KRsaKey =
            {
                0x00, 0x00, 0x00, 0x00
            };

        private static SHA1 iHashAlgorithm;
        private static RSACryptoServiceProvider iRsa;

        public static byte[] Sign(byte[] aUnsignedData)
        {
            Initialise();

            byte[] hash = iHashAlgorithm.ComputeHash(aUnsignedData);

            byte[] signature = iRsa.SignHash(hash, null);

            byte[] signedData = new byte[aUnsignedData.Length + signature.Length];
            Buffer.BlockCopy(aUnsignedData, 0, signedData, 0, aUnsignedData.Length);
            Buffer.BlockCopy(signature, 0, signedData, aUnsignedData.Length, signature.Length);

            return signedData;
        }

        /// <summary>
        /// aSignatureOffset is the length of the signed part. For example, a 196-byte array with
        /// offset 100 hashes bytes 0 to 99 and treats the remaining 96 bytes as the signature.
        /// </summary>
        public static bool Verify(byte[] aSignedData, int aSignatureOffset)
        {
            Initialise();

            byte[] hash = iHashAlgorithm.ComputeHash(aSignedData, 0, aSignatureOffset);

            byte[] signature = new byte[aSignedData.Length - aSignatureOffset];
            Buffer.BlockCopy(aSignedData, aSignatureOffset, signature, 0, signature.Length);

            return iRsa.VerifyHash(hash, null, signature);
        }

        /// <summary>
        /// Each object is created on the first call only. The RSA provider uses the named key
        /// container with the signature key number and imports KRsaKey as a CSP blob.
        /// </summary>
        private static void Initialise()
        {
            if (iHashAlgorithm == null)
            {
                iHashAlgorithm = new SHA1CryptoServiceProvider();
            }

            if (iRsa == null)
            {
                CspParameters cspParameters = new CspParameters(1);
                cspParameters.KeyContainerName = "Zaltelio.Metrology";
                cspParameters.KeyNumber = (int)KeyNumber.Signature;
                
                iRsa = new RSACryptoServiceProvider(768, cspParameters);
                iRsa.ImportCspBlob(KRsaKey);
            }
        }

    }

}
