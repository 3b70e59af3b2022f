// Stand-in for the Android runtime and its JVM: the peer members of a bound Java class.
using System;
using Java.Interop;

namespace Android.Runtime
{
	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers(string aJniPeerTypeName, Type aManagedPeerType) : base(aJniPeerTypeName, aManagedPeerType)
		{
		}

		public XAPeerMembers(string aJniPeerTypeName, Type aManagedPeerType, bool aIsInterface) : base(aJniPeerTypeName, aManagedPeerType)
		{
		}
	}
}
