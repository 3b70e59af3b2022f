/*
 * Runs the GPRS link to the base over UDP. It follows the modem state reported by the modem
 * connection, sends and receives through a UDP transceiver, and keeps the link alive with a ping
 * state machine. Outgoing packets go through SendMessage, which encodes them with the transmit
 * security and prefixes the four-byte system/MDT header. Incoming datagrams go to MessageReceived,
 * which handles ping acks separately and passes everything else, once decoded, to the base class
 * packet handler. HandlePinging must be called periodically with the current tick count; it either
 * decides whether to send a ping or watches for a missing ack. Status changes are logged and
 * pushed to the context and the observer.
 */
using System;
using Zaltelio.Comms;
using Zaltelio.Comms.EventLog;
using Zaltelio.Comms.Ping;
using Zaltelio.OperatingSystems;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using Zaltelio.UI;
using static Zaltelio.UI.Controls.Window;
using Comms;

namespace Zaltelio.Comms.Protocol
{
	public class GprsBaseConnection : BaseConnection, IModemConnectionObserver
	{
		private GprsContext iContext;
        /// <summary>
        /// Ping bookkeeping shared by HandlePinging and the ack and data paths; it starts out
        /// waiting for a connection.
        /// </summary>
        private PingState iPingState = new PingState();
        public PingBuilder iPingBuilder;
        private ModemConnection iModemConnection;
        private object iConnectionStatusLock = new object();
        private GprsConnectionState iGprsConnectionStatus;

		private bool iModemConnected;
		private CommsSecurity iTxSecurity;
		private CommsSecurity iRxSecurity;

	    public UdpTransceiver iUdpTransceiver;
	    private int iConnectionEstablishedTime;
        private UdpListener _iUdpListener;
        public static GprsBaseConnection Current;
        private readonly Action _onBaseUnreachable;
        private readonly Func<bool> _canDisconnect;

        /// <summary>
        /// Every read and write of the status goes through iConnectionStatusLock.
        /// </summary>
        private GprsConnectionState GprsConnectionStatus
		{
			get
			{
				lock ( iConnectionStatusLock )
				{
				    return iGprsConnectionStatus;
				}
			}
			set
			{
			    lock ( iConnectionStatusLock )
				{
					// Setting the same state again returns here, so no event is logged and nobody
					// is notified.
					if ( value == iGprsConnectionStatus )
						return;

				    iGprsConnectionStatus = value;
					// iModemConnected gates both SendMessage and ping sending, and is true only in
					// ModemConnected and ConnectedAndActive.
					iModemConnected = (value == GprsConnectionState.ModemConnected || 
						value == GprsConnectionState.ConnectedAndActive);
					// The established time is stamped on every change into ModemConnected,
					// including a drop from ConnectedAndActive back down to it.
					if ( value == GprsConnectionState.ModemConnected )
						iConnectionEstablishedTime = Environment.TickCount;
				}
                // Logging and notification run after the lock is released, so the handlers never
                // run while it is held.
                EventLogger.Instance.Log( new ModemStateChangeEvent( (byte)value ) );

				iContext.OnConnectionStateChanged( value );
                iObserver.OnConnectionStateChanged(value);
			}
		}

		private int ConnectionEstablishedTime
		{
			get
			{
				lock ( iConnectionStatusLock )
				{
				    return iConnectionEstablishedTime;
				}
			}
		}

	    public GprsBaseConnection(ushort aAckResponseTimeout, Action onBaseUnreachable, Func<bool> canDisconnect, IBaseConnectionObserver aObserver, 
			GprsContext aContext, UdpListener aUdpListener)
            : base(aAckResponseTimeout, aObserver)
        {
            _iUdpListener = aUdpListener;
            iContext = aContext;
            iUdpTransceiver = new UdpTransceiver();
            _canDisconnect = canDisconnect;
            _onBaseUnreachable = onBaseUnreachable;


            // Each direction gets its own security instance, both built from the configured
            // security level.
            iTxSecurity = CommsSecurity.Create(Configuration.Current.Comm.SecurityLevel);
            iRxSecurity = CommsSecurity.Create(Configuration.Current.Comm.SecurityLevel);

            iUdpTransceiver.MessageReceived += MessageReceived;
            iUdpTransceiver.UdpListener = aUdpListener;

            iPingBuilder = new PingBuilder();

            // The modem connection reports back through the IModemConnectionObserver methods
            // below, which feed GprsConnectionStatus.
            iModemConnection = CreateModemConnection(this);
            iModemConnection.Initialise(aContext);
        }

