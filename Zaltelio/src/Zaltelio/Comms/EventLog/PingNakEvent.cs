using System.Linq;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Represents a ping response not being received from the base.
	/// </summary>
	public class PingNakEvent : Event
	{
		/// <summary>
		/// Written as the common header only, with no extra fields.
		/// </summary>
		public PingNakEvent() : base(EventType.PingNak)
		{
		}
	}
}
