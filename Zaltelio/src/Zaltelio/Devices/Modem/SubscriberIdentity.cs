namespace Zaltelio.Devices.Modem
{
	/// <summary>
	/// The identity of the SIM in use. Empty where the device does not reveal it.
	/// </summary>
	public class SubscriberIdentity
	{
		public string Imsi { get; set; } = string.Empty;

		public string IccId { get; set; } = string.Empty;
	}
}
