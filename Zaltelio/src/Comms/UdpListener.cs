/*
 * Callbacks a UDP component uses to log, send data or ping packets, recover the connection and
 * read the ping interval.
 */
namespace Comms
{
    public interface UdpListener
    {
        void Log(string aLog);

        void SendPacket(byte[] arr);

        void SendPingPacket();

        bool RecoverConnection();

        int GetPingInterval();

    }
}
