namespace Zaltelio.Parameters
{
	/// <summary>
	/// The part of the program that raised an outgoing message, so its ack or nak goes back there.
	/// </summary>
	public enum MessageSource : byte
	{
		eNone = 0,
		/// <summary>The panic button: its messages are logged as emergencies.</summary>
		ePanic = 1,
	}
}
