// Stand-in for the Android runtime: a network the connectivity manager names (here only the
// machine's own network).
namespace Android.Net
{
	public class Network : Java.Lang.Object
	{
	}
}
