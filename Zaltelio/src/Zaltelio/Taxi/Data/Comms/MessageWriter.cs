using System.IO;
using Zaltelio.Locales;

namespace Zaltelio.Taxi.Data.Comms
{
	/// <summary>
	/// Writes a message body for the base in the layout MessageReader reads.
	/// </summary>
	public class MessageWriter
	{
		public MessageWriter Write(byte aValue)
		{
			iStream.WriteByte(aValue);
			return this;
		}

		public MessageWriter Write(bool aValue)
		{
			return Write((byte)(aValue ? 1 : 0));
		}

		public MessageWriter Write(short aValue)
		{
			return Write((ushort)aValue);
		}

		public MessageWriter Write(ushort aValue)
		{
			return Write((byte)(aValue >> 8)).Write((byte)aValue);
		}

		public MessageWriter Write(int aValue)
		{
			return Write((uint)aValue);
		}

		public MessageWriter Write(uint aValue)
		{
			return Write((ushort)(aValue >> 16)).Write((ushort)aValue);
		}

		public MessageWriter Write(long aValue)
		{
			return Write((uint)((ulong)aValue >> 32)).Write((uint)aValue);
		}

		/// <summary>
		/// A length byte, then the string's bytes in the locale's code page (at most 255).
		/// </summary>
		public MessageWriter Write(string aValue)
		{
			byte[] bytes = Locale.Current.Encoding.GetBytes(aValue ?? "");
			int length = bytes.Length > 255 ? 255 : bytes.Length;
			Write((byte)length);
			iStream.Write(bytes, 0, length);
			return this;
		}

		public MessageWriter Write(byte[] aValue)
		{
			iStream.Write(aValue, 0, aValue.Length);
			return this;
		}

		public byte[] ToArray()
		{
			return iStream.ToArray();
		}

		private readonly MemoryStream iStream = new MemoryStream();
	}
}
