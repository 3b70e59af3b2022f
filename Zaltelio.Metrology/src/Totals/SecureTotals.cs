/*
 * Holds one set of running totals: distance not hired, distance hired, hire count, extras and
 * fares. It also holds a Secure flag, which is true after Reset and false when the values were
 * copied from another ITotals. The Add methods accumulate in place. The set round-trips through a
 * fixed 37-byte little-endian record using the byte-array constructor and ToBytes, and Totaliser
 * keeps two such sets.
 */
using System.IO;

namespace Zaltelio.Metrology.Totals
{
    class SecureTotals : ITotals
    {
        ulong iNotHiredDistance;
        ulong iHiredDistance;
        uint iNumberOfHirings;
        ulong iExtras;
        ulong iFares;
        /// <summary>
        /// Kept through serialisation, so a loaded record reports the same flag it was saved with.
        /// </summary>
        bool iSecure;

        public ulong NotHiredDistance
        {
            get { return iNotHiredDistance; }
        }

        public ulong HiredDistance
        {
            get { return iHiredDistance; }
        }

        public uint NumberOfHirings
        {
            get { return iNumberOfHirings; }
        }

        public ulong Extras
        {
            get { return iExtras; }
        }

        public ulong Fares
        {
            get { return iFares; }
        }

        public bool Secure
        {
            get { return iSecure; }
        }

        public SecureTotals()
        {
            Reset();
        }

        /// <summary>
        /// Values taken from another ITotals are marked not secure.
        /// </summary>
        public SecureTotals(ITotals aTotals)
        {
            iNotHiredDistance = aTotals.NotHiredDistance;
            iHiredDistance = aTotals.HiredDistance;
            iNumberOfHirings = aTotals.NumberOfHirings;
            iExtras = aTotals.Extras;
            iFares = aTotals.Fares;
            iSecure = false;
        }

        /// <summary>
        /// The layout is 8 + 8 + 4 + 8 + 8 + 1 = 37 bytes, in the same order that ToBytes writes. A
        /// shorter record throws EndOfStreamException.
        /// </summary>
        public SecureTotals(byte[] aRecord)
        {
            using (MemoryStream ms = new MemoryStream(aRecord))
            {
                using (BinaryReader reader = new BinaryReader(ms))
                {
                    iNotHiredDistance = reader.ReadUInt64();
                    iHiredDistance = reader.ReadUInt64();
                    iNumberOfHirings = reader.ReadUInt32();
                    iExtras = reader.ReadUInt64();
                    iFares = reader.ReadUInt64();
                    iSecure = reader.ReadBoolean();
                }
            }
        }

        public byte[] ToBytes()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(ms))
                {
                    writer.Write(iNotHiredDistance);
                    writer.Write(iHiredDistance);
                    writer.Write(iNumberOfHirings);
                    writer.Write(iExtras);
                    writer.Write(iFares);
                    writer.Write(iSecure);
                }

                return ms.ToArray();
            }
        }

        public void AddHiring()
        {
            // The sums use unchecked arithmetic, so the 32-bit hire count wraps to zero after
            // 4294967295.
            iNumberOfHirings++;
        }

        public void AddFare(ulong aFare)
        {
            iFares += aFare;
        }

        public void AddExtras(ulong aExtras)
        {
            iExtras += aExtras;
        }

        public void AddHiredDistance(ulong aDistance)
        {
            iHiredDistance += aDistance;
        }

        public void AddNotHiredDistance(ulong aDistance)
        {
            iNotHiredDistance += aDistance;
        }

        public void Reset()
        {
            iNotHiredDistance = 0;
            iHiredDistance = 0;
            iNumberOfHirings = 0;
            iExtras = 0;
            iFares = 0;
            // Zeroed totals are marked secure, unlike values copied through the ITotals
            // constructor.
            iSecure = true;
        }
    }
}
