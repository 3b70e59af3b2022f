// Stand-in for the Android runtime and its JVM: wraps the delegates that Java calls into. No Java
// calls in here, so the delegate is handed back as it is.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate(Delegate aDelegate)
		{
			return aDelegate;
		}
	}
}
