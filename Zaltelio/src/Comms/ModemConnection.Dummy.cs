/*
 * Every override succeeds at once, and closing does nothing. The base connection flow therefore
 * runs through all its steps with no real modem or network.
 */
using System;

namespace Comms
{
    internal class DummyModemConnection : ModemConnection
    {
        public DummyModemConnection(IModemConnectionObserver aObserver) : base(aObserver)
        {
        }

        protected override Boolean InitiateConnection()
        {
            return true;
        }

        protected override void CloseConnection()
        {
        }

        protected override Boolean WaitForGoodConnection()
        {
            return true;
        }

        protected override Boolean ConnectionStillActive()
        {
            return true;
        }

        protected override Boolean WaitForGoodModem()
        {
            return true;
        }

        protected override Boolean NetworkConnectivityExists()
        {
            return true;
        }
    }
}
