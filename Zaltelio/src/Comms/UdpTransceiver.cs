/*
 * Sends and receives base messages over UDP, choosing which configured central endpoint, and which
 * of its resolved addresses, to use. An EndPointResolver expands each data-channel endpoint into
 * addresses. A SocketCreator is made for the first address that works, and is replaced when the
 * caller switches. A UI timer started by Start drains received datagrams once a second into
 * MessageReceived, while Send goes out through UdpListener. iSocketLock guards the socket creator
 * and the endpoint indices across the timer, the send path and the modem callbacks.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

using Zaltelio.Core.Threading;
using Zaltelio.OperatingSystems;
using Zaltelio.Parameters;
using Zaltelio.Parameters.Network;
using Zaltelio.Debug;
using Zaltelio.Comms.Protocol.LowLvl;
using MdtEndPoint = Com.Zaltelio.Driverservice.MdtEndPoint;

namespace Comms
{
	public class UdpTransceiver
    {
        private object iSocketLock = new object();

        private const int RxBufferSize = 8192;

        public event Action<byte[]> MessageReceived;

        private ThreadSafeInt iSimIndex = new ThreadSafeInt();

        /// <summary>
        /// These are the index into DataChannelEndPoints in use and the one last confirmed good;
        /// SwitchCentralConnection compares them to detect a full cycle.
        /// </summary>
        private int iCurrentCentralConnection;
        private int iLastGoodCentralConnection;

        private byte[] iRxBuffer;
        private SocketCreator iSocketCreator;
        private EndPointResolver iEndPointResolver;
        public IPEndPoint iRemoteIpEndPoint;
        private ZaltelioTimer iReceiveTimer;

        private DebugLogger iLogger = new DebugLogger();

        private bool iLocalEndPointChanged;
        private bool iHaveEndPoint;

        public UdpTransceiver()
        {
            iLogger.Open(@"\UdpTransceiver.log");
            // This buffer is shared with each SocketCreator made in TryNextAddress.
            iRxBuffer = new byte[RxBufferSize];
        }

        public string CentralAddress
        {
            get
            {
                if (iRemoteIpEndPoint != null)
                {
                    return iRemoteIpEndPoint.Address.ToString();
                }
                // Empty until an address has been chosen.
                return string.Empty;
            }
        }

        public bool HaveEndPoint
        {
            get { return iHaveEndPoint; }
        }

        public bool LocalEndPointChanged
        {
            get { return iLocalEndPointChanged; }
            set { iLocalEndPointChanged = value; }
        }

        public UdpListener UdpListener { get; set; }

        #region Member functions.

        public void Start()
        {
            UpdateCentralConnections();
            // UpdateCentralConnections picks an endpoint first, and the timer then polls the
            // socket every 1000 ms.
            iReceiveTimer = OpSystem.Current.CreateUiTimer(ReceiveTimer_Tick, 1000);
            iReceiveTimer.Enabled = true;
        }

        public void Stop()
        {
            DisposeUtils.DisposeIfNotNull(ref iReceiveTimer);
            DisposeUtils.DisposeIfNotNull(ref iSocketCreator);
        }

        /// <summary>
        /// Returns false when no socket creator exists or sending throws; the lock keeps the socket
        /// from being swapped mid-send.
        /// </summary>
        public bool Send(byte[] aMessage)
        {
            lock (iSocketLock)
            {
                if (iSocketCreator != null)
                {
                    try
                    {
                        UdpListener.SendPacket(aMessage);
                        return true;
                    }
                    catch (Exception e)
                    {
                        iLogger.LogException("Send failed",e);
                       
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// A message from the base that the comms layer received for the transceiver, handled as
        /// one read from its own socket.
        /// </summary>
        public void Receive(byte[] aMessage)
        {
            // Handlers run on the caller's thread, and their exceptions are logged and swallowed.
            try
            {
                iLogger.Log("Received {0} byte message", aMessage.Length);

                if (MessageReceived != null)
                {
                    MessageReceived(aMessage);
                }
            }
            catch (Exception ex)
            {
                iLogger.Log("Receive failed: {0}\r\n{1}", ex.Message, ex.StackTrace);
            }
        }

        public void OnModemConnected()
        {
            iLogger.Log("GPRS connection established");

            lock (iSocketLock)
            {
                if (iSocketCreator != null)
                {
                    // Rebuilds the socket on the current address now that the data link is up.
                    iSocketCreator.CreateSocket(iRemoteIpEndPoint);
                }
            }
        }

        public void OnSimIndexChanged(int aSimIndex)
        {
            iSimIndex.Value = aSimIndex;
        }

        /// <summary>
        /// Returns false when another address of the current endpoint could be used. Otherwise it
        /// moves on to the next endpoint and returns true when that brings it back to the last good
        /// one. Example: with 3 endpoints, last good 0 and current 2, index 3 wraps to 0 and true
        /// is returned.
        /// </summary>
        public bool SwitchCentralConnection()
        {
            lock (iSocketLock)
            {
                if (TryNextAddress())
                {
                    return false;
                }
                else
                {
                    // With no endpoint yet, the search starts from the first.
                    int next = iHaveEndPoint ? iCurrentCentralConnection + 1 : 0;
                    SetCentralConnection(next);

                    return iCurrentCentralConnection == iLastGoodCentralConnection;
                }
            }
        }

        public void SetGoodCentralConnection()
        {
            lock (iSocketLock)
            {
                iLastGoodCentralConnection = iCurrentCentralConnection;
            }
        }

        public void UpdateCentralConnections()
        {
            lock (iSocketLock)
            {
                iCurrentCentralConnection = 0;

                // Resets to the first working endpoint and marks it as the good one.
                SetCentralConnection(0);
                SetGoodCentralConnection();               
            }
        }

        /// <summary>
        /// Tries endpoints starting at aIndex and wrapping, at most once each; the first whose
        /// addresses yield a socket becomes current. If none works, iCurrentCentralConnection keeps
        /// its old value. iHaveEndPoint becomes true as soon as any endpoint is tried.
        /// </summary>
        private void SetCentralConnection(int aIndex)
        {
            List<MdtEndPoint> dataEndpoints = DeviceSecurity.Current.EndPoints.DataChannelEndPoints;

            // An empty list also leaves the loop below with nothing to do.
            if (dataEndpoints.Count == 0)
            {
                iLogger.Log("No endpoints");
                iHaveEndPoint = false;
            }

            foreach (MdtEndPoint endpoint in dataEndpoints)
            {
                // Wraps an index past the end, e.g. 3 of 3 endpoints goes back to 0.
                if (aIndex >= dataEndpoints.Count)
                    aIndex = 0;

                try
                {
                    iHaveEndPoint = true;
                    iEndPointResolver = new EndPointResolver(dataEndpoints[aIndex]);

                    if (TryNextAddress())
                    {
                        iCurrentCentralConnection = aIndex;
                        return;
                    }
                }
                catch (Exception e)
                {
                    iLogger.Log("SetCentralConnection failed: {0}", e.Message);
                }

                aIndex++;
            }
        }

        /// <summary>
        /// Takes addresses from the current resolver until a socket creator is made, disposing the
        /// previous one first. Each call continues where the last left off, so addresses already
        /// tried are not revisited. Returns false when the resolver is missing or exhausted.
        /// </summary>
        private bool TryNextAddress()
        {
            if (iEndPointResolver != null)
            {
                IPEndPoint next;
                while ((next = iEndPointResolver.GetNext()) != null)
                {
                    try
                    {
                        iHaveEndPoint = true;
                        iRemoteIpEndPoint = next;

                        DisposeUtils.DisposeIfNotNull(ref iSocketCreator);
                        iSocketCreator = SocketCreator.Create(iLogger, iRemoteIpEndPoint, iRxBuffer);

                        if (iSocketCreator != null)
                        {
                            iLogger.Log("Using endpoint " + iRemoteIpEndPoint);
                            return true;
                        }
                    }
                    catch (Exception e)
                    {
                        iLogger.Log("Socket creation failed: {0}", e.Message);
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Reads until the socket has nothing more, taking the lock only around each read so
        /// handlers run without it. A missing socket creator yields null and ends the pass, and an
        /// exception ends it until the next tick.
        /// </summary>
        private void ReceiveTimer_Tick(object sender, EventArgs e)
        {
            byte[] Message;

            try
            {
                while (true)
                {
                    lock (iSocketLock)
                    {
                        Message = iSocketCreator?.Receive();
                    }

                    if (Message == null)
                    {
                        break;
                    }

                    iLogger.Log("Received {0} byte message", Message.Length);

                    if (MessageReceived != null)
                    {
                        MessageReceived(Message);
                    }
                }
            }
            catch (Exception ex)
            {
                iLogger.Log("Receive failed: {0}\r\n{1}", ex.Message, ex.StackTrace);
            }
        }
        #endregion
    }
}
