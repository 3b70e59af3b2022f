// Stand-in for the Android runtime: network transports, with Android's values.
namespace Android.Net
{
	public enum TransportType
	{
		Cellular = 0,
		Wifi = 1,
		Ethernet = 3,
		WifiAware = 5,
	}
}
