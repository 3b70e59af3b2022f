/*
 * Runs a background thread that keeps a GPRS data connection up through a modem, rotating between
 * SIM cards and rebooting the modem after repeated failures. Initialise starts the thread, which
 * powers the modem on and then idles until Start is called. Stop sets a flag the thread polls and
 * joins it. Each pass checks the SIM identity, waits for network registration, and has the
 * subclass dial (InitiateConnection) and confirm (WaitForGoodConnection). It then monitors once a
 * second until the link drops or a reset is requested. State changes, SIM changes and signal
 * readings go out through the observer and GprsContext.
 */
using System;
using System.Threading;
using Zaltelio.Debug;
using Zaltelio.Comms.EventLog;
using Zaltelio.Core.Threading;
using Zaltelio.Parameters;
using Zaltelio.Devices;
using Zaltelio.Comms.Protocol;

namespace Comms
{
    abstract class ModemConnection : IDisposable
    {
        // Constructors
        
        public ModemConnection( IModemConnectionObserver aObserver )
        {
            iObserver = aObserver;
            
            // One GprsStatus per SIM slot, indexed by SIM number, holding that slot's failure
            // count.
            iGprsStatus = new GprsStatus[ Device.Current.NumberOfSimCards() ];
            
            for ( int i = 0; i < iGprsStatus.Length; ++i )
            {
                iGprsStatus[i] = new GprsStatus();
            }
        }

        public Zaltelio.Devices.Modem.SubscriberIdentity GetSubscriberIdentity()
        {
            // This is the identity read by the last successful WaitForGoodModem; until then it is
            // the empty object created at field initialisation.
            return iSubscriberIdentity;
        }
        
        // GprsConnection

        public void Initialise( GprsContext aContext )
        {
            iContext = aContext;
            iSimIndex = 0;
            iSwitchSim = true;
            
            iLogger.Open( @"\ModemHandler.log" );
            Modem.Logger = iLogger;

            // The thread runs MonitorConnection until iStopThread is set; Stop joins this thread,
            // so it needs Initialise to have run first.
            iMonitorConnectionThread = new ZaltelioThread( "ModemConnection", MonitorConnection );
            iMonitorConnectionThread.Start();
        }

        public void Start()
        {
            // Releases the monitor thread from its wait loop in MonitorConnection, which polls
            // this flag every 100 ms.
            iStarted = true;
        }
        
        public void Stop()
        {
            iStopThread = true;
            // Blocks until MonitorConnection leaves its loop and powers the modem off, which can
            // take seconds while pending sleeps and modem calls finish.
            iMonitorConnectionThread.Join();
        }
        
        public void ResetConnection()
        {
            iLogger.Log( "Soft reset requested" );
            // Polled by the monitoring loop, which then closes the link and reconnects; the flag
            // is cleared after CloseConnection.
            iResetConnection = true;
        }

        public void ResetConnectionFailCount()
        {
            if (iConnectionFails > 0)
            {
                iLogger.Log("ResetConnectionFailCount");
                // Clears both the reset counter and the overall counter that forces reboots, but
                // only when the reset counter is non-zero.
                iConnectionFails = iOverallConnectionFails = 0;
            }
        }

        // Helpers
        
        protected virtual void Dispose( bool aDisposing )
        {
        }

		protected Zaltelio.Devices.Modem.ModemHandler Modem => Device.Current.Modem;

		/// <summary>
		/// Explicit implementation, so callers must cast to IDisposable; subclasses release their
		/// resources in Dispose(bool).
		/// </summary>
		void IDisposable.Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

        // GprsConnection

        protected virtual void CloseExistingConnections()
        {
        }

