/*
 * Sorts incoming decoded packets for this system. Handle drops any packet whose system ID differs.
 * For the rest it calls Disambiguation and then OnSystemDataReceived, even when the packet is for
 * another MDT. A zero-length packet addressed to this MDT is a short ack. A longer one is data,
 * handled when addressed to this MDT or a broadcast it belongs to. The group used for broadcasts
 * is learned from the attempts byte of data packets sent to this MDT.
 */
using Comms;

namespace Zaltelio.Comms.Protocol
{
    internal class RxPacketHandler
    {
        private BaseConnection iConnection;
        private IBaseConnectionObserver iConnectionObserver;
        private ushort iSystemId;
        private ushort iMdtId;
        /// <summary>
        /// Starts at 0xFF until a data packet addressed to this MDT sets it.
        /// </summary>
        private byte iGroupId = 0xFF;

        public RxPacketHandler(ushort aSystemId, ushort aMdtId, BaseConnection aConnection, IBaseConnectionObserver aConnectionObserver)
        {
            iSystemId = aSystemId;
            iMdtId = aMdtId;
            iConnection = aConnection;
            iConnectionObserver = aConnectionObserver;
        }

        public void Handle(byte[] msg)
        {
            Packet lPacket = new Packet(msg);
            if (lPacket.header.sysId == iSystemId)
            {
                Disambiguation(lPacket);
                iConnectionObserver.OnSystemDataReceived();
            }
        }

        private void Disambiguation(Packet aPacket)
        {
            bool lForThisMdt = aPacket.header.mdtId == iMdtId;
            if (aPacket.header.length == 0)
            {
                if (lForThisMdt)
                {
                    iConnection.AckReceived();
                }
            }
            else
            {
                if (lForThisMdt)
                {
                    // A data packet carrying the AckReceived bit also counts as an ack before its
                    // data is handled.
                    if (IsImpliedAck(aPacket))
                    {
                        iConnection.AckReceived();
                    }
                    iGroupId = aPacket.header.attempts;
                }

                if (lForThisMdt || IsBroadcast(aPacket))
                {
                    bool lAckHandled = false;
                    if (aPacket.IsAckRequired)
                    {
                        // When the observer handles the ack, the packet is not passed on as data.
                        lAckHandled = iConnectionObserver.BuildAndSendAck(ref aPacket, iConnection);
                    }
                    if (!lAckHandled)
                    {
                        iConnection.ReceivedData(aPacket);
                    }
                }
            }
        }

        private bool IsBroadcast(Packet aPacket)
        {
            if ((aPacket.header.control & (byte)Packet.HeaderControlBits.Broadcast) != 0)
            {
                return true;
            }

            if ((aPacket.header.control & (byte)Packet.HeaderControlBits.BroadcastToGroup) != 0)
            {
                if (aPacket.header.mdtId == 0xFFFF)
                {
                    return true;
                }
                // With group 0x05, MDT IDs 0xFF05 and 0xFE05 match; with group 0, any 0xFFxx
                // matches.
                if (aPacket.header.mdtId == (0xFF00 | iGroupId))
                {
                    return true;
                }
                if ((aPacket.header.mdtId & 0xFF00) == 0xFF00 && iGroupId == 0)
                {
                    return true;
                }
                if (aPacket.header.mdtId == (0xFE00 | iGroupId))
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsImpliedAck(Packet aPacket)
        {
            return (aPacket.header.control & (byte)Packet.HeaderControlBits.AckReceived) != 0;
        }
    }
}
