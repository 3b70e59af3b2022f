/*
 * Logs a system-layer acknowledgement: the attempt and length from SystemEventBase, followed by
 * the round-trip time as a four-byte integer.
 */
using System;
using System.IO;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Represents a system ACK event.
	/// </summary>
	public class SystemAckEvent : SystemEventBase
	{
		private Int32 iRTT;

		public SystemAckEvent(Byte aAttempt, UInt16 aLength, Int32 aRTT) : base(EventType.SystemAck, aAttempt, aLength)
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
