using Zaltelio.Core.Bluetooth;
using Zaltelio.Data;

namespace Zaltelio.Taxi.Data.BluetoothTypes
{
	/// <summary>
	/// A kind of Bluetooth device this installation supports.
	/// </summary>
	public class BluetoothTypeDataRow : TableDataRow
	{
		public BluetoothTypeDataRow(BluetoothPort.BluetoothDeviceType aDeviceType)
		{
			iDeviceType = aDeviceType;
		}

		public BluetoothPort.BluetoothDeviceType DeviceType
		{
			get { return iDeviceType; }
		}

		private BluetoothPort.BluetoothDeviceType iDeviceType;
	}
}
