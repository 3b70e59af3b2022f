using System;
using Zaltelio.Locales;

namespace Zaltelio.Taxi.Data.Comms
{
	/// <summary>
	/// Reads a base message's body in the one layout all messages share: numbers big-endian,
	/// booleans as one byte, strings as a length byte then their bytes in the locale's code page.
	/// </summary>
	public class MessageReader
	{
		/// <summary>
		/// Reads the packet's data after its message id byte.
		/// </summary>
		public MessageReader(global::Comms.Packet aPacket) : this(aPacket.data, 1)
		{
		}

		public MessageReader(byte[] aData, int aOffset)
		{
			iData = aData ?? new byte[0];
			iOffset = aOffset;
		}

		public int Remaining
		{
			get { return iData.Length - iOffset; }
		}

		public byte ReadByte()
		{
			Need(1);
			return iData[iOffset++];
		}

		public bool ReadBoolean()
		{
			return ReadByte() != 0;
		}

		public short ReadInt16()
		{
			return (short)ReadUInt16();
		}

		public ushort ReadUInt16()
		{
			Need(2);
			ushort value = (ushort)((iData[iOffset] << 8) | iData[iOffset + 1]);
			iOffset += 2;
			return value;
		}

		public int ReadInt32()
		{
			return (int)ReadUInt32();
		}

		public uint ReadUInt32()
		{
			return ((uint)ReadUInt16() << 16) | ReadUInt16();
		}

		public long ReadInt64()
		{
			return (long)(((ulong)ReadUInt32() << 32) | ReadUInt32());
		}

		public string ReadString()
		{
			int length = ReadByte();
			Need(length);
			string value = Locale.Current.Encoding.GetString(iData, iOffset, length);
			iOffset += length;
			return value;
		}

		public byte[] ReadBytes(int aCount)
		{
			Need(aCount);
			byte[] value = new byte[aCount];
			Buffer.BlockCopy(iData, iOffset, value, 0, aCount);
			iOffset += aCount;
			return value;
		}

		private void Need(int aCount)
		{
			if (iOffset + aCount > iData.Length)
			{
				throw new FormatException("Message too short: " + aCount + " more bytes wanted at " + iOffset + " of " + iData.Length);
			}
		}

		private readonly byte[] iData;
		private int iOffset;
	}
}
