/*
 * Logs an outgoing message as the SystemEventBase fields, attempt and length, followed by the
 * message category narrowed to one byte.
 */
using System;
using System.IO;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Represents a system outgoing message (Tx) event.
	/// </summary>
	public class SystemTxEvent : SystemEventBase
	{
		private SystemMessageCategory iCategory;

		public SystemTxEvent(Byte aAttempt, UInt16 aLength, SystemMessageCategory aCategory) : base(EventType.SystemTx, aAttempt, aLength)
		{
			iCategory = aCategory;
		}

		public override void Write(BinaryWriter aWriter)
		{
			base.Write(aWriter);
			aWriter.Write((Byte)iCategory);
		}
	}
}
