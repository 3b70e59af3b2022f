// Stand-in for the Android runtime: a message loop on its own thread. MainLooper plays the app's
// main (UI) thread; it is started on first use and runs the posted work in order.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
	public class Looper : Java.Lang.Object
	{
		private static readonly Lazy<Looper> iMainLooper = new Lazy<Looper>(() => new Looper("main"));

		private readonly BlockingCollection<Action> iQueue = new BlockingCollection<Action>();
		private readonly Thread iThread;

		private Looper(string aName)
		{
			iThread = new Thread(Loop) { Name = aName, IsBackground = true };
			iThread.Start();
		}

		public static Looper MainLooper
		{
			get { return iMainLooper.Value; }
		}

		internal void Post(Action aAction)
		{
			iQueue.Add(aAction);
		}

		private void Loop()
		{
			foreach (Action action in iQueue.GetConsumingEnumerable())
			{
				action();
			}
		}
	}
}