		public override bool Start()
		{
            iUdpTransceiver.Start();
            // Without data channel end points the base is reported unreachable at once, but the
            // modem is still started.
            if (!DeviceSecurity.Current.EndPoints.HaveDataChannelEndPoints)
            {
                _onBaseUnreachable();
            }

            iModemConnection.Start();
            iContext.OnCentralAddressChanged(iUdpTransceiver.CentralAddress);
			return true;
		}

		public override void Stop()
	    {
	        iModemConnection.Stop();
            iUdpTransceiver.Stop();
		}

		public override bool IsReady()
		{
			// Ready only once the transceiver has an end point to send to; the modem state is not
			// checked here.
			return iUdpTransceiver.HaveEndPoint;
		}

        /// <summary>
        /// On GPRS, we won't get ACKs for packets from inactive central servers 
        /// To prevent us from wasting the precious data allowance, we will limit the retry to a low  
        /// number only for GPRS.
        /// </summary>
        /// <returns></returns>
        public override int MaxSendRetries()
        {
            return Configuration.Current.AckRetry.GprsMaxRetries;
        }

        public override void HandlePinging(int aTickCount)
        {
            if(iPingState.WaitingForPingAck)
            {
                HandleWaitingForPingAck(aTickCount);
            }
            else
            {
                HandleWaitingToSendPing(aTickCount);
            }
        }

        private void HandleWaitingToSendPing(int aTickCount)
        {
            if (iModemConnected)
            {
                // WaitingForConnection stays true from construction or LostConnection until the
                // next ping is sent, so the first ping after a connect also tells the transceiver
                // the modem is up.
                bool lWaitingForConnection = iPingState.WaitingForConnection;

                int lTimeSinceLastPing = (aTickCount - iPingState.LastPingSendTime);
                // A ping goes out on the first tick after connecting, after a local end point
                // change, or when either interval has passed. GetPingInterval is compared in ticks
                // as it stands, while SuccessPingInterval is in seconds, so a value of 60 gives
                // 60000 ms.
                if (lWaitingForConnection || iUdpTransceiver.LocalEndPointChanged || lTimeSinceLastPing >= _iUdpListener.GetPingInterval() || lTimeSinceLastPing >= Configuration.Current.Ping.SuccessPingInterval*1000)
                {
                    if (lWaitingForConnection)
                        iUdpTransceiver.OnModemConnected();

                    _iUdpListener.Log("sending ping packet");
                    SendPingPacket(aTickCount);
                }
            }
            else
            {
                _iUdpListener.Log("modem not connected");

                // Marking the state as waiting for connection makes the next connected tick send a
                // ping at once.
                iPingState.LostConnection();
            }
        }

        /// <summary>
        /// Only reached after SendPingPacket set WaitingForPingAck; PingAckReceived, Reset or
        /// LostConnection end the wait.
        /// </summary>
        private void HandleWaitingForPingAck(int aTickCount)
        {
            switch (GprsConnectionStatus)
            {
                case GprsConnectionState.ModemConnected:
                {
                    int lTimeSincePingSent = (aTickCount - iPingState.LastPingSendTime);
                    // In ModemConnected the wait is FailurePingInterval seconds.
                    // ReattemptToEnterDataMode allows two resends (counts 1 and 2) and fails on
                    // the third timeout, after which recovery is tried. While PreventNetDisconnect
                    // is set, resending continues instead.
                    if (lTimeSincePingSent >= (Configuration.Current.Ping.FailurePingInterval * 1000))
                    {
                        Zaltelio.Comms.EventLog.EventLogger.Instance.Log(new PingNakEvent());

                        if (iPingState.ReattemptToEnterDataMode() || iPreventNetDisconnect)
                        {
                            _iUdpListener.Log("sending ping - waiting for ack");
                            SendPingPacket(aTickCount);
                            return;
                        }

                        _iUdpListener.Log("ping connection lost");

                        RecoverConnection();
                        // LostConnection clears the ack wait, so the next tick returns to
                        // HandleWaitingToSendPing and, if the modem is connected, sends a fresh
                        // ping straight away.
                        iPingState.LostConnection();
                    }
                    break;
                }
                case GprsConnectionState.ConnectedAndActive:
                {
                    int lTimeSincePingSent = (aTickCount - iPingState.LastPingSendTime);
                    // PingCount counts pings since the last Reset. With MaxPingRetries 2, pings 1,
                    // 2 and 3 each time out before 3 > 2 drops the state to ModemConnected. Later
                    // ticks then apply the FailurePingInterval rule while still waiting for the
                    // ack.
                    if (lTimeSincePingSent > Configuration.Current.Ping.PingAckTimeout)
                    {
                        Zaltelio.Comms.EventLog.EventLogger.Instance.Log(new PingNakEvent());

                        if (iPingState.PingCount > Configuration.Current.Ping.MaxPingRetries)
                        {
                            GprsConnectionStatus = GprsConnectionState.ModemConnected;
                        }
                        else
                        {
                            SendPingPacket(aTickCount);
                        }
                    }
                    break;
                }
                default:
                {
                    // Any other state drops the ack wait and marks the link as waiting for
                    // connection.
                    iPingState.LostConnection();
                    break;
                }
            }
        }

