/*
 * Callback contracts: one for a base connection to report acks, data, pings and state changes, and
 * one for sinks of GPRS diagnostics.
 */
using Zaltelio.Parameters;

namespace Zaltelio.Comms.Protocol 
{
    public interface IBaseConnectionObserver
    {
        void OnAckReceived( BaseConnection aConnection );
        void OnDataReceived( global::Comms.Packet aPacket );
        void OnPingSent();
        void OnPingAckReceived( ExtendedPacket aPacket );

        void OnConnectionStateChanged( GprsConnectionState aState );
        void OnSystemDataReceived();

        /// <summary>
        /// Packet is a struct taken by reference, so the implementer can alter the caller's copy.
        /// </summary>
        bool BuildAndSendAck( ref global::Comms.Packet aPacket, BaseConnection aConnection );
    }

    /// <summary>
    /// Update is overloaded for connection state, received byte count and central address.
    /// </summary>
    public interface IGprsDiagnostics 
    {
        void UpdateSimIndex( int aSimIndex );
        void Update( GprsConnectionState aConnectionState );
        void UpdateSignalStrength( Zaltelio.Devices.Modem.SignalInfo aInfo );
        void Update( int aBytesReceived );
        void Update( string aCentralAddress );
    }
}