        /// <summary>
        /// Loops reading IMSI and ICCID, moving to the next valid SIM after each failure. It gives
        /// up with false once the rotation comes back to the SIM it started on. With only one
        /// usable SIM, one failure is enough to give up.
        /// </summary>
        protected virtual bool WaitForGoodModem()
        {
            iLogger.Log( "Waiting for modem to respond ( SIM {0} )", iSimIndex );
            int firstSimIndex = iGprsSimIndex;

        	while ( true )
            {
                iObserver.OnConnectionStateChanged( GprsConnectionState.WaitingForModem );
                    
                if ( Modem.GetSubscriberIdentity( ref iSubscriberIdentity ) )
                {
                    iLogger.Log( "Obtained IMSI={0} ICCID={1}", iSubscriberIdentity.Imsi, iSubscriberIdentity.IccId );
                    break;
                }
                
                iLogger.Log( "Failed to obtain IMSI number" );
                
                int newSim = GetNextGprsSim();
                
                if ( newSim == firstSimIndex )
                {
                    iLogger.Log( "Cannot get IMSI from any SIM; giving up at SIM {0}", iGprsSimIndex );
                    return false;
                }

                iObserver.OnConnectionStateChanged( GprsConnectionState.Initialising );
                iGprsSimIndex = newSim;
                // Switches SIM without a reboot, and Initialising is reported first so observers
                // see the change as a restart.
                ChangeSimCard( iGprsSimIndex, false );
            }
            
            return true;
        }

        /// <summary>
        /// Subclasses can return true to end the registration wait early when a link is already
        /// usable.
        /// </summary>
        protected virtual bool NetworkConnectivityExists()
        {
            return false;
        }

        /// <summary>
        /// A stop request outranks the no-carrier case, so a shutdown is never reported as a lost
        /// carrier.
        /// </summary>
        protected void ReportConnectionFailed( bool aNoCarrier )
        {
            if ( iStopThread ) 
            {
                iObserver.OnConnectionStateChanged( GprsConnectionState.Stopping );
            }
            else if ( aNoCarrier )
            {
                iObserver.OnConnectionStateChanged( GprsConnectionState.ConnectionLostNoCarrier );
            }
            else 
            {
                iObserver.OnConnectionStateChanged( GprsConnectionState.ConnectionUnavailable );
            }
        }

        /// <summary>
        /// Returns true only when the subclass has dialled and confirmed the link. aGprsEstablished
        /// is true after a connection that has since dropped, and shortens the registration wait to
        /// 30 s.
        /// </summary>
        private bool EstablishConnection( bool aGprsEstablished )
        {
            ChangeSimCard( iGprsSimIndex, false );

            if ( !WaitForGoodModem() )
            {
                iObserver.OnConnectionStateChanged( GprsConnectionState.NotConnected );
                // Pauses before the monitor loop retries, since no SIM gave an identity.
                Thread.Sleep( 5000 );
                return false;
            }

            // Clearing the last reading makes the next signal check log its values and a
            // SignalStrengthEvent afresh.
            iLastSignalInfo = null;

            //wait for GSM signal to become available before connecting
            if ( Configuration.Current.Comm.WaitForRegistrationBeforeDialling )
            {
                int waitingStarted = Environment.TickCount;
				// The per-SIM timeout grows with that SIM's failure count: 90 s, then 180 s, then
				// 300 s.
				var registrationTimeout = aGprsEstablished ? 30000 : iGprsStatus[ iGprsSimIndex ].RegistrationTimeout;
                iLogger.Log("Registration timeout {0}ms", registrationTimeout);

                iObserver.OnConnectionStateChanged( GprsConnectionState.NotRegistered );
                                
                while ( !CheckGsmSignalStrength() && !NetworkConnectivityExists() && !iStopThread )
                {
                    // The unchecked subtraction gives the right elapsed milliseconds even when
                    // Environment.TickCount wraps from int.MaxValue to negative values.
                    if ( unchecked( Environment.TickCount - waitingStarted ) > registrationTimeout )
                    {
                        return false;
                    }
                    
                    Thread.Sleep( 3000 );
                }
            }
            else
            {
                CheckGsmSignalStrength();
            }

            if( iStopThread )
            {
                return false;
            }

            iLogger.Log( "EstablishConnection ( SIM {0} )", iSimIndex );
            

            if ( InitiateConnection() )
            {
                // The byte count restarts for each new connection.
                iBytesReceived = 0;
                
                if ( WaitForGoodConnection() )
                {
                    iObserver.OnConnectionStateChanged( GprsConnectionState.ModemConnected );
                    iLogger.Log( "Connected On GPRS" );
                    
                    return true;
                }
            }

            // Tears down a partly made connection before the caller retries.
            CloseConnection();
            return false;
        }

