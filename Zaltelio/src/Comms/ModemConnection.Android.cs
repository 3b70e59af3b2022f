/*
 * Treats the phone's own connectivity as the modem for the base connection flow.
 * InitiateConnection reports Connecting, records a start tick and clears the connected flag.
 * WaitForGoodConnection then polls the active network once a second until it is connected, the
 * thread is stopped or 30 seconds pass. WaitForGoodModem looks for any available network for up to
 * five seconds. On Android N and later a registered default-network callback keeps a per-network
 * transport map that WaitForGoodModem reads instead of polling. Closing does nothing, and
 * ConnectionStillActive always returns true.
 */
using Android.Net;
using Android.OS;
using Zaltelio.OperatingSystems;
using Zaltelio.Parameters;
using System;
using System.Collections.Generic;

namespace Comms
{
    internal class AndroidModemConnection : ModemConnection
    {
        /// <summary>
        /// Thirty seconds in milliseconds, compared against the Environment.TickCount difference
        /// from iInitConnectionTime.
        /// </summary>
        private const Int32 InitConnectionTimeout = 30 * 1000;

        private ConnectivityManager iConnectivityManager;
        /// <summary>
        /// Created only on API level N and later; stays null otherwise, and WaitForGoodModem uses
        /// that null to choose the polling path.
        /// </summary>
        private MyNetworkObserver iNetworkObserver;

        private Int32 iInitConnectionTime;
        /// <summary>
        /// Set just before WaitForGoodConnection succeeds and cleared by InitiateConnection, so a
        /// later wait without a new initiate that finds no connection reports failure at once
        /// instead of waiting out the timeout.
        /// </summary>
        private Boolean iWasConnected;

        public AndroidModemConnection(IModemConnectionObserver aObserver)
            : base(aObserver)
        {
            // "connectivity" is the Android system service name for ConnectivityManager.
            iConnectivityManager = (ConnectivityManager)AndroidAppContext.GetSystemService("connectivity");
            // RegisterDefaultNetworkCallback needs API level 24, so older devices keep
            // iNetworkObserver null.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
            {
                iNetworkObserver = new MyNetworkObserver(iConnectivityManager);
                iConnectivityManager.RegisterDefaultNetworkCallback(iNetworkObserver);
            }
        }

        protected override void Dispose(Boolean aDisposing)
        {
            base.Dispose(aDisposing);
            // The null check skips pre-N devices and makes repeated Dispose calls harmless.
            if(iNetworkObserver!=null)
            {
                iConnectivityManager.UnregisterNetworkCallback(iNetworkObserver);
                iNetworkObserver.Dispose();
                iNetworkObserver = null;
            }
        }

        /// <summary>
        /// No dial step is needed here; it only resets the state that WaitForGoodConnection's
        /// timeout and loss checks rely on.
        /// </summary>
        protected override Boolean InitiateConnection()
        {
            iObserver.OnConnectionStateChanged(GprsConnectionState.Connecting);
            iInitConnectionTime = System.Environment.TickCount;
            iWasConnected = false;
            return true;
        }

        protected override void CloseConnection()
        {
        }

        protected override Boolean WaitForGoodConnection()
        {
            // Starts empty so the first detailed state seen is always logged, and after that only
            // changes are logged.
            String reportedState = String.Empty;
            while (!iStopThread)
            {
                // The NetworkInfo wrapper is disposed on every pass, and a null result (no active
                // network) goes straight to the failure checks.
                using (NetworkInfo networkInfo = iConnectivityManager.ActiveNetworkInfo)
                {
                    if (networkInfo != null)
                    {
                        if (networkInfo.IsConnected)
                        {
                            iWasConnected = true;
                            return true;
                        }
                        String detailedState = networkInfo.GetDetailedState().ToString();
                        if (detailedState != reportedState)
                        {
                            reportedState = detailedState;
                            iLogger.Log("DetailedState = " + reportedState);
                        }
                    }
                }
                // Reached only when this pass found no connection.
                if (iWasConnected)
                {
                    iObserver.OnConnectionStateChanged(GprsConnectionState.ConnectionFailed);
                    return false;
                }
                else if (System.Environment.TickCount - iInitConnectionTime > InitConnectionTimeout)
                {
                    // Timeout example: started at tick 1000, the check at tick 31001 sees 30001 >
                    // 30000 and fails, which is roughly the 31st one-second poll.
                    iLogger.Log("Connection timeout");
                    // Set only on the initial timeout, not when a previously good connection
                    // drops.
                    iResetModem = true;
                    iObserver.OnConnectionStateChanged(GprsConnectionState.ConnectionFailed);
                    return false;
                }
                System.Threading.Thread.Sleep(1000);
            }
            // Only reached when iStopThread ends the loop, so this case reports Disconnected
            // rather than ConnectionFailed.
            iLogger.Log("Connection attempt aborted");
            iObserver.OnConnectionStateChanged(GprsConnectionState.Disconnected);
            return false;
        }

