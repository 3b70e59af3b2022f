namespace Zaltelio.Taxi.Data.Messages
{
	/// <summary>
	/// The start-up message from the base: the system's settings for this device. Its layout is
	/// read by the base message handler.
	/// </summary>
	public class StartUpMessage
	{
	}
}
