using System;
using Zaltelio.Core.Data;
using Zaltelio.Core.Protocol;
using Zaltelio.Parameters.Globals;

namespace Zaltelio.Comms.Protocol
{
    public class ExtendedPacket
    {
        private byte[] iUserData;
        private BaseToMobileMessage iMessageType;
        private byte iPacketType;
        private byte iSequenceNumber;

        public ExtendedPacket(byte[] aData, int aLength)
        {
            // The type and sequence bytes are read before any length check, so aData must hold at
            // least 6 bytes. Parse guarantees this.
            iPacketType = aData[4];
            iSequenceNumber = aData[5];
            // Without a message type byte at offset 8, UserData stays null and Length reports 0.
            if (aLength > 8)
            {
                iMessageType = (BaseToMobileMessage)aData[8];
                // The user data starts at offset 8, so it includes the message type byte. For
                // example a 12-byte body gives 4 bytes of user data.
                iUserData = GpcBuffer.Copy(aData, 8, aLength - 8);
            }
        }

        public int Length
        {
            get { return iUserData == null ? 0 : iUserData.Length; }
        }

        public byte[] UserData
        {
            get { return iUserData; }
        }

        public byte PacketType
        {
            get { return iPacketType; }
        }

        public BaseToMobileMessage MessageType
        {
            get { return iMessageType; }
        }

        public byte SequenceNumber
        {
            get { return iSequenceNumber; }
        }

        /// <remarks>
        /// This method can be used to see if a byte[] array contains a valid ACK for ping requests
        /// However this is used by both the GPRS hello ack and the ack to a ping request
        /// therefore we can not make any assertions as to which type of message this is
        /// (or indeed if it is a message that we have sent at all!)
        /// However if we ignore this bug, which is due to the system design, then the
        /// function achieves its purpose
        /// if a packet is identified then the ACK data is returned as an extendedPacket instance
        /// otherwise null is returned
        /// </remarks>
        //
        // The service sends ack to ping request packets in the format :-
        //
        // Byte 0 - high byte of system ID
        // Byte 1 - low byte of system ID
        // Byte 2 - high byte of MDT ID
        // Byte 3 - low byte of MDT ID
        // Byte 4 - packet type indicating ack to ping, non-zero indicated outstanding messages
        // Byte 5 - sequence number, always 0xFF
        // Byte 6 - high byte of crc, omitted in non-extended ack
        // Byte 7 - low byte of crc, omitted in non-extended ack
        // Byte 8 - message type, omitted in non-extended ack
        public static ExtendedPacket Parse(byte[] aData, ushort aSystemID, ushort aMdtID)
        {
            // The last two bytes are the CRC, so lLength is the size of the covered data. The
            // shortest accepted frame is 10 bytes.
            int lLength = aData.Length - 2;
			if (lLength >= 8)
			{
				ushort lActualSystemId = (ushort)((aData[ 0 ] << 8) | aData[ 1 ]);
				ushort lActualMdtId = (ushort)((aData[ 2 ] << 8) | aData[ 3 ]);
				// The CRC is big-endian and sits just after the covered data.
				ushort lActualCrc = (ushort)((aData[ lLength ] << 8) | aData[ lLength + 1 ]);
				ushort lComputedCrc = CRC.CalculateCrc16(aData, lLength);
				// A packet that fails any of the id or CRC checks returns null, so the caller can
				// test it against the plain ack patterns instead.
				if (lActualSystemId == aSystemID && lActualMdtId == aMdtID && lActualCrc == lComputedCrc)
				{
					return new ExtendedPacket(aData, lLength);
				}
			}
            return null;
        }
    }
}
