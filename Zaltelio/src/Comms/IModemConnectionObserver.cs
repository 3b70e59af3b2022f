/*
 * Callbacks that tell an internal observer about changes to the modem's SIM index and GPRS
 * connection state.
 */
namespace Comms
{
    using Zaltelio.Parameters;

    internal interface IModemConnectionObserver
    {
        void OnSimIndexChanged(int aSimIndex);

        void OnConnectionStateChanged(GprsConnectionState aState);
    }

}