        /// <summary>
        /// Thread body. It runs until Stop and ends by powering the modem off. The exception is the
        /// early return when the configured SIM is invalid and switching is off.
        /// </summary>
        private void MonitorConnection()
        {
            iConnectionFails = 0;
            iOverallConnectionFails = 0;
            
            iObserver.OnConnectionStateChanged( GprsConnectionState.Initialising );
                        
            iContext.OnBytesReceivedChanged( 0 );

            // If the configured SIM is not usable, the next valid one is chosen; with switching
            // off, the thread exits without touching the modem.
            if( !Configuration.Current.Comm.IsValidSim( iSimIndex ) )
            {                
                if( !iSwitchSim )
                {
                    return;
                }

                iSimIndex = GetNextGprsSim();
            }

            iGprsSimIndex = iSimIndex;

            
            iLogger.Log("Powering on modem for SIM card {0}", iGprsSimIndex);
			Modem.PowerOn( iGprsSimIndex );
            iObserver.OnSimIndexChanged( iGprsSimIndex );
            
            CloseExistingConnections();

            // Wait for permission to start
            
            while ( !iStarted && !iStopThread )
            {
                Thread.Sleep( 100 );
            }

            // Carried between passes: after a connection drops it stays true, so the next
            // EstablishConnection uses the short 30 s registration wait. It stays that way until a
            // modem reset sets it back to false.
            bool gprsEstablished = false;
            
            while ( !iStopThread )
            {
                // Attempt to establish a GPRS connection
                
                gprsEstablished = EstablishConnection( gprsEstablished );

                if ( gprsEstablished )
                {
                    // Monitor GPRS connection
                    
                    int signalMeasureCounter = 0;
                    
                    // A good connection clears every SIM's failure count, which returns each SIM
                    // to the 90 s registration timeout.
                    for ( int i = 0; i < iGprsStatus.Length; ++i )
                    {
                        iGprsStatus[i].ConnectionFailures = 0;
                    }
                    
                    // Each pass takes about a second. The loop ends when the subclass reports the
                    // link bad, a reset or stop is requested, or the link is no longer active.
                    while ( WaitForGoodConnection() )
                    {
                        if ( iStopThread || iResetConnection || iResetModem || !ConnectionStillActive() )
                        {
                            ReportConnectionFailed( false );
                            break;
                        }
                        
                        if ( Device.Current.Modem.CommandsPossibleWhenConnected )
                        {
                            // Counted in one-second passes, so the signal is polled about every
                            // five seconds, and only when the modem accepts commands while
                            // connected.
                            if ( ++signalMeasureCounter >= 5 )  // measure signal strength every 5 seconds
                            {
                                CheckGsmSignalStrength();
                                signalMeasureCounter = 0;
                            }
                        }

                        Thread.Sleep( 1000 );
                    }

                    // Gprs connection failed
                    
                    CloseConnection();
                    iResetConnection = false;
                }

                if ( iStopThread )
                {
                    break;
                }
                
                iLastSignalInfo = null;

                bool registered = CheckGsmSignalStrength();

                ++iConnectionFails;
                ++iOverallConnectionFails;

                iLogger.Log( "Connection failure count = {0}", iConnectionFails );
            
                // Example: with MaxGprsFailsBeforeReset at 3, the third failure since the count
                // was last cleared requests a modem reset, and the count starts again from zero.
                if( iConnectionFails >= Configuration.Current.Comm.MaxGprsFailsBeforeReset )
                {
                    iResetModem = true;    
                    iLogger.Log("Too many connection failures - Rebooting modem");
                    iConnectionFails = 0;
                }

                // iResetModem can also be set by subclasses. The failing SIM has its failure count
                // raised, which lengthens its next registration wait, and the next valid SIM is
                // chosen.
                if ( iResetModem  && !iStopThread)
                {
                     // Move to next SIM card.

                    ++iGprsStatus[iGprsSimIndex].ConnectionFailures;
                    iGprsSimIndex = GetNextGprsSim();

                    // Force a reboot if there is no other SIM, we have had a few failures, or fast switch is disabled.
                    bool forceReboot = iSimIndex == iGprsSimIndex || iOverallConnectionFails > 4 || !Configuration.Current.Comm.EnableFastSimSwitch;

                    // Example: with two valid SIMs and fast switch enabled, the modem switches
                    // without a reboot until the overall count passes 4 (the fifth failure). A
                    // reboot then also clears that count.
                    if ( forceReboot )
                    {
                        iOverallConnectionFails = 0;
                    }

                    ChangeSimCard( iGprsSimIndex, forceReboot );
                    iResetModem = false;
                    // Makes the next EstablishConnection use the per-SIM registration timeout
                    // instead of 30 s.
                    gprsEstablished = false;
                }
            }
            
            // Stop Thread

		    Modem.PowerOff();
        }

