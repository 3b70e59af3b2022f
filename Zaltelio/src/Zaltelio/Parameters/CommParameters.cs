using Zaltelio.Devices;

namespace Zaltelio.Parameters
{
	/// <summary>
	/// The packet format and the modem's connection rules.
	/// </summary>
	public class CommParameters
	{
		/// <summary>
		/// Bytes before the message id: system id(2), MDT id(2), attempts(1), control(1),
		/// length(2), then any spare bytes, which are sent as 0.
		/// </summary>
		public int MessageSystemHeaderSize { get; set; } = 8;

		/// <summary>
		/// 0 sends packets in clear; any other level scrambles them. The level comes from the
		/// device's registration.
		/// </summary>
		public byte SecurityLevel
		{
			get { return DeviceSecurity.Current.CommsSecurityLevel; }
		}

		public bool WaitForRegistrationBeforeDialling { get; set; }

		public int MaxGprsFailsBeforeReset { get; set; } = 5;

		public bool EnableFastSimSwitch { get; set; } = true;

		/// <summary>
		/// A SIM slot can be used when the device has it.
		/// </summary>
		public bool IsValidSim(int aSimIndex)
		{
			return aSimIndex >= 0 && aSimIndex < Device.Current.NumberOfSimCards();
		}
	}
}
