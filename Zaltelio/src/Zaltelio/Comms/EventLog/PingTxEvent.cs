namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Represents a ping request being sent to the base.
	/// </summary>
	public class PingTxEvent : Event
	{
		/// <summary>
		/// Written as the common header only, with no extra fields.
		/// </summary>
		public PingTxEvent() : base(EventType.PingTx)
		{
		}
	}
}