        /// <summary>
        /// Logs RSSI and BER only when they change, and logs a SignalStrengthEvent when
        /// registration, network type or operator changes. Returns true when registered or when the
        /// modem does not report registration, so such modems never hold up the registration wait.
        /// </summary>
        private bool CheckGsmSignalStrength()
        {
            var signalInfo = new Zaltelio.Devices.Modem.SignalInfo();
            
            if ( Modem.CheckGsmSignalStrength( signalInfo ) )
            {
                if ( iLastSignalInfo == null  || 
                     signalInfo.SignalStrength != iLastSignalInfo.SignalStrength ||
                     signalInfo.BitErrorRate != iLastSignalInfo.BitErrorRate )
                {
                    iLogger.Log( "GSM signal strength ( RSSI={0}, BER={1} )", signalInfo.SignalStrength, signalInfo.BitErrorRate );
                }
                
                iContext.OnSignalStrengthMeasured( signalInfo );
            }
            else
            {
                iLogger.Log( "Failed to retrieve GSM signal strength" );
            }

            // This runs even when the read failed, comparing whatever the failed read left in
            // signalInfo, which then becomes the last reading.
            if ( iLastSignalInfo == null || 
                 signalInfo.Registration != iLastSignalInfo.Registration || 
                 signalInfo.NetworkType != iLastSignalInfo.NetworkType ||
                 signalInfo.Operator != iLastSignalInfo.Operator )
            {
                var signalEvent = new SignalStrengthEvent( (byte)signalInfo.SignalStrength,
                                                           signalInfo.Registration,
                                                           (byte)signalInfo.NetworkType,
                                                           signalInfo.Operator );

                EventLogger.Instance.Log( signalEvent );
            }
            
            iLastSignalInfo = signalInfo;
            return ( signalInfo.Registered || signalInfo.Registration == Zaltelio.Devices.Modem.SignalInfo.RegistrationNotReported );
        }

