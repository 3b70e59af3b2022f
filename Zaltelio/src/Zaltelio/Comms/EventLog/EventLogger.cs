/*
 * Runs event logging as a singleton producer and consumer. Log initialises an event on the
 * caller's thread and queues it, then signals a background thread that drains the queue into an
 * EventLogWriter. Open must run before Log, because it sets the initialiser and the run flag.
 * Close stops the loop, and WaitUntilStopped also joins the thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zaltelio.Core.Threading;
using System.Threading;
using Zaltelio.OperatingSystems;

namespace Zaltelio.Comms.EventLog
{
	/// <summary>
	/// Provides access to the Event Logger for events originating in the Communications Library.
	/// </summary>
	public class EventLogger
	{
		// A limit on the number of entries from being queued up
		private const Int32 KQueueLimit = 100;

		public static EventLogger Instance = new EventLogger();

		private object iLock = new object();
		private Queue<Event> iQueue = new Queue<Event>();
		private AutoResetEvent iEvent = new AutoResetEvent(false);
		private IEventInitialiser iInitialiser;

		private EventLogWriter iWriter;
		private ZaltelioThread iThread;
		private bool iRun;

		public void Open(String aRootDir, IEventInitialiser aInitialiser)
		{
			if (iThread == null)
			{
				iInitialiser = aInitialiser;
				iWriter = new EventLogWriter(aRootDir, OpSystem.Current.GetSystemTime());
				iRun = true;
				iThread = new ZaltelioThread("EventLogger", ThreadLoop);
				iThread.Start();
			}
		}

		public void Close()
		{
			if (iThread != null)
			{
				iRun = false;
				iEvent.Set();
			}
		}

		public void WaitUntilStopped()
		{
			if (iThread != null)
			{
				Close();
				iThread.Join();
				// Clearing the thread lets a later Open start logging again.
				iThread = null;
			}
		}

		public void Log(Event aEvent)
		{
			if (iRun)
			{
				iInitialiser.Initialise(aEvent);
				lock (iLock)
				{
					// Once 100 events are waiting, any further events are dropped without notice.
					if (iQueue.Count < KQueueLimit)
					{
						iQueue.Enqueue(aEvent);
					}
				}
				iEvent.Set();
			}
		}

		private void ThreadLoop()
		{
			while (iRun)
			{
				// A single signal may stand for several Log calls, so the inner loop drains
				// everything queued before it waits again.
				iEvent.WaitOne();
				while (true)
				{
					Event ev;
					lock (iLock)
					{
						if (iQueue.Count == 0)
						{
							break;
						}
						ev = iQueue.Dequeue();
					}
					iWriter.Add(ev);
				}
			}
			// After Close wakes the thread, the queue is drained once more before the loop exits
			// and the file is closed.
			if (iWriter != null)
			{
				iWriter.Close();
				iWriter = null;
			}
		}
	}
}
