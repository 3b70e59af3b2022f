/*
 * Wraps the socket used for system communications behind one polling interface. Create picks TCP
 * or UDP from DeviceSecurity.Current.TcpSystemComms and opens the socket. If that fails, it
 * disposes the half-made creator and returns null. Callers then Send to an end point and poll
 * Receive, which only reads when bytes are available and returns null when no message is ready.
 * The TCP version encodes outgoing data and reassembles incoming messages from the byte stream;
 * the UDP version sends raw bytes and returns one datagram per call. Both read into the receive
 * buffer handed in by the caller.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Zaltelio.Core.Data;
using Zaltelio.Debug;
using Zaltelio.Parameters;
using Comms;

namespace Zaltelio.Comms.Protocol.LowLvl
{
    public abstract class SocketCreator : IDisposable
    {
        public static SocketCreator Create(DebugLogger aLogger, IPEndPoint aRemoteIpEndPoint, byte[] aRxBuffer)
        {
            SocketCreator lSocketCreator;

            if (DeviceSecurity.Current.TcpSystemComms)
            {
                lSocketCreator = new TCPSocketCreator(aLogger, aRxBuffer);
            }
            else
            {
                lSocketCreator = new UDPSocketCreator(aLogger, aRxBuffer);
            }

            if (lSocketCreator.CreateSocket(aRemoteIpEndPoint))
            {
                return lSocketCreator;
            }

            lSocketCreator.Dispose();

            return null;
        }

        public abstract bool CreateSocket(IPEndPoint aRemoteIpEndPoint);
        public abstract void CloseSocket();

        public abstract bool Send(byte[] aMessage, IPEndPoint aRemoteIpEndPoint);
        public abstract byte[] Receive();

        /// <summary>
        /// Disposing only closes the socket, so a disposed creator can be reopened with
        /// CreateSocket.
        /// </summary>
        public void Dispose()
        {
            CloseSocket();
        }
    }

    public class TCPSocketCreator : SocketCreator
    {
        private Socket iSocket;
        private readonly object iSocketLock = new object();

        private CommsSecurity iSecurity;
        private MessageBuilder iMessageBuilder;
        private byte[] iRxBuffer;
        /// <summary>
        /// iRxIndex and iRxLength mark the unread part of iRxBuffer, which carries over between
        /// Receive calls.
        /// </summary>
        private int iRxIndex;
        private int iRxLength;
        private bool iConnected;
        private DebugLogger iLogger;

        public TCPSocketCreator(DebugLogger aLogger, byte[] aRxBuffer)
        {
           iLogger = aLogger;
           // CommsSecurity level 0 is used here, not the configured level that the GPRS connection
           // uses.
           iSecurity = CommsSecurity.Create(0);
           iMessageBuilder = new MessageBuilder(0);
           iRxBuffer = aRxBuffer;
        }

        public override void CloseSocket()
        {
            lock (iSocketLock)
            {
                if (iSocket != null)
                {
                    try
                    {
                        // Shutdown is attempted only on a connected socket. Failures while closing
                        // are logged, and the state is cleared anyway.
                        if (iConnected)
                        {
                            iSocket.Shutdown(SocketShutdown.Both);
                        }
                        iSocket.Close();
                    }
                    catch (Exception lException)
                    {
                        iLogger.Log("Failed to close socket: " + lException.Message);
                    }

                    iConnected = false;
                    iSocket = null;
                }
            }
        }

        public override bool CreateSocket(IPEndPoint aRemoteIpEndPoint)
        {
            lock (iSocketLock)
            {
                // Any previous socket is closed first; the lock is re-entrant, so the nested lock
                // in CloseSocket does not block.
                CloseSocket();
                if (aRemoteIpEndPoint != null)
                {
                    try
                    {
                        iSocket = new Socket(aRemoteIpEndPoint.Address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                        // Connecting is asynchronous: true here only means the attempt started,
                        // and Send keeps returning false until ConnectionCallBack sets iConnected.
                        // The socket is passed as state so the callback finishes the socket it
                        // started.
                        iSocket.BeginConnect(aRemoteIpEndPoint.Address, aRemoteIpEndPoint.Port, ConnectionCallBack, iSocket);
                        return true;
                    }
                    catch (Exception lException)
                    {
                        iLogger.Log("Failed to create socket: " + lException.Message);
                    }
                }
            }

            return false;
        }

        public override bool Send(byte[] aMessage, IPEndPoint aRemoteIpEndPoint)
        {
            lock (iSocketLock)
            {
                if (iSocket != null && iConnected)
                {
                    byte[] lEncodedMessage = PacketCoder.Encode(aMessage, iSecurity); // encode the message

                    iLogger.Log("Sending {0} bytes...", lEncodedMessage.Length);
                    // True means the send was queued; the outcome is only logged in SendCallback.
                    iSocket.BeginSend(lEncodedMessage, 0, lEncodedMessage.Length, SocketFlags.None, SendCallback, iSocket);
                    return true;
                }
            }
            return false;
        }

        public override byte[] Receive()
        {
            while (true)
            {
                // Bytes left from an earlier read are fed to the builder first, and when a message
                // completes the rest stay for the next call. For example, a 30-byte read whose
                // first message ends at byte 20 returns that message and keeps bytes 20 to 29 for
                // later.
                while (iRxIndex < iRxLength)
                {
                    if (iMessageBuilder.ProcessReceivedByte(iRxBuffer[iRxIndex++]) == MessageBuilder.DecodeResult.MessageComplete)
                    {
                        return iMessageBuilder.DecodedMessage;
                    }
                }

                lock (iSocketLock)
                {
                    // More bytes are read only when some are already available, so an idle stream
                    // gives null instead of blocking.
                    if (iSocket != null && iConnected && iSocket.Available > 0)
                    {
                        iRxIndex = 0;
                        iRxLength = iSocket.Receive(iRxBuffer, 0, iRxBuffer.Length, SocketFlags.None);
                        iLogger.Log("Received {0} bytes", iRxLength);
                        continue;
                    }
                }
                return null;
            }
        }

        private void ConnectionCallBack(IAsyncResult aResult)
        {
            try
            {
                Socket lSocket = aResult.AsyncState as Socket;
                lSocket.EndConnect(aResult);
                iLogger.Log("Socket connected to {0}" , lSocket.RemoteEndPoint.ToString());
                iConnected = true;
            }
            catch (Exception lException)
            {
                // A failed connect is only logged; iConnected stays false, so sends are refused
                // until a new CreateSocket.
                iLogger.LogException("Connect failed", lException);
            }
        }

        private void SendCallback(IAsyncResult aResult)
        {
            try
            {
                Socket lSocket = aResult.AsyncState as Socket;
                int lBytesSent = lSocket.EndSend(aResult);

                iLogger.Log("Send complete, result = {0}", lBytesSent);
            }
            catch (Exception lException)
            {
                iLogger.LogException("Send failed", lException);
            }
        }
    }

    public class UDPSocketCreator : SocketCreator
    {
        private Socket iSocket;
        private readonly object iSocketLock = new object();

        private byte[] iRxBuffer;
        private DebugLogger iLogger;

        public UDPSocketCreator(DebugLogger aLogger, byte[] aRxBuffer)
        {
            iLogger = aLogger;
            iRxBuffer = aRxBuffer;
        }

        public override void CloseSocket()
        {
            lock (iSocketLock)
            {
                if (iSocket != null)
                {
                    iSocket.Close();
                    iSocket = null;
                }
            }
        }

        public override bool CreateSocket(IPEndPoint aRemoteIpEndPoint)
        {
            lock (iSocketLock)
            {
                CloseSocket();
                if (aRemoteIpEndPoint != null)
                {
                    try
                    {
                        // The UDP socket is neither bound nor connected; each Send supplies its
                        // own destination.
                        iSocket = new Socket(aRemoteIpEndPoint.Address.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
                        return true;
                    }
                    catch (Exception lException)
                    {
                        iLogger.Log("Failed to create socket: " + lException.Message);
                    }
                }
            }

            return false;
        }

        public override bool Send(byte[] aMessage, IPEndPoint aRemoteIpEndPoint)
        {
            lock (iSocketLock)
            {
                if (iSocket != null)
                {
                    // Unlike the TCP path, the message goes out unencoded.
                    iLogger.Log("Sending {0} bytes...", aMessage.Length);
                    iSocket.BeginSendTo(aMessage, 0, aMessage.Length, SocketFlags.None, aRemoteIpEndPoint, SendCallback, iSocket);
                    return true;
                }
            }
            return false;
        }

        public override byte[] Receive()
        {
            lock (iSocketLock)
            {
                if (iSocket != null && iSocket.Available > 0)
                {
                    int lBytesReceived = iSocket.Receive(iRxBuffer, 0, iRxBuffer.Length, SocketFlags.None);
                    if (lBytesReceived > 0)
                    {
                        // A copy is returned so the shared receive buffer can be reused on the
                        // next call; a zero-byte read gives null.
                        return GpcBuffer.Copy(iRxBuffer, 0, lBytesReceived);
                    }
                }
            }
            return null;
        }  

        private void SendCallback(IAsyncResult aResult)
        {
            try
            {
                Socket lSocket = aResult.AsyncState as Socket;
                int lBytesSent = lSocket.EndSendTo(aResult);

                iLogger.Log("Send complete, result = {0}", lBytesSent);
            }
            catch (Exception lException)
            {
                iLogger.LogException("Send failed", lException);
            }
        }
    }
}
