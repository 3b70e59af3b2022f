// Stand-in for the Android runtime and its JVM: what a managed peer of a Java object offers.
namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }

		JniPeerMembers JniPeerMembers { get; }
	}
}
