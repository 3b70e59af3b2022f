/*
 * Logs a modem signal report as the base event fields, then RSSI, registration and network-type
 * bytes, then the operator name in a fixed six-byte field.
 */
using System;
using System.IO;
using System.Text;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Represents signal strength event.
	/// </summary>
	public class SignalStrengthEvent: Event
	{
		private byte iRssi;
		private byte iRegistration;
		private byte iNetworkType;
		private byte[] iOperator;

		public SignalStrengthEvent(byte aRssi, byte aRegistration, byte aNetworkType, string aOperator) : base(EventType.SignalStrength)
		{
			iRssi = aRssi;
			iRegistration = aRegistration;
			iNetworkType = aNetworkType;
			iOperator = Encoding.ASCII.GetBytes(aOperator);
		}

		public override void Write(BinaryWriter aWriter)
		{
			base.Write(aWriter);
			aWriter.Write(iRssi);
			aWriter.Write(iRegistration);
			aWriter.Write(iNetworkType);
			// Pads with zeros or truncates to exactly six bytes; for example, the operator "AB" is
			// written as A, B, 0, 0, 0, 0.
			for (Int32 index = 0; index < 6; index++)
			{
				Byte character = 0;
				if (index < iOperator.Length)
				{
					character = iOperator[index];
				}
				aWriter.Write(character);
			}
		}
	}
}
