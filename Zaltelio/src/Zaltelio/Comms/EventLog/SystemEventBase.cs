using System;
using System.IO;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Represents an event at the system comms layer (see Comms.cs).
	/// </summary>
	public class SystemEventBase : Event
	{
		private Byte iAttempt;
		private UInt16 iLength;

		public SystemEventBase(EventType aType, Byte aAttempt, UInt16 aLength) : base(aType)
		{
			iAttempt = aAttempt;
			iLength = aLength;
		}

		/// <summary>
		/// Adds attempt(1) and length(2) after the common header. Subclasses write their own fields
		/// after these.
		/// </summary>
		public override void Write(BinaryWriter aWriter)
		{
			base.Write(aWriter);
			aWriter.Write(iAttempt);
			aWriter.Write(iLength);
		}
	}
}
