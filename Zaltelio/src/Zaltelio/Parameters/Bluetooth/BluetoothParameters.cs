using Zaltelio.Core.Bluetooth;

namespace Zaltelio.Parameters.Bluetooth
{
	/// <summary>
	/// The kinds of Bluetooth device the driver may connect.
	/// </summary>
	public class BluetoothParameters
	{
		public BluetoothPort.BluetoothDeviceType[] DeviceTypes { get; set; } = new BluetoothPort.BluetoothDeviceType[0];
	}
}
