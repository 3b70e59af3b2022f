using System;
using Zaltelio.Debug;
using Zaltelio.Devices;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Comms;

namespace Zaltelio.Comms.Protocol
{
	public abstract class BaseConnection : IDisposable
	{
        protected IBaseConnectionObserver iObserver;

        // cached fixed values
        protected ushort iSystemId;
        protected ushort iMdtId;
        protected bool iPreventNetDisconnect;

        private RxPacketHandler iRxPacketHandler;
        private ushort iAckResponseTimeout;
        private FreezableTimer iRetryTimer = new FreezableTimer();

        /// <summary>
        /// Reads the system and MDT ids once, so a later change to the configuration identity does
        /// not reach this connection or its packet handler.
        /// </summary>
        public BaseConnection(ushort aAckResponseTimeout, IBaseConnectionObserver aObserver)
        {
            iObserver = aObserver;

            iSystemId = Configuration.Current.Identity.SystemId;
            iMdtId = Configuration.Current.Identity.MdtId;
            iAckResponseTimeout = aAckResponseTimeout;

            // The handler is built last because it takes this partly built connection and reports
            // acks and data back through its virtual methods.
            iRxPacketHandler = new RxPacketHandler(iSystemId, iMdtId, this, aObserver);
        }

        public abstract bool Start();
        public abstract void Stop();
        public abstract void HandlePinging(int aTickCount);

		// handle active state of the connection, e.g. retry hello if necessary
		public virtual bool IsReady()
		{
			return true;
		}

		// send packet using current communications mechanism (UDP or Socket)
        public bool Send(TransmitMessage aMessage)
        {
            if (SendMessage(aMessage.Packet))
            {
                return true;
            }
            return false;
        }
        protected abstract bool SendMessage(byte[] aMsg);

		// send 'short ack' packet
        /// <remarks>
        /// This part of the message is defined as being 7 sequential octets, within the message body, which have specific 
        /// purposes :- 
        /// 
        /// - Octets 0 and 1 contain the destination System ID, 
        /// - Octets 2 and 3 contain the destination MDT ID, 
        /// - Octet 4 contains the 'Attempts' byte which we can safely set to zero as we don't use it for any specific purpose, 
        /// - Octet 5 contains the 'Control' byte - which must have bit 0 set to zero and the global and system bits set to match so that it is 'impliedly global', 
        /// - Octets 6 and 7 contain the length which must be zero. 
        /// 
        /// The operator 
        /// byteWithTopBitZeroed = (control & 0xFE) 
        /// can be used to get the correct byte
        /// </remarks>		
		public void SendAck(byte aControl)
		{
			Packet lShortAckPacket = new Packet();
			lShortAckPacket.header.sysId = iSystemId;
			lShortAckPacket.header.mdtId = iMdtId;
			lShortAckPacket.header.attempts = 0;
			// Only bit 0 is cleared, so the other control bits, including the global and system
			// bits, are echoed back unchanged. For example 0x47 becomes 0x46.
			lShortAckPacket.header.control = (byte)(aControl & ~(byte)Packet.HeaderControlBits.Ack); //0xFE;
			// A zero length is what the receiver's packet handler treats as a short ack, so no
			// body may follow.
			lShortAckPacket.header.length = 0;
			lShortAckPacket.data = null;
			SendMessage(lShortAckPacket.ToByteArray());
		}

        public bool PreventNetDisconnect
        {
            set { iPreventNetDisconnect = value; }
        }

        public ushort AckResponseTimeout
        {
            get { return iAckResponseTimeout; }
        }

        public virtual int MaxSendRetries()
        {
			// With no limit set by a subclass, sends are retried without bound. Subclasses on
			// metered links override this.
			return Int32.MaxValue;
        }

        public void StartRetryTimeout(int aTimeout)
        {
            iRetryTimer.Start(aTimeout);
        }

        public bool RetryTimerExpired(int aCurrentTime)
        {
            return iRetryTimer.Expired(aCurrentTime);
        }

		public virtual void AckReceived()
		{
			iObserver.OnAckReceived(this);
		}

        public virtual void ReceivedData(Packet aPacket)
        {
            iObserver.OnDataReceived(aPacket);
        }

		public virtual void OnChannelEndPointsUpdated()
		{
		}

        protected virtual void Dispose(bool aDisposing)
        {
        }

        void IDisposable.Dispose()
        {
			// Calls Dispose(true) so subclasses release their own resources before finalization is
			// suppressed.
			Dispose( true );
			GC.SuppressFinalize( this );
        }

        /// <summary>
        /// Every decoded inbound packet goes through here. The handler drops packets for another
        /// system and sorts the rest into acks and data.
        /// </summary>
        protected void HandlePacket(byte[] aPacket)
        {
            iRxPacketHandler.Handle(aPacket);
        }
    }
}
