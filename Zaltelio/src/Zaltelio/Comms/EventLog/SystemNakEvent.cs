using System;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Represents a system NAK event.
	/// </summary>
	public class SystemNakEvent : SystemEventBase
	{
		/// <summary>
		/// Written as header, attempt and length only.
		/// </summary>
		public SystemNakEvent(Byte aAttempt, UInt16 aLength) : base(EventType.SystemNak, aAttempt, aLength)
		{
		}
	}
}
