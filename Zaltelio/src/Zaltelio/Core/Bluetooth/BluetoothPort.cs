namespace Zaltelio.Core.Bluetooth
{
	/// <summary>
	/// A serial link to a Bluetooth device.
	/// </summary>
	public class BluetoothPort
	{
		/// <summary>
		/// What a Bluetooth device is used for.
		/// </summary>
		public enum BluetoothDeviceType
		{
			DriverConnect,
			GpsReceiver,
			ExternalMeter,
			ExternalPrinter,
			ExternalCardReader
		}
	}
}