	    protected override void Dispose(bool aDisposing)
	    {
            base.Dispose(aDisposing);
            DisposeUtils.DisposeIfNotNull(ref iModemConnection);
	    }

		/// <summary>
		/// Sends any message given to it in a byte array to a previously determined remote host
		/// </summary>
        protected override bool SendMessage(byte[] aMsg)
        {
            // Nothing is sent, and false is returned, unless the modem is up.
            if (iModemConnected)
            {
                byte[] lEncodedMessage = PacketCoder.Encode(aMsg, iTxSecurity); // encode and optimise security
                // The header is added after encoding, so the system and MDT IDs travel in clear
                // ahead of the encoded body.
                byte[] lGprsEncodedMessage = iPingBuilder.AddBasicGprsHeader(lEncodedMessage);
                _iUdpListener.Log("Final message is <-> " + BitConverter.ToString(lGprsEncodedMessage).Replace("-", ""));
                return iUdpTransceiver.Send(lGprsEncodedMessage);
            }
            else
            {
                return false;
            }
        }

	    protected void MessageReceived(byte[] aMsg)
		{
            _iUdpListener.Log("Data received from server -> " + BitConverter.ToString(aMsg));
            ExtendedPacket lPacket;
            // Ping acks are checked on the raw datagram before any decoding, since they are
            // matched by fixed bytes or by the ExtendedPacket ID and CRC check. Anything else is
            // decoded with the receive security.
            if (iPingBuilder.IsPingAck(aMsg, out lPacket))
            {
                PingAckReceived(lPacket);
            }
			else
			{
				byte[] lDecodedMsg = PacketCoder.Decode( aMsg, iRxSecurity );
				_iUdpListener.Log(lDecodedMsg == null ? "Decoded packet is null" : "Decoded packet not null -> " + BitConverter.ToString(lDecodedMsg));
                // Datagrams that fail to decode are logged and dropped.
                if (lDecodedMsg != null)
                    HandlePacket(lDecodedMsg);
			}
		}

        public override void AckReceived()
        {
            // In these ping modes an ack from the base counts as a ping ack and restarts the ping
            // timer. PingAckReceived runs before the timer is reset, so any round trip it logs is
            // measured from the earlier ping.
            if (Configuration.Current.Ping.PingMode == PingMode.PingAndData ||
                Configuration.Current.Ping.PingMode == PingMode.PingAckAndData)
            {
                PingAckReceived(null);
                //as well as pinging the connection no traffic is sent for a minimum amount of time specified in the 
                //configuration. We can use the fact that data has been exchanged with the base to reset the 
                //time since the last successfull ping was sent.
                iPingState.LastPingSendTime = Environment.TickCount;
            }

            base.AckReceived();
        }

        public override void ReceivedData(Packet aPacket)
        {
            // Incoming data counts as a ping ack only in PingAckAndData mode; packets already
            // answered by the observer's BuildAndSendAck never reach this method.
            if (Configuration.Current.Ping.PingMode == PingMode.PingAckAndData)
            {
                PingAckReceived(null);
                //as well as pinging the connection no traffic is sent for a minimum amount of time specified in the 
                //configuration. We can use the fact that data has been exchanged with the base to reset the 
                //time since the last successfull ping was sent.
                iPingState.LastPingSendTime = Environment.TickCount;
            }

            base.ReceivedData(aPacket);
        }

	    public override void OnChannelEndPointsUpdated()
	    {
	        iUdpTransceiver.UpdateCentralConnections();
            iContext.OnCentralAddressChanged(iUdpTransceiver.CentralAddress);
	        // Reset clears the ping counters and the ack wait, but keeps the last send time and
	        // the waiting-for-connection flag.
	        iPingState.Reset();
	    }

	    void IModemConnectionObserver.OnSimIndexChanged(int aSimIndex)
	    {
	        iUdpTransceiver.OnSimIndexChanged(aSimIndex);
	        iContext.OnSimIndexChanged(aSimIndex);
	    }

	    /// <summary>
	    /// Every modem state report goes through the property setter, so it is logged and forwarded
	    /// only when it differs.
	    /// </summary>
	    void IModemConnectionObserver.OnConnectionStateChanged(GprsConnectionState aState)
        {
            GprsConnectionStatus = aState;
        }

