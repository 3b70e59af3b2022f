namespace Zaltelio.Core.Bluetooth
{
	/// <summary>
	/// A paired Bluetooth device and the use it is put to.
	/// </summary>
	public class BluetoothDevice
	{
		public BluetoothDevice(string aName, string aAddress, BluetoothPort.BluetoothDeviceType aType)
		{
			iName = aName;
			iAddress = aAddress;
			iType = aType;
		}

		public string Name
		{
			get { return iName; }
		}

		public string Address
		{
			get { return iAddress; }
		}

		public BluetoothPort.BluetoothDeviceType Type
		{
			get { return iType; }
		}

		/// <summary>
		/// True once the device's test run has connected to it.
		/// </summary>
		public bool Started { get; set; }

		private string iName;
		private string iAddress;
		private BluetoothPort.BluetoothDeviceType iType;
	}
}
