// Stand-in for the Android runtime: the state of the default network. The stand-in's network is
// always up, so it is available and connected.
namespace Android.Net
{
	public class NetworkInfo : Java.Lang.Object
	{
		private readonly TransportType iTransport;

		public NetworkInfo(TransportType aTransport)
		{
			iTransport = aTransport;
		}

		public bool IsAvailable
		{
			get { return true; }
		}

		public bool IsConnected
		{
			get { return true; }
		}

		/// <summary>Android's name for the network type, for example "WIFI".</summary>
		public string TypeName
		{
			get { return iTransport == TransportType.Wifi ? "WIFI" : "ETHERNET"; }
		}

		public DetailedState GetDetailedState()
		{
			return DetailedState.Connected;
		}

		public enum DetailedState
		{
			Connected,
		}
	}
}
