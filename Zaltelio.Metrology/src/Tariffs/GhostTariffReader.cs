using System.IO;
using System.Text;

namespace Zaltelio.Metrology.Tariffs
{
    public class GhostTariffReader : BinaryReader
    {
        public GhostTariffReader(Stream aInput)
            : base(aInput)
        {
        }

        public string ReadUtf8String()
        {
            // A length of one byte limits the string to 255 encoded bytes.
            byte stringLength = this.ReadByte();
            return Encoding.UTF8.GetString(this.ReadBytes(stringLength));
        }

        /// <summary>
        /// Reads a signed 32 bit value that was encoded as 7 bits at a time (with the 
        /// sign in the lowest bit)
        /// </summary>
        /// <returns>Uncompressed 32 bit signed value</returns>
        public int ReadCompressedInt32()
        {
            int value = Read7BitEncodedInt();
            // The low bit is the sign, for example 4 gives 2 and 5 gives -3.
            return (value & 0x1) != 0 ? -1 - (int)((uint)value >> 1) : (int)((uint)value >> 1);
        }
        
        /// <summary>
        /// Reads an unsigned 32 bit value that was encoded as 7 bits at a time 
        /// </summary>
        /// <returns>Uncompressed 32 bit unsigned value</returns>
        public uint ReadCompressedUint32()
        {
            // The value is read as a signed int and cast, so values above int.MaxValue come back
            // through the cast unchanged.
            return (uint)Read7BitEncodedInt();
        }
    }
}
