/*
 * Computes the standard reflected CRC-32 (polynomial 0xEDB88320) through a 256-entry lookup table.
 * The table is built on the first call to UpdateCrc32 and reused after that.
 */
namespace Zaltelio.Metrology.Storage
{
    class Checksum
    {
        private static uint[] iCrcTable = new uint[256];
        private static bool iCrcTableComputed = false;

        /// <summary>
        /// Processes the first aLength bytes of aBuffer. aCrc is the running register, so feeding
        /// one call's result into the next extends the CRC over more data, with no inversion.
        /// </summary>
        static public uint UpdateCrc32(uint aCrc, byte[] aBuffer, int aLength)
        {
            if (!iCrcTableComputed)
                MakeCrcTable();

            uint crc = aCrc;
            for (int i = 0; i < aLength; i++)
            {
                crc = iCrcTable[(crc ^ aBuffer[i]) & 0xff] ^ (crc >> 8);
            }
            return crc;
        }

        static public uint Crc32(byte[] aBuffer, int aLength)
        {
            // Starts the register at all ones and inverts the result. Crc32 over zero bytes
            // therefore returns 0.
            return UpdateCrc32(0xffffffffu, aBuffer, aLength) ^ 0xffffffffu;
        }

        private static void MakeCrcTable()
        {
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                {
                    if (0 != (c & 1))
                        c = 0xedb88320u ^ (c >> 1);
                    else
                        c >>= 1;
                }
                iCrcTable[n] = c;
            }
            iCrcTableComputed = true;
        }
    }
}