        protected override Boolean ConnectionStillActive()
        {
            // There seems to be no way to detect a lost/timedout connection here without going through
            // WaitForGoodConnection() again, which does not appear to be desirable in this instance
            return true;
        }

        /// <summary>
        /// The base result is returned only if no network type appears within five one-second
        /// tries; finding a type returns true whatever the base said.
        /// </summary>
        protected override Boolean WaitForGoodModem()
        {
            // Android in-built mobile modem
            Boolean result = base.WaitForGoodModem();

            // Try up to 5 seconds
            for (Int32 i = 0; i < 5; i++)
            {
                String activeType = null;
                if (iNetworkObserver != null)
                {
                    activeType = iNetworkObserver.AvailableType;
                }
                else
                {
                    using (NetworkInfo networkInfo = iConnectivityManager.ActiveNetworkInfo)
                    {
                        // Checks IsAvailable rather than IsConnected, so a network that is present
                        // but not yet connected still counts here.
                        if (networkInfo!=null && networkInfo.IsAvailable)
                        { 
                            activeType = networkInfo.TypeName;
                        }
                    }
                }
                if (activeType != null)
                {
                    iLogger.Log("Active network type is " + activeType);
                    return true;
                }
                System.Threading.Thread.Sleep(1000);
            }
            iLogger.Log("No active network");
            return result;
        }

        /// <summary>
        /// Returns true when the active network is connected; otherwise the base class decides.
        /// </summary>
        protected override Boolean NetworkConnectivityExists()
        {
            using (NetworkInfo networkInfo=iConnectivityManager.ActiveNetworkInfo)
            {
                if (networkInfo != null && networkInfo.IsConnected)
                {
                    return true;
                }
            }
            return base.NetworkConnectivityExists();
        }

        /// <summary>
        /// Maps each network's hash code to its transport flags. Callback threads write the map and
        /// AvailableType reads it, both under the lock on iNetworks.
        /// </summary>
        private class MyNetworkObserver: ConnectivityManager.NetworkCallback
        {
            /// <summary>
            /// Flags from all networks are ORed, so a cellular network plus a Wi-Fi one gives the
            /// string "Cellular, WiFi" from Enum.ToString.
            /// </summary>
            [Flags]
            enum CapabilityFlags
            {
                None = 0,
                Cellular = 1,
                WiFi = 2,
                Other = 4,
            }

            private ConnectivityManager iConnectivityManager;

            public MyNetworkObserver(ConnectivityManager aConnectivityManager)
            {
                iConnectivityManager = aConnectivityManager;
            }

            /// <summary>
            /// Returns null only when no networks are tracked, because UpdateCapabilities never
            /// stores None.
            /// </summary>
            public String AvailableType
            {
                get
                {
                    CapabilityFlags flags = CapabilityFlags.None;
                    lock (iNetworks)
                    {
                        foreach (KeyValuePair<Int32, CapabilityFlags> kvp in iNetworks)
                        {
                            flags |= kvp.Value;
                        }
                    }
                    if (flags != CapabilityFlags.None)
                    {
                        return flags.ToString();
                    }
                    return null;
                }
            }

            private Dictionary<Int32, CapabilityFlags> iNetworks = new Dictionary<Int32, CapabilityFlags>();

            public override void OnAvailable(Android.Net.Network aNetwork)
            {
                using (NetworkCapabilities networkCapabilities = iConnectivityManager.GetNetworkCapabilities(aNetwork))
                {
                    UpdateCapabilities(aNetwork, networkCapabilities);
                }
                base.OnAvailable(aNetwork);
            }

            public override void OnCapabilitiesChanged(Android.Net.Network aNetwork, Android.Net.NetworkCapabilities aNetworkCapabilities)
            {
                UpdateCapabilities(aNetwork, aNetworkCapabilities);
                base.OnCapabilitiesChanged(aNetwork, aNetworkCapabilities);
            }

            public override void OnLost(Android.Net.Network aNetwork)
            {
                lock (iNetworks)
                {
                    iNetworks.Remove(aNetwork.GetHashCode());
                }
                base.OnLost(aNetwork);
            }

            private void UpdateCapabilities(Android.Net.Network aNetwork, Android.Net.NetworkCapabilities aNetworkCapabilities)
            {
                CapabilityFlags flags = CapabilityFlags.None;
                if (aNetworkCapabilities.HasTransport(TransportType.Cellular))
                {
                    flags |= CapabilityFlags.Cellular;
                }
                // Wi-Fi Aware transports count as WiFi.
                if (aNetworkCapabilities.HasTransport(TransportType.Wifi) || aNetworkCapabilities.HasTransport(TransportType.WifiAware))
                {
                    flags |= CapabilityFlags.WiFi;
                }
                // Any network with neither transport, such as Ethernet, is stored as Other so it
                // still makes AvailableType non-null.
                if (flags == CapabilityFlags.None)
                {
                    flags = CapabilityFlags.Other;
                }
                lock (iNetworks)
                {
                    // The indexer overwrites, so a capability change replaces the old flags rather
                    // than adding to them.
                    iNetworks[aNetwork.GetHashCode()] = flags;
                }
            }
        }
    }
}
