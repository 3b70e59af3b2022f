using System;
using System.Collections.Generic;
using Zaltelio.Comms.Protocol;
using Zaltelio.Core.Data;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Comms;

namespace Zaltelio.Comms.Ping
{
    public class PingBuilder
    {
        private const int BasicHeaderSize = 4;
        /// <summary>
        /// Packet type of an extended ping ack. Other extended types are rejected, even when valid.
        /// </summary>
        private const byte KPingAckWithData = 0x70;
        private List<byte[]> iPingAcks;
        private DateTime iLastPingTime;
        private ushort iSystemId;
        private ushort iMdtId;
        private byte iSequenceNumber;
        private bool iSubscriberIdentityChanged;
        private bool iTrackingIgnoreDistance;
        private object iLock = new object();

        public PingBuilder()
        {
            iPingAcks = new List<byte[]>();
            // Fixed byte patterns accepted as a plain ping ack. They must match the whole message
            // exactly.
            iPingAcks.Add(new byte[] { 0x40 });
            iPingAcks.Add(new byte[] { 0x02, 0x23, 0x40, 0x03, 0xFF, 0xFF });
            iSystemId = Configuration.Current.Identity.SystemId;
            iMdtId = Configuration.Current.Identity.MdtId;
        }

        public bool IsPingAck(byte[] aMsg, out ExtendedPacket aPacket)
        {
            //first see if this packet is the ack to an extended ping packet, this type of ping is used on GPRS 
            //for GPRS connections it is desirable to determine if any messages are outstanding on each ping packet we 
            //send, to allow the MDT to determine if it should consider the connection valid or if it should trigger a 
            //reconnection.
            aPacket = ExtendedPacket.Parse(aMsg, iSystemId, iMdtId);
            // A valid extended packet that is not a ping ack returns false without trying the
            // plain patterns.
            if (aPacket != null)
            {
                if (aPacket.PacketType == KPingAckWithData) // Check if we have unacked messages
                {
                    iSubscriberIdentityChanged = false;
                    return true;
                } 
                return false;
            }

            //if this packet is not the response to a ping with data check if its the response to a normal ping
            foreach (var buffer in iPingAcks)
            {
                if (GpcBuffer.Equal(aMsg, buffer))
                {
                    iSubscriberIdentityChanged = false;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// This method will add the GPRS header to all messages that we are going to 
        /// send in GPRS mode
        /// </summary>
        /// <remarks>
        /// To add the GPRS header to a message we follow the steps below
        /// 
        /// The psn of the server (high byte then low byte)
        /// The psn of the MDT (high byte then low byte)
        /// Then the rest of the message
        /// </remarks>
        public byte[] AddBasicGprsHeader(byte[] aMessage)
        {
            byte[] lGprsMessage = new byte[aMessage.Length + BasicHeaderSize];

            // The ids are written big-endian. For example system id 0x1234 gives bytes 0x12, 0x34.
            lGprsMessage[0] = (byte)(iSystemId >> 8);
            lGprsMessage[1] = (byte)iSystemId;
            lGprsMessage[2] = (byte)(iMdtId >> 8);
            lGprsMessage[3] = (byte)iMdtId;
            aMessage.CopyTo(lGprsMessage, BasicHeaderSize);

            return lGprsMessage;
        }
    }
}
