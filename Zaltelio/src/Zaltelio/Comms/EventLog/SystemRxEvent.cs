/*
 * Logs an incoming message as the common event fields, then a two-byte length and a one-byte
 * category. It derives directly from Event, so unlike the transmit records it writes no attempt
 * count.
 */
using System;
using System.IO;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Represents a system incoming message (Rx) event.
	/// </summary>
	public class SystemRxEvent : Event
	{
		private UInt16 iLength;
		private SystemMessageCategory iCategory;

		public SystemRxEvent(UInt16 aLength, SystemMessageCategory aCategory) : base(EventType.SystemRx)
		{
			iLength = aLength;
			iCategory = aCategory;
		}

		public override void Write(BinaryWriter aWriter)
		{
			base.Write(aWriter);
			aWriter.Write(iLength);
			aWriter.Write((Byte)iCategory);
		}
	}
}