        private void SendPingPacket(int aTickCount)
        {
            System.Console.WriteLine("resetting lastPingSendTime -> SendPing");
            // The send time is recorded and the end point change flag is cleared before sending,
            // so one end point change triggers just one ping.
            iPingState.LastPingSendTime = aTickCount;
            iUdpTransceiver.LocalEndPointChanged = false;

            _iUdpListener.SendPingPacket();

            // Incrementing also sets WaitingForPingAck, which moves the next HandlePinging tick to
            // the ack branch.
            iPingState.IncrementPingCount();
            EventLogger.Instance.Log(new PingTxEvent());

            iObserver.OnPingSent();
        }

        private void PingAckReceived(ExtendedPacket aPacket)
        {
            // Read before Reset clears it, so a round trip is logged only when a ping was actually
            // outstanding.
            bool lWaitingForPingAck = iPingState.WaitingForPingAck;

            iPingState.Reset();
            iModemConnection.ResetConnectionFailCount();
            iUdpTransceiver.SetGoodCentralConnection();

            if (lWaitingForPingAck)
            {
                int lRoundTripTime = Environment.TickCount - iPingState.LastPingSendTime;
                EventLogger.Instance.Log(new PingAckEvent(lRoundTripTime));
            }

            // Any accepted ack moves the status to ConnectedAndActive; the setter does nothing if
            // it is already there.
            GprsConnectionStatus = GprsConnectionState.ConnectedAndActive;

            // aPacket is null when the ack was inferred from an ack or data packet rather than a
            // ping reply.
            iObserver.OnPingAckReceived(aPacket);
        }

        /// <summary>
        /// Treats the link as confirmed. When aIsPingAck is false, the ping timer also restarts,
        /// pushing the next ping a full interval away.
        /// </summary>
        public void ManualPingReset(bool aIsPingAck) 
        {
            PingAckReceived(null);

            if (aIsPingAck)
                return;

            iPingState.LastPingSendTime = Environment.TickCount;
        }

        /// <summary>
        /// Runs the builder's ack check only for its side effect, which on a match clears the
        /// builder's identity-changed flag; the result and parsed packet are discarded.
        /// </summary>
        public void IsPingAck(byte[] aMsg)
        {
            ExtendedPacket lPacket;
            iPingBuilder.IsPingAck(aMsg, out lPacket);
        }

        private void RecoverConnection()
        {
            // The base is reported unreachable only if the listener's recovery returns true and
            // the disconnect check allows it.
            if (_iUdpListener.RecoverConnection() && _canDisconnect())
            {
                _onBaseUnreachable();
            }
        }

		private ModemConnection CreateModemConnection(IModemConnectionObserver aObserver)
		{
            return new AndroidModemConnection(aObserver);
		}

        private class PingState
        {
            /// <summary>
            /// ReattemptToEnterDataMode fails on the third call since the last Reset or
            /// LostConnection.
            /// </summary>
            private const int MaxAttemptsToEnterDataMode = 3;

            private bool iWaitingForPingAck;
            /// <summary>
            /// True at start, so the first ping also calls OnModemConnected on the transceiver.
            /// </summary>
            private bool iWaitingForConnection = true;
            private int iLastPingSendTime;
            private int iPingCounter;
            private int iAttemptsToEnterDataMode;
            private object iLock = new object();

            public bool WaitingForPingAck
            {
                get
                {
                    return iWaitingForPingAck;
                }
            }

            public bool WaitingForConnection
            {
                get { return iWaitingForConnection; }
            }

            public int LastPingSendTime
            {
                get
                {
                    lock (iLock)
                    {
                        return iLastPingSendTime;
                    }
                }
                set
                {
                    lock (iLock)
                    {
                        iLastPingSendTime = value;
                    }
                }
            }

            public int PingCount
            {
                get
                {
                    lock (iLock)
                    {
                        return iPingCounter;
                    }
                }
            }

            public void IncrementPingCount()
            {
                lock (iLock)
                {
                   iPingCounter++;
                   iWaitingForPingAck = true;
                   iWaitingForConnection = false;
                }
            }

            public void Reset()
            {
                lock (iLock)
                {
                    iPingCounter = 0;
                    iAttemptsToEnterDataMode = 0;
                    iWaitingForPingAck = false;
                }
            }

            public bool ReattemptToEnterDataMode()
            {
                lock (iLock)
                {
                    iAttemptsToEnterDataMode++;

                    if (iAttemptsToEnterDataMode >= MaxAttemptsToEnterDataMode)
                    {
                        return false;
                    }
                }

                return true;
            }

            public void LostConnection()
            {
                lock (iLock)
                {
                    iWaitingForConnection = true;
                    iWaitingForPingAck = false;
                    iAttemptsToEnterDataMode = 0;
                }
            }
        }
    }
}
