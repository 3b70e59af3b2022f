/*
 * Logs a modem state change as the base event fields followed by the new state as one byte.
 */
using System;
using System.IO;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Represents modem state change event.
	/// </summary>
	public class ModemStateChangeEvent: Event
	{
		private Byte iNewState;

		public ModemStateChangeEvent(Byte aNewState) : base(EventType.ModemStateChange)
		{
			iNewState = aNewState;
		}

		public override void Write(BinaryWriter aWriter)
		{
			base.Write(aWriter);
			aWriter.Write(iNewState);
		}
	}
}
