// Stand-in for the Android runtime: posts work to a looper's thread.
using System;

namespace Android.OS
{
	public class Handler : Java.Lang.Object
	{
		private readonly Looper iLooper;

		public Handler(Looper aLooper)
		{
			iLooper = aLooper;
		}

		public bool Post(Action aAction)
		{
			iLooper.Post(aAction);
			return true;
		}
	}
}
