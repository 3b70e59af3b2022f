using Zaltelio.Devices.Modem;

namespace Zaltelio.Devices
{
	/// <summary>
	/// An Android phone or tablet: one SIM, whose data connection Android manages.
	/// </summary>
	public class AndroidCoreDevice : Device
	{
		private ModemHandler iModem = new ModemHandler();

		public override int NumberOfSimCards()
		{
			return 1;
		}

		public override ModemHandler Modem
		{
			get { return iModem; }
		}
	}
}
