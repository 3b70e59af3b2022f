using System;
using System.IO;
using System.Linq;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Represents a ping response received from the base.
	/// </summary>
	public class PingAckEvent : Event
	{
		private Int32 iRTT;

		/// <summary>
		/// Adds the round-trip time as a 4-byte Int32 after the common header.
		/// </summary>
		public PingAckEvent(Int32 aRTT) : base(EventType.PingAck)
		{
			iRTT = aRTT;
		}

		public override void Write(BinaryWriter aWriter)
		{
			base.Write(aWriter);
			aWriter.Write(iRTT);
		}
	}
}
