using System;

namespace Zaltelio.Devices
{
	/// <summary>
	/// The vehicle's inputs wired to the device: the panic button and the seat sensor.
	/// </summary>
	public class HardwareInputMonitor
	{
		public void InitPanicButton(int aBounceTime)
		{
			throw new NotImplementedException("job 2");
		}

		public bool IsSeatSensorOn()
		{
			throw new NotImplementedException("job 4");
		}
	}
}
