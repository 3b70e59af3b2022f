using System.Collections.Generic;

namespace Zaltelio.Core.Bluetooth
{
	/// <summary>
	/// Stand-in for the device's Bluetooth radio and the devices it reaches (printer, meter,
	/// card reader, ...): there is no radio here. It connects to any address it is asked to and
	/// keeps, for each address, the bytes written to it, which is what the device there was given.
	/// </summary>
	public class BluetoothRadio
	{
		public static BluetoothRadio Current = new BluetoothRadio();

		/// <summary>
		/// Opens the serial link to the device at the address; true once it is open.
		/// </summary>
		public bool Connect(string aAddress)
		{
			lock (iConnected)
			{
				iConnected.Add(aAddress);
				return true;
			}
		}

		public void Disconnect(string aAddress)
		{
			lock (iConnected)
			{
				iConnected.Remove(aAddress);
			}
		}

		public bool IsConnected(string aAddress)
		{
			lock (iConnected)
			{
				return iConnected.Contains(aAddress);
			}
		}

		/// <summary>
		/// Sends the bytes to the device at the address; false when its link is not open.
		/// </summary>
		public bool Write(string aAddress, byte[] aData)
		{
			lock (iConnected)
			{
				if (!iConnected.Contains(aAddress))
				{
					return false;
				}

				List<byte> received;
				if (!iReceived.TryGetValue(aAddress, out received))
				{
					received = new List<byte>();
					iReceived.Add(aAddress, received);
				}

				received.AddRange(aData);
				return true;
			}
		}

		/// <summary>
		/// Everything the device at the address was given.
		/// </summary>
		public byte[] Received(string aAddress)
		{
			lock (iConnected)
			{
				List<byte> received;
				return iReceived.TryGetValue(aAddress, out received) ? received.ToArray() : new byte[0];
			}
		}

		private HashSet<string> iConnected = new HashSet<string>();
		private Dictionary<string, List<byte>> iReceived = new Dictionary<string, List<byte>>();
	}
}
