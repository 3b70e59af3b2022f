using System.Collections.Generic;

namespace Zaltelio.Core.Protocol
{
	/// <summary>
	/// The 16-bit CRC of the base protocol: CCITT polynomial 0x1021, most significant bit first,
	/// starting from 0. A frame's CRC covers every byte from STX to ETX as sent.
	/// </summary>
	public static class CRC
	{
		private const ushort Polynomial = 0x1021;

		public static ushort CalculateCrc16(ushort aCrc, byte aData)
		{
			int crc = aCrc ^ (aData << 8);
			for (int bit = 0; bit < 8; ++bit)
			{
				crc = (crc & 0x8000) != 0 ? (crc << 1) ^ Polynomial : crc << 1;
			}
			return (ushort)crc;
		}

		public static ushort CalculateCrc16(IList<byte> aData)
		{
			return CalculateCrc16(aData, aData.Count);
		}

		/// <summary>
		/// The CRC of the first aLength bytes.
		/// </summary>
		public static ushort CalculateCrc16(IList<byte> aData, int aLength)
		{
			ushort crc = 0;
			for (int i = 0; i < aLength; ++i)
			{
				crc = CalculateCrc16(crc, aData[i]);
			}
			return crc;
		}
	}
}
