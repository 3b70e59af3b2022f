// Stand-in for the Android runtime: the connectivity manager. There is no phone radio here; the
// manager reports the machine's own network as the one default network, connected, with Wi-Fi
// transport when the machine has a wireless interface up and Ethernet otherwise.
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace Android.Net
{
	public class ConnectivityManager : Java.Lang.Object
	{
		private readonly Network iNetwork = new Network();
		private readonly List<NetworkCallback> iCallbacks = new List<NetworkCallback>();

		/// <summary>The default network's state; a new object each call, which the caller disposes.</summary>
		public NetworkInfo ActiveNetworkInfo
		{
			get { return new NetworkInfo(Transport); }
		}

		public NetworkCapabilities GetNetworkCapabilities(Network aNetwork)
		{
			return aNetwork == iNetwork ? new NetworkCapabilities(Transport) : null;
		}

		/// <summary>As on Android, a new callback hears at once of the default network that is up.</summary>
		public void RegisterDefaultNetworkCallback(NetworkCallback aCallback)
		{
			lock (iCallbacks)
			{
				iCallbacks.Add(aCallback);
			}
			aCallback.OnAvailable(iNetwork);
			using (NetworkCapabilities capabilities = GetNetworkCapabilities(iNetwork))
			{
				aCallback.OnCapabilitiesChanged(iNetwork, capabilities);
			}
		}

		public void UnregisterNetworkCallback(NetworkCallback aCallback)
		{
			lock (iCallbacks)
			{
				iCallbacks.Remove(aCallback);
			}
		}

		private static TransportType Transport
		{
			get
			{
				bool wireless = NetworkInterface.GetAllNetworkInterfaces().Any(
					i => i.OperationalStatus == OperationalStatus.Up && i.NetworkInterfaceType == NetworkInterfaceType.Wireless80211);
				return wireless ? TransportType.Wifi : TransportType.Ethernet;
			}
		}

		public class NetworkCallback : Java.Lang.Object
		{
			public virtual void OnAvailable(Network aNetwork)
			{
			}

			public virtual void OnCapabilitiesChanged(Network aNetwork, NetworkCapabilities aNetworkCapabilities)
			{
			}

			public virtual void OnLost(Network aNetwork)
			{
			}
		}
	}
}
