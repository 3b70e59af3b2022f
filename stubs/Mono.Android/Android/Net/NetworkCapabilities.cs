// Stand-in for the Android runtime: the capabilities of a network, here only its transport.
namespace Android.Net
{
	public class NetworkCapabilities : Java.Lang.Object
	{
		private readonly TransportType iTransport;

		public NetworkCapabilities(TransportType aTransport)
		{
			iTransport = aTransport;
		}

		public bool HasTransport(TransportType aTransportType)
		{
			return aTransportType == iTransport;
		}
	}
}
