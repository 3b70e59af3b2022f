namespace Zaltelio.Taxi.Data.Parameters
{
	/// <summary>
	/// Messages from the base to the driver.
	/// </summary>
	public class MessageParameters
	{
		/// <summary>Seconds a message stays on screen.</summary>
		public int MessageDisplayTime { get; set; }

		public int MaxMessagesStored { get; set; }
	}
}