        /// <summary>
        /// Returns the next SIM after the one in use whose configuration is valid, wrapping round.
        /// Example with two slots and SIM 0 in use: it returns 1 if valid; otherwise the loop comes
        /// back to 0 and 0 is returned. With switching off, the current index is returned
        /// unchanged.
        /// </summary>
        private int GetNextGprsSim()
        {
            int newSimIndex = iSimIndex;

            if ( iSwitchSim )
            {
                do
                {
                    newSimIndex = ( newSimIndex + 1 ) % Device.Current.NumberOfSimCards();
                }
                while ( !Configuration.Current.Comm.IsValidSim( newSimIndex ) && newSimIndex != iSimIndex );
            }

            return newSimIndex;
        }

        private void ChangeSimCard( int aSimIndex, bool aForceReboot )
        {
            // A switch needs a different, in-range index. Otherwise a requested reboot is done on
            // the current SIM, and without one nothing happens.
            if ( iSwitchSim && iSimIndex != aSimIndex && aSimIndex < Device.Current.NumberOfSimCards() )
            {
                iObserver.OnConnectionStateChanged( GprsConnectionState.Initialising );

                iLogger.Log( "Switching to SIM card {0}", aSimIndex );
                
                iSimIndex = aSimIndex;
                Modem.SwitchSimCard( iSimIndex, aForceReboot );
                
                iObserver.OnSimIndexChanged( aSimIndex );
            }
            else if ( aForceReboot )
            {
                iObserver.OnConnectionStateChanged( GprsConnectionState.Initialising );

                iLogger.Log( "Rebooting modem..." );
                Modem.Reboot();
                iLogger.Log( "Rebooted modem" );
            }
        }


        // Member Data
        
        private class GprsStatus
        {
            private int iConnectionFailures;
            
            /// <summary>
            /// A failure count of 0 gives 90000 ms, 1 gives 180000 ms, and 2 or more gives 300000
            /// ms.
            /// </summary>
            public int RegistrationTimeout
            {
                get 
                {
                    switch( iConnectionFailures )
                    {
                    case 0 : return 90000;
                    case 1 : return 180000;
                    default : return 300000;
                    }
                }
            }

            public int ConnectionFailures
            {
                get { return iConnectionFailures; }
                set { iConnectionFailures = value; }
            }
        }

        protected IModemConnectionObserver iObserver;

        private Zaltelio.Devices.Modem.SubscriberIdentity iSubscriberIdentity = new Zaltelio.Devices.Modem.SubscriberIdentity();

        protected Zaltelio.Comms.Protocol.GprsContext iContext;
        private ZaltelioThread iMonitorConnectionThread;

        /// <summary>
        /// These flags are written by callers on other threads and polled by the monitor thread.
        /// </summary>
        protected bool iStopThread;
        protected bool iResetConnection;
        private GprsStatus[] iGprsStatus;
        protected bool iResetModem;
        /// <summary>
        /// iSimIndex is the SIM the modem is switched to, and iGprsSimIndex is the SIM the monitor
        /// loop wants; ChangeSimCard brings the two together.
        /// </summary>
        private int iSimIndex;
        protected int iGprsSimIndex;
        private bool iSwitchSim;
        private bool iStarted;
        protected int iBytesReceived;
        protected int iBytesSent;

        /// <summary>
        /// iConnectionFails is cleared on reaching the reset threshold, and iOverallConnectionFails
        /// when a reboot is forced. Both are cleared by ResetConnectionFailCount.
        /// </summary>
        private byte iConnectionFails;
        private byte iOverallConnectionFails;

        private Zaltelio.Devices.Modem.SignalInfo iLastSignalInfo;

        protected Zaltelio.Debug.DebugLogger iLogger = new DebugLogger();

        /// <summary>
        /// Subclass hooks: InitiateConnection dials and WaitForGoodConnection confirms the link,
        /// then is re-polled each second alongside ConnectionStillActive. CloseConnection tears the
        /// link down on failure.
        /// </summary>
        protected abstract bool InitiateConnection();
        protected abstract void CloseConnection();
        
        protected abstract bool WaitForGoodConnection();
        protected abstract bool ConnectionStillActive();
    }
}
