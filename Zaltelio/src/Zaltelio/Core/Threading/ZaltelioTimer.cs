using System;
using System.Threading;

namespace Zaltelio.Core.Threading
{
	/// <summary>
	/// Raises its tick every interval while it is enabled. A tick is run through the synchroniser
	/// when there is one, on its looper thread; a tick still waiting to run is not queued twice.
	/// </summary>
	public class ZaltelioTimer : IDisposable
	{
		private EventHandler iTick;
		private int iInterval;
		private Synchroniser iSynchroniser;
		private Timer iTimer;
		private bool iEnabled;
		private int iTickPending;
		private object iLock = new object();

		public ZaltelioTimer(EventHandler aTick, int aInterval, Synchroniser aSynchroniser)
		{
			iTick = aTick;
			iInterval = aInterval;
			iSynchroniser = aSynchroniser;
			iTimer = new Timer(OnTimer);
		}

		public bool Enabled
		{
			get { return iEnabled; }
			set
			{
				lock (iLock)
				{
					if (iTimer != null)
					{
						iEnabled = value;
						iTimer.Change(value ? iInterval : Timeout.Infinite, value ? iInterval : Timeout.Infinite);
					}
				}
			}
		}

		public void Dispose()
		{
			lock (iLock)
			{
				iEnabled = false;
				if (iTimer != null)
				{
					iTimer.Dispose();
					iTimer = null;
				}
			}
		}

		private void OnTimer(object aState)
		{
			if (Interlocked.Exchange(ref iTickPending, 1) == 0)
			{
				if (iSynchroniser != null)
				{
					iSynchroniser.BeginInvoke(new Action(RaiseTick));
				}
				else
				{
					RaiseTick();
				}
			}
		}

		private void RaiseTick()
		{
			Volatile.Write(ref iTickPending, 0);
			if (iEnabled)
			{
				iTick(this, EventArgs.Empty);
			}
		}
	}
}
