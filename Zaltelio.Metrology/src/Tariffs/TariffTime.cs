/*
 * Reads one three-byte entry from a shared reader: a little-endian 16-bit time value followed by a
 * tariff id byte. The reader is left positioned after the entry.
 */
using System.IO;

namespace Zaltelio.Metrology.Tariffs
{
    class TariffTime
    {
        ushort iTime;
        byte iTariffId;

        public ushort Time
        {
            get { return iTime; }
        }

        public byte TariffId
        {
            get { return iTariffId; }
        }

        public TariffTime(BinaryReader aReader)
        {
            this.iTime = aReader.ReadUInt16();
            this.iTariffId = aReader.ReadByte();
        }
    }
};
